/*
 * Turns a share link, an uploaded audio or video file, or a local text document into text in the
 * output box, and can copy that text to the clipboard. The link and media paths each get a public
 * media URL first: the link through the app's video-parse API, the file through an OSS upload.
 * getTaskId sends that URL to Tencent Cloud speech recognition and returns a task id.
 * DescribeTaskStatus then polls the task once a second on a DispatcherTimer until it succeeds or
 * fails. Its type argument ("1" link, "2" media, "3" text) says which loading indicator to hide
 * when polling ends. The text path reads the file directly and does not call the cloud service.
 */
using Aliyun.OSS;
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using TencentCloud.Asr.V20190614;
using TencentCloud.Asr.V20190614.Models;
using TencentCloud.Common;
using TencentCloud.Common.Profile;

namespace velvitra.Views
{
    /// <summary>
    /// Extract.xaml 的交互逻辑
    /// </summary>
    public partial class Extract : Page
    {
        /// <summary>
        /// Looked up once, when the page is built: the first open window that is a MainWindow, or
        /// null if there is none. Login, VIP and loading-overlay calls all go through it.
        /// </summary>
        private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        public Extract()
        {
            InitializeComponent();
        }

        private async void ClickInput(object sender, RoutedEventArgs e)
        {
            // The checks run in order: empty input, then a stored user id, then VIP status. Each
            // failure returns before any overlay is shown, so nothing needs closing.
            if ("" == inputText.Text)
            {
                HandyControl.Controls.Growl.Info("请输入文本", "");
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
            // Windows line breaks are removed and the ends trimmed, so a pasted share text becomes
            // one line for the parse API.
            string text = inputText.Text.Replace("\r\n", "").Trim();
            JObject json = new JObject();
            json.Add("url", text);
            _mainWindow.ShowLoading("文案提取中...");
            loading_improtCopywritingForLink.Visibility = Visibility.Visible;
            JObject result = await RequestApi.VideoParse(json);
            string url = "";
            // A reply counts as success only if it is non-null, has a "code" property, and that
            // code is "200". Both failure branches close the overlay and the link indicator,
            // because polling will never start.
            if (result != null && result.Property("code") != null)
            {
                if (result["code"].ToString() == "200")
                {
                    url = result["data"]["url"].ToString();
                }
                else
                {
                    HandyControl.Controls.Growl.Warning("解析失败", "");
                    _mainWindow.CloseLoading();
                    loading_improtCopywritingForLink.Visibility = Visibility.Hidden;
                    return;
                }
            }
            else
            {
                HandyControl.Controls.Growl.Warning("解析失败", "");
                _mainWindow.CloseLoading();
                loading_improtCopywritingForLink.Visibility = Visibility.Hidden;
                return;
            }
            string taskid;
            try
            {
                // CreateRecTaskSync blocks, so it runs on the thread pool. Any exception from it
                // turns into an empty id and is handled as a parse failure below.
                taskid = await Task.Run(() => getTaskId(url));
            }
            catch
            {
                taskid = "";
            }
            if (!string.IsNullOrEmpty(taskid))
            {
                HandyControl.Controls.Growl.Info("文案解析中...", "");
                // Polling runs on without being awaited. From here on, only DescribeTaskStatus's
                // success or failure branches close the overlay and hide the link indicator.
                DescribeTaskStatus(taskid, "1");
            }
            else
            {
                HandyControl.Controls.Growl.Warning("解析失败", "");
                _mainWindow.CloseLoading();
                loading_improtCopywritingForLink.Visibility = Visibility.Hidden;
            }
        }

        private void OutTextChanged(object sender, TextChangedEventArgs e)
        {
            if (outputText.Text.Length > 0)
            {
                // Any text makes the copy button's background the stronger colour. An empty box
                // reverts it to the paler one.
                CopyBorder.Background = new SolidColorBrush(((Color)ColorConverter.ConvertFromString("#FF1675FE")));
            }
            else
            {
                CopyBorder.Background = new SolidColorBrush(((Color)ColorConverter.ConvertFromString("#FFB9D5FF")));
            }
        }

        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            if (outputText.Text.Length > 0)
            {
                Clipboard.SetText(outputText.Text);
                HandyControl.Controls.Growl.Info("转换结果已经复制", "");
            }
        }

