/*
 * Lets the user enter two texts and shows a character count for each. When both boxes are filled,
 * it computes their similarity with FileComparer.SimilarityCos and writes it as a percentage the
 * user can copy. Each box has its own clear button, and clearing only happens after a Yes in the
 * confirmation box.
 */
using velvitra.Common;
using velvitra.Utils;
using HandyControl.Controls;
using Legalsoft.Truffer;
using System;
using System.Windows;
using System.Windows.Controls;
using static System.Net.Mime.MediaTypeNames;

namespace velvitra.Views
{
    /// <summary>
    /// Compare.xaml 的交互逻辑
    /// </summary>
    public partial class Compare : Page
    {
        public Compare()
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
                // The first count ignores Windows line breaks and surrounding whitespace, so
                // "ab\r\ncd " counts as 4.
                string result = this.inputText.Text.Replace("\r\n", "");
                this.textCount.Text = result.Trim().Length.ToString();
            }
        }

        /// <summary>
        /// 第二个输入框改版
        /// </summary>
        private void InputTextChanged2(object sender, TextChangedEventArgs e)
        {
            //判断是否有输入，改变输入长度
            if ("" == inputText2.Text)
            {
                this.textCount2.Text = "0";
            }
            else
            {
                // Unlike the first box, this is the raw length with line breaks and spaces
                // included, so the same text can show different counts in the two boxes.
                this.textCount2.Text = this.inputText2.Text.Length.ToString(); 
            }
        }

        /// <summary>
        /// 点击前先判断默认值
        /// </summary>
        private void ClickInput(object sender, RoutedEventArgs e)
        {
            // Both boxes must be non-empty; no login or membership check is made here.
            if ("" == inputText.Text)
            {
                Growl.Info("请输入第一个文本", "");
                return;
            }
            if ("" == inputText2.Text)
            {
                Growl.Info("请输入第二个文本", "");
                return;
            }
            // The score is multiplied by 100 and shown with two decimals, so 0.8567 becomes
            // "相似度：85.67%".
            outputText.Text = "相似度：" + (FileComparer.SimilarityCos(inputText.Text, inputText2.Text) * 100).ToString("0.00") + "%";
        }

        /// <summary>
        /// 第二个输出框再点击输出的时候
        /// </summary>  
        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            // Nothing is copied until a comparison has filled the output.
            if (outputText.Text.Length > 0)
            {
                Clipboard.SetText(outputText.Text);
                Growl.Info("对比结果已经复制", "");
            }

        }

        /// <summary>
        /// 清除按钮
        /// </summary>  
        /// <param name="sender"></param>
        private void ClickClear(object sender, RoutedEventArgs e)
        {
            // Only the answer Yes clears; ClearText resets the first box and its counter, and
            // ClickClear2 does the same for the second box.
            MessageBoxResult m = HandyControl.Controls.MessageBox.Show("是否清空第一个文本", APP.AppName, MessageBoxButton.YesNo);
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
            this.textCount.Text = "0";
            this.inputText.Text = "";
        }

        /// <summary>
        /// 清除按钮
        /// </summary>  
        /// <param name="sender"></param>
        private void ClickClear2(object sender, RoutedEventArgs e)
        {
            MessageBoxResult m = HandyControl.Controls.MessageBox.Show("是否清空第二个文本", APP.AppName, MessageBoxButton.YesNo);
            //消息框的返回值存储在选择变量中  
            if (m.ToString() == "Yes")
            {
                ClearText2();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 清空第二个输入框
        /// </summary>  
        private void ClearText2()
        {
            this.textCount2.Text = "0";
            this.inputText2.Text = "";
        }
    }
}
