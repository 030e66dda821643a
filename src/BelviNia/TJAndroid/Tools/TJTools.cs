using UnityEngine;

namespace BelviNia.TJAndroid.Tools
{
    /// <summary>
    /// 工具类
    /// </summary>
    public class TJTools
    {
        public static readonly TJTools Instance = new TJTools();

        /// <summary>
        /// 退出游戏
        /// </summary>
        public void QuitGame()
        {
            Application.Quit();
        }
    }
}
