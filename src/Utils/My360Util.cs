// 替身：360 应用商店的 SDK（商店登录与付费）在此不可得，这里什么也不初始化。
namespace velvitra.Utils
{
    public static class My360Util
    {
        /// <summary>
        /// The body is empty, so calling this has no effect.
        /// </summary>
        public static void LYSDK_Init()
        {
        }
    }
}
