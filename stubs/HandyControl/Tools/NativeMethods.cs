// 替代 HandyControl.Tools.NativeMethods（此处的 NuGet 源没有 HandyControl）：Absrtact 以 using static 引入它，但不调用其中任何成员。
namespace HandyControl.Tools
{
    public static class NativeMethods
    {
    }
}
