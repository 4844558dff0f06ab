/*
 * Backs a text page that shows the input's character count and runs login, membership and
 * daily-quota checks before calling StratWyc. The user can copy the output box or clear the input
 * after confirming. Whether the output box holds text decides the copy button's colour, and
 * ClickOutput copies only when that box is non-empty.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Utils;
using velvitra.ViewModels;
using HandyControl.Controls;
using Legalsoft.Truffer;
using Microsoft.Win32;
using NPOI.HPSF;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using static System.Net.Mime.MediaTypeNames;

namespace velvitra.Views
{
    /// <summary>
    /// AiWrite.xaml 的交互逻辑
    /// </summary>
    public partial class AiWrite : Page
    {
        MainWindow _mainWindow = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        public AiWrite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 第一个输入框改版
        /// </summary>
        private void InputTextChanged(object sender, TextChangedEventArgs e)
        { 
            //判断是否有输入，改变输入长度
            if ("" == inputText.Text)
            {
                this.textCount.Text = "0";
            }
            else
            {
                // Length counts every character, line breaks and spaces included.
                this.textCount.Text = this.inputText.Text.Length.ToString();
                
            }  
        }

        /// <summary>
        /// 点击前先判断默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickInput(object sender, RoutedEventArgs e)
        {
            if ("" == inputText.Text)
            {
                Growl.Info("请输入文本", "");
            }
            else
            {     
                // The checks run in order: with no user id, the login dialog opens; non-members
                // need a Coins value other than "0"; members need today's count to be below the
                // limit.
                if (UserInfo.GetSettingString("userid").Trim().Length == 0)
                {
                    _mainWindow.ClickLogin(null,null);
                }
                //不是会员的话
                else if (UserInfo.GetSettingString("vipstatus") != "1")
                {
                    if (Common.APP.Coins != "0")
                    {
                        StratWyc();
                    }
                    else
                    {
                        Growl.Warning("试用机会已用完，请开通会员使用", "");
                        _mainWindow.ClickVip(null, null);
                    }
                }
                else
                {
                    //大于0才能用
                    if (int.Parse(Common.APP.Ailimit) > int.Parse(Common.APP.Ainum))
                    {
                        StratWyc();
                    }
                    else
                    {
                        Growl.Warning("当天免费次数已经用完", "");
                    }
                }
            }
           
        }

        private async void StratWyc()
        {
           
        }
        /// <summary>
        /// 第二个输入框改版
        /// </summary>
        private void OutputTextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.outputText.Text.Length > 0)
            {
                // A saturated blue marks the copy button as usable when there is output, and a
                // pale blue marks it as unusable when the box is empty.
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1675FE"));
            }
            else
            {
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFB9D5FF"));
            }
        }
        /// <summary>
        /// 第二个输出框再点击输出的时候
        /// </summary>  
        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            //自动判断转换结果是否有
            if (this.outputText.Text.Length > 0)
            {
                // Nothing is copied and no message is shown when the output is empty.
                Clipboard.SetText(this.outputText.Text);
                Growl.Info("转换结果已经复制", "");
            }
        }
        /// <summary>
        /// 清除按钮
        /// </summary>  
        /// <param name="sender"></param>
        private void ClickClear(object sender, RoutedEventArgs e)
        {
            // The result's text is compared with "Yes", which matches MessageBoxResult.Yes; any
            // other choice leaves the input untouched.
            MessageBoxResult m = HandyControl.Controls.MessageBox.Show("是否清空文本", APP.AppName, MessageBoxButton.YesNo);
            //消息框的返回值存储在选择变量中  
            if (m.ToString() == "Yes")
            {
                ClearText();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 清空第一个输入框
        /// </summary>  
        private void ClearText()
        {
            // The counter is set directly; emptying the text also raises InputTextChanged, which
            // writes "0" as well.
            this.textCount.Text = "0";
            this.inputText.Text = "";
        }
    }
  
}
