/*
 * Opens the file through NPOI's XWPFDocument and joins the text of each entry in
 * document.Paragraphs with "\n". The file stream is closed once the text is built, and also when
 * NPOI throws.
 */
using System.IO;
using System.Linq;
using NPOI.XWPF.UserModel;

namespace velvitra.Utils
{
    public static class ReadDocxUtil
    {
        /// <summary>
        /// 读取 .docx 的段落，以换行连接；读不了的文件（如旧的 .doc）抛出异常
        /// </summary>
        public static string ReadFileContentDoc(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                XWPFDocument document = new XWPFDocument(stream);
                return string.Join("\n", document.Paragraphs.Select(p => p.ParagraphText));
            }
        }
    }
}
