/*
 * Configures a cross-compilation toolchain that builds Linux x86_64 code on a Windows x86_64 host,
 * taking sysroot handling from its base class and supplying fixed relative paths and flags.
 * GetIl2CppArguments joins the toolchain path and flag strings into three command-line arguments.
 */
using System.Collections.Generic;
using UnityEditor.Utils;

namespace UnityEditor.Il2Cpp
{
    public class ToolchainWindowsX86_64LinuxX86_64 : SysrootLinuxX86_64
    {
        public override string Name => "Windows (x86_64) -> Linux (x86_64)";
        public override string HostPlatform => "Windows";
        public override string HostArch => "x86_64";
        public override string TargetPlatform => "Linux";
        public override string TargetArch => "x86_64";

        // ReSharper disable once RedundantOverriddenMember
        public override bool Initialize()
        {
            return base.Initialize();
        }

        /// <summary>
        /// Runs as an iterator, so each getter is called only when the sequence is enumerated, not
        /// when this method is called.
        /// </summary>
        public override IEnumerable<string> GetIl2CppArguments()
        {
            yield return $"--tool-chain-path={GetToolchainPath()}";
            yield return $"--compiler-flags={GetIl2CppCompilerFlags()}";
            yield return $"--linker-flags={GetIl2CppLinkerFlags()}";
        }
        public override string GetSysrootPath()
        {
            return "./Tools/Sysroot/Linux/x86_64/";
        }

        public override string GetToolchainPath()
        {
            return "./Tools/Toolchains/Windows-x86_64_to_Linux-x86_64/1.0.0/";
        }

        public override string GetIl2CppCompilerFlags()
        {
            // Clang flags: cross-target the x86_64 Linux GNU triple, link with lld, drop the
            // default C++ standard library, add the toolchain's libc++ headers, and emit debug
            // info.
            return "--target=x86_64-unknown-linux-gnu -fuse-ld=lld -nostdlib++ -I\"Tools/Toolchains/Windows-x86_64_to_Linux-x86_64/1.0.0/include/c++/v1\" -g";
        }

        public override string GetIl2CppLinkerFlags()
        {
            // Selects libc++ when linking, matching the libc++ headers given in the compiler
            // flags.
            return "-stdlib=libc++";
        }
    }
}
