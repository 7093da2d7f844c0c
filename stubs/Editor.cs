// Stand-in for the editor's IL2CPP build step: creates the toolchain and hands its arguments on.
using System;
using UnityEditor.Il2Cpp;

var toolchain = new ToolchainWindowsX86_64LinuxX86_64();
Console.WriteLine($"{toolchain.Name}: host {toolchain.HostPlatform} {toolchain.HostArch}, target {toolchain.TargetPlatform} {toolchain.TargetArch}");
if (!toolchain.Initialize())
{
    Console.Error.WriteLine($"Sysroot not found: {toolchain.GetSysrootPath()}");
    return 1;
}
foreach (var argument in toolchain.GetIl2CppArguments())
{
    Console.WriteLine(argument);
}
return 0;
