/*
 * Checks helpers that need no backend: the settings store, the parsing of coupon numbers, reading
 * .docx text, uploads to a local folder, and where the ad code comes from.
 */
using System;
using System.IO;
using NPOI.XWPF.UserModel;
using velvitra.Common;
using velvitra.Utils;
using Xunit;

namespace velvitra.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void MissingSettingIsEmptyAndKeysIgnoreCase()
        {
            // A missing key gives an empty string, and keys that differ only in case name the same
            // setting.
            Assert.Equal("", UserInfo.GetSettingString("noSuchKey"));
            UserInfo.UpdateSettingString("vipStatus", "1");
            Assert.Equal("1", UserInfo.GetSettingString("vipstatus"));
            UserInfo.UpdateSettingString("VIPSTATUS", "0");
            Assert.Equal("0", UserInfo.GetSettingString("vipStatus"));
        }

        [Fact]
        public void GetIntTakesTheWholeNumberOfACoupon()
        {
            // The fractional part of a coupon amount is dropped, and empty text gives 0.
            Assert.Equal(20, Tools.GetInt("20.00"));
            Assert.Equal(0, Tools.GetInt(""));
        }

        [Fact]
        public void ReadDocxJoinsParagraphsAndRejectsOtherFiles()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            var document = new XWPFDocument();
            document.CreateParagraph().CreateRun().SetText("第一段");
            document.CreateParagraph().CreateRun().SetText("第二段");
            using (FileStream stream = File.Create(path))
            {
                document.Write(stream);
            }
            // Paragraphs are joined by a single newline, with no trailing one.
            Assert.Equal("第一段\n第二段", ReadDocxUtil.ReadFileContentDoc(path));

            // After the same .docx path is overwritten with plain text, the reader must throw; any
            // exception type passes.
            File.WriteAllText(path, "旧的 doc 文件");
            Assert.ThrowsAny<Exception>(() => ReadDocxUtil.ReadFileContentDoc(path));
        }

        [Fact]
        public void UploadStoresTheFileAndAnswersItsAddress()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string file = Path.Combine(folder, "a.mp3");
            Directory.CreateDirectory(folder);
            File.WriteAllText(file, "声音");
            // With OssEndpoint set to a local folder, upload stores the file under its key path
            // and returns a file URI that the test reads back.
            UserInfo.UpdateSettingString("OssEndpoint", Path.Combine(folder, "oss"));

            Uri uri = AliyunOssUtil.upload("web2/music/a.mp3", file);
            Assert.EndsWith("/web2/music/a.mp3", uri.AbsolutePath);
            Assert.Equal("声音", File.ReadAllText(uri.LocalPath));
        }

        [Fact]
        public void AdCodeComesFromTheCodeFileOrTheSetting()
        {
            string codeFile = "." + "\\code.txt";
            // The file text bd2_A100 is expected to split at the underscore into AdDf bd2 and
            // AdvertiseCode A100.
            File.WriteAllText(codeFile, "bd2_A100");
            try
            {
                Advertisement.GetAdCode();
                Assert.Equal("bd2", APP.AdDf);
                Assert.Equal("A100", APP.AdvertiseCode);
            }
            finally
            {
                File.Delete(codeFile);
            }
            // Once the code file is gone, the Different setting supplies AdDf.
            UserInfo.UpdateSettingString("Different", "win360ad");
            Advertisement.GetAdCode();
            Assert.Equal("win360ad", APP.AdDf);
        }
    }
}
