/*
 * Checks that the DesktopShutdown build output holds seven icons and the SetPowerState helper, and
 * that the helper, run under mono, exits with zero for both shortcut arguments.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace DesktopShutdown.Tests{
    public class PowerButtonFilesTests {
        /// <summary>
        /// Single fails unless exactly one DesktopShutdownOutput metadata entry exists.
        /// </summary>
        static readonly string appPath = typeof(PowerButtonFilesTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(a => a.Key == "DesktopShutdownOutput").Value;

        //PowerButton.Addがコピー元にするファイル
        [Fact]
        public void OutputHoldsWhatTheSevenButtonsCopy() {
            string[] sources = {
                @"SetPowerState\icon\shutdown.ico", @"SetPowerState\icon\restart.ico", @"SetPowerState\icon\saferestart.ico",
                @"SetPowerState\icon\hivernate.ico", @"SetPowerState\icon\sleep.ico", @"SetPowerState\icon\logoff.ico",
                @"SetPowerState\icon\lock.ico", @"SetPowerState\SetPowerState.exe"
            };
            foreach (var source in sources) {
                // Backslashes become slashes so the Windows-style paths resolve elsewhere; the
                // failing source path is the assertion message.
                Assert.True(File.Exists(Path.Combine(appPath, source.Replace('\\', '/'))), source);
            }
        }

        //スリープ・休止状態のショートカットが渡す引数
        [Theory]
        [InlineData("suspend")]
        [InlineData("hibernate")]
        public void HelperTakesTheShortcutsArgument(string argument) {
            // Quoting keeps an output path with spaces a single argument.
            var process = Process.Start("mono", "\"" + Path.Combine(appPath, "SetPowerState/SetPowerState.exe") + "\" " + argument);
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }
    }
}
