/*
 * Tests the Windows-host, Linux-target x86_64 IL2CPP toolchain: Initialize succeeds only once the
 * sysroot folder exists, and the IL2CPP arguments are exactly three options, in order.
 */
using System.IO;
using Xunit;

namespace UnityEditor.Il2Cpp.Tests
{
    public class ToolchainTests
    {
        [Fact]
        public void InitializeNeedsTheSysroot()
        {
            var toolchain = new ToolchainWindowsX86_64LinuxX86_64();
            var previous = Directory.GetCurrentDirectory();
            // A fresh temporary folder as the working directory means a relative sysroot path
            // starts out missing.
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
            try
            {
                Assert.False(toolchain.Initialize());
                Directory.CreateDirectory(toolchain.GetSysrootPath());
                Assert.True(toolchain.Initialize());
            }
            finally
            {
                // The working directory is process-wide, so it is restored even if an assertion
                // fails.
                Directory.SetCurrentDirectory(previous);
            }
        }

        [Fact]
        public void Il2CppArgumentsPassEachFlagSetWhole()
        {
            var toolchain = new ToolchainWindowsX86_64LinuxX86_64();
            // The sequence is compared element by element, so order matters.
            Assert.Equal(new[]
            {
                "--tool-chain-path=" + toolchain.GetToolchainPath(),
                "--compiler-flags=" + toolchain.GetIl2CppCompilerFlags(),
                "--linker-flags=" + toolchain.GetIl2CppLinkerFlags(),
            }, toolchain.GetIl2CppArguments());
        }
    }
}
