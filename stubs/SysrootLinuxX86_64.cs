// Stand-in for the editor's Linux x86_64 sysroot package: the base class of the toolchain.
using System.Collections.Generic;
using System.IO;

namespace UnityEditor.Utils
{
    public abstract class SysrootLinuxX86_64
    {
        public abstract string Name { get; }
        public abstract string HostPlatform { get; }
        public abstract string HostArch { get; }
        public abstract string TargetPlatform { get; }
        public abstract string TargetArch { get; }

        // The editor runs in the project's folder, so the sysroot path is relative to it.
        public virtual bool Initialize()
        {
            return Directory.Exists(GetSysrootPath());
        }

        public abstract IEnumerable<string> GetIl2CppArguments();
        public abstract string GetSysrootPath();
        public abstract string GetToolchainPath();
        public abstract string GetIl2CppCompilerFlags();
        public abstract string GetIl2CppLinkerFlags();
    }
}
