/*
 * Runs a command-line demo of the sorted list and the logger. Numbers from the arguments build a
 * list, which is printed after it is built, after 4 is added and after the first item is replaced
 * by 10. The final text is then logged and the log file is echoed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SelbeBex.Common
{
    /// <summary>
    /// 示例程序
    /// </summary>
    public class Program
    {
        /// <summary>
        /// 用参数中的数字演示排序列表与日志记录
        /// </summary>
        /// <param name="args">要排序的数字</param>
        static void Main(string[] args)
        {
            // The invariant culture makes a dot the decimal separator on every machine, and a
            // non-numeric argument makes double.Parse throw before anything prints.
            DSortedList<double> list = new DSortedList<double>(args.Select(a => double.Parse(a, CultureInfo.InvariantCulture)));
            Console.WriteLine(Text(list));
            list.Add(4);
            Console.WriteLine(Text(list));
            // Index 0 exists even with no arguments because 4 was just added; for example, args 3
            // 1 print 1 3, then 1 3 4, then 3 4 10.
            list.Modify(10, 0);
            Console.WriteLine(Text(list));
            Logger.LogPath = "example.log";
            Logger.Write(LoggerType.Information, Text(list));
            Console.Write(File.ReadAllText(Logger.LogPath));
        }

        /// <summary>
        /// 把列表写成以空格分隔的文本
        /// </summary>
        /// <param name="list">列表</param>
        /// <returns>文本</returns>
        static string Text(DSortedList<double> list)
        {
            return string.Join(" ", list.Select(x => x.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
