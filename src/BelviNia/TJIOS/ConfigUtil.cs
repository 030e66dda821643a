using System;
using System.IO;

namespace BelviNia.TJIOS
{
    /// <summary>
    /// 读取配置
    /// </summary>
    public static class ConfigUtil
    {
        /// <summary>
        /// The file's text, or null when it can't be read.
        /// </summary>
        public static string ReadConfig(string path)
        {
            try
            {
                return File.ReadAllText(path);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
