/*
 * Tests the logger by pointing its static LogPath at a fresh temporary file, which the finally
 * block deletes.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace SelbeBex.Common.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void WriteAddsCreationNoteOnlyToNewFile()
        {
            // A GUID name means the file does not exist yet, so the creation note is expected.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            Logger.LogPath = path;
            try
            {
                Logger.Write(LoggerType.Information, "first");
                Logger.Write(LoggerType.Warning, "second");
                string[] lines = File.ReadAllLines(path);
                // Matches a bracketed stamp of two, two and four digits, then hh:mm:ss.
                string time = @"\[\d{2}/\d{2}/\d{4} \d{2}:\d{2}:\d{2}\]";
                // Only the first write creates the file, so the first line is the creation note,
                // followed by one line for each Write.
                Assert.Equal(3, lines.Length);
                Assert.Matches("^Information" + time + "创建文件:" + Regex.Escape(path) + "$", lines[0]);
                Assert.Matches("^Information" + time + "first$", lines[1]);
                Assert.Matches("^Warning" + time + "second$", lines[2]);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
