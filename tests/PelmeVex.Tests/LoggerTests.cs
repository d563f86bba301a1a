/*
 * Writes one info line and one error line through Logger, then reads the daily files back by kind.
 * Each line must appear only in its own file, and an unknown kind reads back as an empty string.
 */
using PelmeVex;
using TalmeLor;
using Xunit;

namespace PelmeVex.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void InfoAndErrorGoToTheirOwnDailyFiles()
        {
            Logger.Info("info line", 42);
            Logger.Error("error line");

            Assert.Contains("info line 42", Logger.ReadLog(Common.FILEINFO));
            Assert.DoesNotContain("error line", Logger.ReadLog(Common.FILEINFO));
            Assert.Contains("error line", Logger.ReadLog(Common.FILEERROR));
            Assert.Equal("", Logger.ReadLog("other"));
        }
    }
}
