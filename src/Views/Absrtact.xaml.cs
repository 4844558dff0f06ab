/*
 * Lets a user generate an AI image from either a text prompt or an uploaded picture, then view it
 * and save it as a PNG. Click handlers store the chosen style, aspect ratio, mode (`type` 0 for
 * text, 1 for image) and the uploaded image URL in fields. `ClickInput` checks these fields and
 * the user's login, VIP and daily-count state before `StartPainting` sends them to
 * `RequestApi.AiImage`. `StartPainting` then shows the returned image and reveals the save area.
 * The main window's loading overlay and login/VIP entry points are reached through the
 * `_mainWindow` field.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Application = System.Windows.Application;
using Image = System.Windows.Controls.Image;
using Window = System.Windows.Window;

namespace velvitra.Views
{
    /// <summary>
    /// Absrtact.xaml 的交互逻辑
    /// </summary>
    public partial class Absrtact : Page
    {
        /// <summary>
        /// Looks up the already open `MainWindow` when the page is created; it is null if no such
        /// window exists, and every later use (overlay, `ClickLogin`, `ClickVip`) depends on it.
        /// </summary>
        private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        //风格
        private string styles = "401";
        // 比例
        private string resolution = "768:768";
        // 类型
        private int type;
        // 图片
        private string imageUrl = "";

        public Absrtact()
        {
            InitializeComponent();
            // The view model is created fresh for each page instance, so the style and ratio lists
            // it supplies start over whenever the page is rebuilt.
            DataContext = new PaintingViewModel();
        }

        private void ClickZhouyu(object sender, RoutedEventArgs e) { 
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // A "vipstatus" setting of exactly "1" counts as VIP; any other value, including
            // empty, is treated as non-member.
            if (UserInfo.GetSettingString("vipstatus") == "1")
            {
                PaintNumText2.Visibility = Visibility.Visible;
                PaintNumText.Text = "今天剩余绘画次数：" + APP.PaintingNum + "次";
            }
            else
            {
                PaintNumText2.Visibility = Visibility.Hidden;
                PaintNumText.Text = "请先开通会员";
            }
        }
        /// <summary>
        /// Public refresh of the remaining-count text that only acts for VIP users; unlike
        /// `Page_Loaded`, it leaves the text untouched for non-members.
        /// </summary>
        public void GetTimeAfter() { 
            if (UserInfo.GetSettingString("vipstatus") == "1")
            {
                PaintNumText.Visibility = Visibility.Visible;
                PaintNumText2.Visibility = Visibility.Visible;
                PaintNumText.Text = "今天剩余绘画次数：" + APP.PaintingNum + "次";
            }
        }

        private void ClickShili(object sender, MouseButtonEventArgs e)
        {
            // Expects the clicked element to be a `Border` whose direct child is a `TextBlock`;
            // its text replaces the prompt box content.
            var textBlock = (sender as Border).Child as TextBlock;
            var textBlockValue = textBlock.Text;
            inputText.Text = textBlockValue;
        }

        //选择图风格
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            PaintingModel paintingModel = (sender as FrameworkElement).DataContext as PaintingModel;
            // The selected item's `type` string becomes the style sent with the request, replacing
            // the default "401".
            styles = paintingModel.type;
        }

        //选择比例
        private void RadioButton_Click2(object sender, RoutedEventArgs e)
        {
            CreationTypeModel sizeModel = (sender as FrameworkElement).DataContext as CreationTypeModel;
            // The item's `title` is sent verbatim as the resolution, so titles must use the same
            // "width:height" form as the default "768:768".
            resolution = sizeModel.title;
        }

        //创作
        private void ClickInput(object sender, RoutedEventArgs e)
        {
            // Checks run in order: content for the current mode, then login, then VIP, then
            // remaining count. A failure at any step stops before the request is sent.
            if ("" == inputText.Text && type == 0)
            {
                Growl.Info("请输入创作需求", "");
                return;
            }
            if (imageUrl.Length == 0 && type == 1)
            {
                Growl.Info("请先上传图片", "");
                return;
            }
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
               _mainWindow.ClickLogin(null, null);
                return;
            }
            if (UserInfo.GetSettingString("vipstatus") != "1")
            {
                _mainWindow.ClickVip(null, null);
                return;
            }
            // `APP.PaintingNum` is held as a string and parsed here. A value such as "3" allows
            // painting, while "0" shows the used-up message.
            if (int.Parse(APP.PaintingNum) >= 1)
            {
                StartPainting();
            }
            else
            {
                Growl.Info("当天使用次数已经用完", "");
            }
        }

        //开始绘画
        private async void StartPainting()
        {
            //请求参数
            var prompt = inputText.Text.Replace("\r\n", "").Replace("\n", ",").Replace("\r", ",");
            //进行动画模拟
            _mainWindow._loading.Visibility = Visibility.Visible;
            _mainWindow._loading.TextBox.Text = "正在创作";
            // The button stays disabled until the awaited request finishes, which prevents a
            // second submission while one is in flight.
            CreateButton.IsEnabled = false;

            // Style and resolution are always sent; the mode decides which of the remaining keys
            // are added.
            JObject j = new JObject();
            j.Add("styles", styles);
            j.Add("resolution", resolution);

            if (type == 0)
            { 
                // The prompt has CRLF pairs removed and lone LF or CR turned into commas. For
                // example, "cat\ndog" becomes "cat,dog", while "cat\r\ndog" becomes "catdog".
                j.Add("prompt", prompt);
            }
            else if(type == 1) {
                // Image mode sends an empty prompt plus the uploaded image URL under "inputUrl".
                j.Add("prompt", "");
                j.Add("inputUrl", imageUrl);
            }

            // A null result is reported as a server timeout. Otherwise success requires `code`
            // "200" and `message` "SUCCESS", and `data.results` is then loaded as the image URI.
            var result = await RequestApi.AiImage(j, type);
            if (result != null)
            {
                if (result["code"].ToString() == "200")
                {
                    if (result["message"].ToString() == "SUCCESS")
                    {
                        JObject data = (JObject)result["data"];
                        resultImage.Source = new BitmapImage(new Uri(data["results"].ToString()));
                        DescText.Visibility = Visibility.Hidden;
                        SaveBoder.Visibility = Visibility.Visible;

                        // `Login.GetTime` is called only after a successful generation.
                        Login.GetTime();
                    }
                    else
                    {
                        Growl.Warning("生成失败,请检查是否有违规信息或联系客服", "");
                    }
                }
                else
                {
                    // For a non-200 code, the server's own message is shown when present, with a
                    // generic failure text as fallback.
                    if (result["message"] != null)
                    {
                        Growl.Warning(result["message"].ToString(), "");
                    }
                    else { 
                        Growl.Warning("创作失败，请联系客服或稍后重试", "");
                    }
                }
            }
            else
            {
                Growl.Warning("服务器超时，请联系客服或稍后重试", "");
            }
            // Reached after every response branch, so the overlay and button are restored whether
            // or not generation succeeded.
            _mainWindow._loading.Visibility = Visibility.Hidden;
            CreateButton.IsEnabled = true;
         }

        private void ClickSave(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            DateTime now = DateTime.UtcNow;
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            TimeSpan elapsed = now - epoch;

            // The default file name is the current whole-second count since the Unix epoch in UTC,
            // which gives distinct names for saves made in different seconds.
            long timestamp = (long)elapsed.TotalSeconds;
            dialog.FileName = timestamp.ToString();
            dialog.DefaultExt = ".png";
            dialog.Filter = "PNG Image (*.png)|*.png";
            DialogResult result = dialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                using (Stream stream = dialog.OpenFile())
                {
                    var encoder = new PngBitmapEncoder();
                    // Encodes whatever image is currently shown in `resultImage` as a single-frame
                    // PNG written into the stream the dialog opened.
                    encoder.Frames.Add(BitmapFrame.Create((BitmapSource)resultImage.Source));
                    encoder.Save(stream);
                }
                Growl.Info("图片保存成功", "");
            }
        }

        /// <summary>
        /// Returns the file size in bytes, or -1 when no file exists at the path.
        /// </summary>
        public static long GetFileLength(string filePath)
        {
            if (File.Exists(filePath))
            {
                FileInfo fileInfo = new FileInfo(filePath);
                return fileInfo.Length;
            }
            else
            {
                return -1;
            }
        }

        //文生图
        private void ClickWST(object sender, RoutedEventArgs e)
        {
            WSTView.Visibility = Visibility.Visible;
            TSTView.Visibility = Visibility.Hidden;
            WSTScroll.Visibility = Visibility.Visible;
            TSTScroll.Visibility = Visibility.Hidden;
            type = 0;
        }

        //图生图
        private void ClickTST(object sender, RoutedEventArgs e)
        {
            WSTView.Visibility = Visibility.Hidden;
            TSTView.Visibility = Visibility.Visible;
            TSTScroll.Visibility = Visibility.Visible;
            WSTScroll.Visibility = Visibility.Hidden;
            type = 1;
        }

        //上传图片
        private void ChooseImprotCopywritingOfImage(object sender, MouseButtonEventArgs e)
        {
            // An empty string means the dialog was cancelled, the file was too large or the upload
            // failed; in those cases the previous image URL and preview are kept.
            var url = UploadImage();
            if (!string.IsNullOrEmpty(url))
            {
                improtCopywritingOfImage_result.Visibility = Visibility.Hidden;
                improtCopywritingOfImage_result2.Visibility = Visibility.Visible;
                imageUrl = url;
                ImageUpload.Source = new BitmapImage(new Uri(imageUrl));
            }
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        public static string UploadImage()
        {
            //筛选参数  
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = APP.AppName + "-选择图片";
            fileDialog.RestoreDirectory = true;

            // Only `FileName` (the first selected file) is read below, so just one picture is
            // uploaded per call.
            fileDialog.Multiselect = true;//把选文件改成多选
            fileDialog.Filter = "图片|*.png;*.jpg;*.jpeg";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Growl.Info("图片上传中", "");
                string pic = fileDialog.FileName;
                long fileSize = GetFileLength(pic);
                // The limit is 8 × 1024 × 1024 = 8,388,608 bytes; only files smaller than that are
                // uploaded.
                if (fileSize < 8 * 1024 * 1024)
                {
                    DateTime now = DateTime.Now;
                    int year = now.Year;
                    int month = now.Month;
                    int day = now.Day;
                    Uri uri;
                    try
                    {
                        // The object key is "web2/winImage/" + year/month/day (not zero-padded, so
                        // month 3 appears as "3") + `APP.UserId` + Unix seconds + ".png". The key
                        // always ends in ".png" even for JPEG files.
                        uri = Utils.AliyunOssUtil.upload("web2/winImage/" + year + "/" + month + "/" + day + "/" + APP.UserId + DateTimeOffset.Now.ToUnixTimeSeconds().ToString() + ".png", pic);
                    }
                    catch (Exception)
                    {
                        // Any upload exception is swallowed after a warning, and the caller
                        // receives an empty string.
                        Growl.Warning("图片上传失败，请稍后重试", "");
                        return "";
                    }
                    Growl.Success("图片上传成功", "");
                    return uri.ToString();
                }
                else
                {
                    System.Windows.MessageBox.Show("图片不能大于8M");
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

    }
}
