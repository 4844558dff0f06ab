// 替代 Legalsoft.Truffer（此处的 NuGet 源没有它）：只含 Compare 调用的 SimilarityCos（AiWrite 只引入这个命名空间）。
using System;
using System.Collections.Generic;
using System.Linq;

namespace Legalsoft.Truffer
{
    public static class FileComparer
    {
        /// <summary>
        /// 两段文本按字符计数的余弦相似度，0 到 1
        /// </summary>
        public static double SimilarityCos(string text1, string text2)
        {
            Dictionary<char, int> a = text1.GroupBy(c => c).ToDictionary(g => g.Key, g => g.Count());
            Dictionary<char, int> b = text2.GroupBy(c => c).ToDictionary(g => g.Key, g => g.Count());
            double dot = a.Where(p => b.ContainsKey(p.Key)).Sum(p => (double)p.Value * b[p.Key]);
            double norm = Math.Sqrt(a.Values.Sum(v => (double)v * v)) * Math.Sqrt(b.Values.Sum(v => (double)v * v));
            return norm == 0 ? 0 : dot / norm;
        }
    }
}
