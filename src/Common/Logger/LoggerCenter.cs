/*
 * Writes each error as one standard-error line, prefixed with a local millisecond timestamp, the
 * level and this logger's name.
 */
using System;

namespace Common.Logger
{
    /// <summary>
    /// 命名日志器：每条日志一行，写到标准错误流
    /// </summary>
    public class LoggerCenter
    {
        private readonly string m_szName;

        public LoggerCenter(string name)
        {
            m_szName = name;
        }

        public void Error(string message)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " ERROR [" + m_szName + "] " + message);
        }
    }
}