        private async void ChooseImprotCopywritingOfMedio(object sender, MouseButtonEventArgs e)
        {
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
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = APP.AppName + "-选择音视频文件";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;

            openFileDialog.Filter = "音视频文件|*.mp3;*.mp4;*.mav;*.acc;*.ops";
            var result = openFileDialog.ShowDialog();
            // Cancelling the dialog returns false, and nothing happens.
            if (result.Value == true)
            {
                Uri url = null;
                _mainWindow.ShowLoading("音视频文件上传中");
                string filePath = openFileDialog.FileName;
                DateTime dt = DateTime.Now;
                try
                {
                    await Task.Run(() =>
                    {
                        // The object key is made of the year, month and day without zero padding,
                        // then the user id followed directly by Unix seconds, then ".mp3". For
                        // example, month 3 gives "/3/", not "/03/". The ".mp3" suffix is used
                        // whatever the chosen file's extension.
                        url = AliyunOssUtil.upload("web2/music/" + dt.Year.ToString() + "/" + dt.Month.ToString() + "/" + dt.Day.ToString() + "/" + APP.UserId + DateTimeOffset.Now.ToUnixTimeSeconds() + ".mp3", filePath);
                    });
                    loading_improtCopywritingForMedio.Visibility = Visibility.Visible;
                    // If the upload gave no Uri, url.ToString() throws here. If getTaskId returns
                    // "", DescribeTaskStatus throws while converting the id. Both cases land in
                    // the catch below.
                    var taskid = await Task.Run(() => getTaskId(url.ToString()));
                    DescribeTaskStatus(taskid, "2");
                }
                catch
                {
                    HandyControl.Controls.Growl.Warning("解析失败", "");
                    _mainWindow.CloseLoading();
                    loading_improtCopywritingForMedio.Visibility = Visibility.Hidden;
                }
            }
        }

        public string getTaskId(string url)
        {
            // A null or empty URL returns "" without calling the service. Callers treat "" as
            // failure.
            if (url == "" || url == null)
            {
                return "";
            }
            Credential cred = new Credential
            {
                SecretId = APP.TxRecordID,
                SecretKey = APP.TxRecordKey
            };
            ClientProfile clientProfile = new ClientProfile();
            HttpProfile httpProfile = new HttpProfile();
            httpProfile.Endpoint = ("asr.tencentcloudapi.com");
            clientProfile.HttpProfile = httpProfile;
            // The region argument is empty. The request asks the 16k Chinese engine for one
            // channel with no speaker separation. SourceType 0 means the audio is fetched from
            // Url, not sent inline.
            AsrClient client = new AsrClient(cred, "", clientProfile);
            CreateRecTaskRequest req = new CreateRecTaskRequest();
            req.EngineModelType = "16k_zh";
            req.ChannelNum = 1;
            req.ResTextFormat = 0;
            req.SpeakerDiarization = 0;
            req.SpeakerNumber = 0;
            req.SourceType = 0;
            req.Url = url;
            var resp = client.CreateRecTaskSync(req);
            // The response is serialized to JSON and read back as a JObject. A reply with no Data
            // object throws here, not returning "".
            return JsonConvert.DeserializeObject<JObject>((AbstractModel.ToJsonString(resp)))["Data"]["TaskId"].ToString();
        }

