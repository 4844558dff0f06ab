/*
 * Collects an article setting from two groups of checkboxes: up to three audience choices held in
 * reader and up to three style choices held in style. Confirming through Button_Click_1 rebuilds
 * the shared APP.OriSetArray as the article string followed by each group joined with '、', and it
 * does not close the view if either group is empty. The other close paths clear APP.OriSetArray
 * first. Every close clears both local arrays and invokes closeSet, which the owner must assign.
 */
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using velvitra.Common;
using velvitra.ViewModels;

namespace velvitra.UserComponent
{
    /// <summary>
    /// OrgSetView.xaml 的交互逻辑
    /// </summary>
    public partial class OrgSetView : UserControl
    {
        public CloseSet? closeSet;

        /// <summary>
        /// Labels of the checked audience boxes in click order, capped at three by CheckBox_Click.
        /// </summary>
        private JArray reader = new JArray();

        /// <summary>
        /// Labels of the checked style boxes in click order, capped at three by CheckBox_Click2.
        /// </summary>
        private JArray style = new JArray();

        public delegate void CloseSet(string value1);

        public OrgSetView()
        {
            InitializeComponent();
            this.Loaded += OrgSetView_Loaded;
        }

        private void OrgSetView_Loaded(object sender, RoutedEventArgs e)
        {

            // A new view model is created on each Loaded event, so the bound options are rebuilt
            // whenever the control is loaded again.
            DataContext = new OriginalSetViewModel();
            
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            APP.OriSetArray.RemoveAll();
            TransData("");
        }

        private void TransData(string u)
        {
            // Clearing both arrays here keeps the selections from one opening out of the next.
            style.RemoveAll();
            reader.RemoveAll();
            closeSet.Invoke(u);  
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            string content = checkbox.Content.ToString(); 
            if (checkbox != null)
            {
                if (checkbox.IsChecked == true)
                {
                    // A fourth check is undone and an alert is shown, so the array never holds
                    // more than three entries; with A, B and C chosen, checking D leaves D
                    // unchecked.
                    if (reader.Count < 3)
                    {
                        reader.Add(content);
                    }
                    else
                    {
                        HandyControl.Controls.MessageBox.Show("最多只能选中3个选项");
                        checkbox.IsChecked = false;
                    }
                }
                else
                {
                    // Unchecking removes the entry whose text matches the checkbox label.
                    for (int i = 0; i < reader.Count; i++) 
                    {
                        if (reader[i].ToString() == content) 
                        {
                            reader.RemoveAt(i);
                        }
                    }
                }
            }
        }

        private void CheckBox_Click2(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            string content = checkbox.Content.ToString();
            if (checkbox != null)
            {
                if (checkbox.IsChecked == true)
                {
                    if (style.Count < 3)
                    {
                        style.Add(content);
                    }
                    else
                    {
                        HandyControl.Controls.MessageBox.Show("最多只能选中3个选项");
                        checkbox.IsChecked = false;
                    }
                }
                else
                {
                    for (int i = 0; i < style.Count; i++)
                    {
                        if (style[i].ToString() == content)
                        {
                            style.RemoveAt(i);
                        }
                    }
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            APP.OriSetArray.RemoveAll();
            TransData("");
        }

        private void Article_Click(object sender, RoutedEventArgs e)
        {
            // Stores the Id of the clicked element's TypeModel data context in the shared
            // APP.ChangeType.
            APP.ChangeType = ((sender as FrameworkElement).DataContext as Models.TypeModel).Id.ToString();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The array is rebuilt from scratch: entry 0 is APP.ArticleString, then the joined
            // audience, then the joined style; for example, reader [A, B] gives "A、B".
            APP.OriSetArray.RemoveAll();
            APP.OriSetArray.Add(APP.ArticleString);
            if (reader.Count > 0) {
                string txtnew1 = string.Join("、", reader);
                APP.OriSetArray.Add(txtnew1);
            }
            else {
                // When a group is empty, the method returns with only the entries added so far,
                // and the view stays open.
                Growl.Warning("请选择对应人群", "");
                return;
            }           

            if(style.Count > 0){
                string txtnew1 = string.Join("、", style);
                APP.OriSetArray.Add(txtnew1);
            }
            else{
                Growl.Warning( "请选择对应风格", "");
                return;
            }
            TransData("");
        }
    }
}
