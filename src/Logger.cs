/*
 * Appends timestamped lines to one log file whose path is held in a static field shared by all
 * callers, so LogPath must be set before Write is called.
 */
using System;
using System.IO;

namespace SelbeBex.Common
{
    /// <summary>
    /// 日志记录工具
    /// </summary>
    public class Logger
    {
        private static string path;
        
        /// <summary>
        /// 获取或设置日志记录路径
        /// </summary>
        public static string LogPath
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// 写出日志到指定路径下
        /// </summary>
        /// <param name="type">日志种类</param>
        /// <param name="message">消息</param>
        public static void Write(LoggerType type, string message)
        {
            string time = "[" + DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) + "]";
            if (!File.Exists(LogPath))
            {
                // When the file is missing, this first append creates it with a line recording its
                // path.
                File.AppendAllText(LogPath, type.ToString() + time + "创建文件:" + LogPath +"\n");
            }
            File.AppendAllText(LogPath, type + time + message +"\n");
        }
    }
}