        public void DescribeTaskStatus(string taskId, string type)
        {
            Credential cred = new Credential
            {
                SecretId = APP.TxRecordID,
                SecretKey = APP.TxRecordKey
            };
            ClientProfile clientProfile = new ClientProfile();
            HttpProfile httpProfile = new HttpProfile();
            httpProfile.Endpoint = ("asr.tencentcloudapi.com");
            clientProfile.HttpProfile = httpProfile;
            AsrClient client = new AsrClient(cred, "", clientProfile);
            DescribeTaskStatusRequest req = new DescribeTaskStatusRequest();
            // The id is parsed as a signed 64-bit number and then converted to unsigned. A
            // non-numeric or negative id throws here, before any timer exists.
            req.TaskId = Convert.ToUInt64(Convert.ToInt64(taskId));
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(1000);

            // 设置定时器间隔为1秒
            timer.Tick += async (s, e) =>
            {
                // 定时器(1秒) 事件具体实现方式：查询在后台线程进行，查询期间暂停定时器
                try
                {
                    // The timer is stopped while the query is awaited, so a slow reply cannot
                    // trigger overlapping ticks. It restarts before the status is checked, so each
                    // terminal branch below must stop it again.
                    timer.Stop();
                    DescribeTaskStatusResponse resp = await Task.Run(() => client.DescribeTaskStatusSync(req));
                    timer.Start();
                    JObject ret = JsonConvert.DeserializeObject<JObject>((AbstractModel.ToJsonString(resp)));
                    // Status "2" is treated as done and "3" as failed. Any other status leaves the
                    // timer running for another query a second later.
                    if (ret["Data"]["Status"].ToString() == "2")
                    {
                        string reslut = ret["Data"]["Result"].ToString();
                        // Every bracketed run is removed. For example, "[a,b]  hello" becomes "
                        // hello".
                        reslut = Regex.Replace(reslut, @"\[[^\]]+\]", "");
                        HandyControl.Controls.Growl.Success("解析成功", "");
                        _mainWindow.CloseLoading();
                        if ("1" == type)
                        {
                            loading_improtCopywritingForLink.Visibility = Visibility.Hidden;
                        }
                        if ("2" == type)
                        {
                            loading_improtCopywritingForMedio.Visibility = Visibility.Hidden;
                        }
                        if ("3" == type)
                        {
                            loading_improtCopywritingForText.Visibility = Visibility.Hidden;
                        }
                        outputText.Text = reslut;
                        timer.Stop();
                    }
                    else
                    if (ret["Data"]["Status"].ToString() == "3")
                    {
                        HandyControl.Controls.Growl.Warning("解析失败", "");
                        _mainWindow.CloseLoading();
                        if ("1" == type)
                        {
                            loading_improtCopywritingForLink.Visibility = Visibility.Hidden;
                        }
                        if ("2" == type)
                        {
                            loading_improtCopywritingForMedio.Visibility = Visibility.Hidden;
                        }
                        if ("3" == type)
                        {
                            loading_improtCopywritingForText.Visibility = Visibility.Hidden;
                        }
                        timer.Stop();
                    }
                }
                catch
                {
                    // A thrown query or a reply missing Data or Status ends polling the same way
                    // as a reported failure.
                    HandyControl.Controls.Growl.Warning("解析失败", "");
                    _mainWindow.CloseLoading();
                    if ("1" == type) loading_improtCopywritingForLink.Visibility = Visibility.Hidden;
                    if ("2" == type) loading_improtCopywritingForMedio.Visibility = Visibility.Hidden;
                    if ("3" == type) loading_improtCopywritingForText.Visibility = Visibility.Hidden;
                    timer.Stop();
                }
            };
            timer.Start();
        }

        private void ChooseImprotCopywritingOfText(object sender, MouseButtonEventArgs e)
        {
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }
            // Access is allowed if either of these two settings is "1".
            if (UserInfo.GetSettingString("vipStatus") != "1" && UserInfo.GetSettingString("isinsvip") != "1")
            {
                _mainWindow.ClickVip(null, null);
                return;
            }
            loading_improtCopywritingForText.Visibility = Visibility.Visible;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = APP.AppName + "-选择文本文件";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;

            openFileDialog.Filter = "文本文件|*.txt;*.doc;*.docx;*.ass;*.srt";
            var result = openFileDialog.ShowDialog();
            if (result.Value == true)
            {
                HandyControl.Controls.Growl.Info("文本文件解析中...", "文本文件解析中...");

                loading_improtCopywritingForText.Visibility = Visibility.Visible;
                string filePath = openFileDialog.FileName;
                // The extension is the text after the file name's last dot. A name with no dot
                // yields the whole name, so it is read as plain text.
                string fileName = filePath.Substring(filePath.LastIndexOf("\\") + 1);
                string[] array = fileName.Split(".");
                string _text = "";
                try
                {
                    if (array[array.Length - 1] == "docx" || array[array.Length - 1] == "doc")
                    {
                        // Word files go through ReadDocxUtil, and "<br>" and "&nbsp" markers are
                        // stripped from its output.
                        _text = ReadDocxUtil.ReadFileContentDoc(filePath).Replace("<br>", "").Replace("&nbsp", "");
                    }
                    else
                    {
                        // Every other allowed type, including subtitle files, is read whole as
                        // UTF-8.
                        using (var reader = new StreamReader(filePath, System.Text.Encoding.UTF8))
                        {
                            _text = reader.ReadToEnd();
                        }
                    }
                }
                catch (Exception e2)
                {
                    loading_improtCopywritingForText.Visibility = Visibility.Hidden;
                    MessageBox.Show(e2.Message);
                    return;
                }

                // Joining a single string returns it unchanged, so the output box gets the file's
                // full text.
                outputText.Text = string.Join(Environment.NewLine, _text);
                loading_improtCopywritingForText.Visibility = Visibility.Hidden;
                HandyControl.Controls.Growl.Success("解析成功", "");
            }
            else
            {
                loading_improtCopywritingForText.Visibility = Visibility.Hidden;
            }
        }
    }
}
