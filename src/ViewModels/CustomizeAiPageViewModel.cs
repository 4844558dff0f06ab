/*
 * Holds the fixed option lists for the customizable AI writing page and exposes one command for
 * picking a template type. The constructor fills eight ObservableCollections of RadioButtonModel
 * with Chinese labels. In every list the first entry is created selected and the rest unselected,
 * so each bound group opens with one choice already made. The lists are built once and never
 * reloaded.
 */
using velvitra.Common;
using velvitra.Models;
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using velvitra.Api;
using HandyControl.Controls;

namespace velvitra.ViewModels
{
    public class CustomizeAiPageViewModel
    {
        public RelayCommandBase SelectTemplateTypeCommand { get; set; }

        /// <summary>
        /// These are tone choices for generated text: persuasive (selected), formal, professional,
        /// humorous and warm.
        /// </summary>
        public ObservableCollection<RadioButtonModel> ToneTypes { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// The output language is Chinese (selected) or English.
        /// </summary>
        public ObservableCollection<RadioButtonModel> LanguageTypes { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// These are kinds of writing task: ideas, titles, outlines, openings and full text for
        /// official-account articles, then product-promotion copy, note titles, note content,
        /// WeChat Moments copy and Weibo copy.
        /// </summary>
        public ObservableCollection<RadioButtonModel> WriterContentTypes { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// These are report periods: daily, weekly and monthly. This is the only list whose entries
        /// carry distinct first arguments ("0", "1" and "2"); every other list uses "0" throughout.
        /// </summary>
        public ObservableCollection<RadioButtonModel> JihuaTypes { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// These are product categories for note copy, starting with a general category that is
        /// selected.
        /// </summary>
        public ObservableCollection<RadioButtonModel> RedBooksTypes { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// These are cuisines: eight regional Chinese styles, followed by Japanese, Southeast
        /// Asian, French and Indian.
        /// </summary>
        public ObservableCollection<RadioButtonModel> Cuisines { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// These are poem genres; satirical starts selected.
        /// </summary>
        public ObservableCollection<RadioButtonModel> Poesy { get; set; } = new ObservableCollection<RadioButtonModel>();
        /// <summary>
        /// These are calculation choices: average (selected), median and sum.
        /// </summary>
        public ObservableCollection<RadioButtonModel> Gongshi { get; set; } = new ObservableCollection<RadioButtonModel>();

        /// <summary>
        /// No init method reads another list, so the order of the calls only decides which
        /// collection is filled first.
        /// </summary>
        public CustomizeAiPageViewModel()
        {
            initToneTypes();
            initLanguageTypes();
            initWriterContentTypes();
            initJihuaTypes();
            initRedBooksTypes();
            initCuisines();
            initPoesy();
            initGongshi();
            // The command is created after all lists exist. Its can-execute delegate returns true
            // for any parameter, so it never disables the bound control.
            SelectTemplateTypeCommand = new RelayCommandBase();
            SelectTemplateTypeCommand.DoCanExcute = new Func<object, bool>((o) => { return true; });
            SelectTemplateTypeCommand.DoExcute = new Action<object>(SelectTemplateType);
        }

        private void initToneTypes()
        {
            // Every tone has "0" as its first argument, so that value cannot tell the tones apart;
            // only their position and label differ.
            ToneTypes.Add(new RadioButtonModel("0", "有说服力", true));
            ToneTypes.Add(new RadioButtonModel("0", "正式得体", false));
            ToneTypes.Add(new RadioButtonModel("0", "专业", false));
            ToneTypes.Add(new RadioButtonModel("0", "幽默", false));
            ToneTypes.Add(new RadioButtonModel("0", "热情", false));
        }

        private void initLanguageTypes()
        {
            LanguageTypes.Add(new RadioButtonModel("0", "中文", true));
            LanguageTypes.Add(new RadioButtonModel("0", "英文", false));
        }

        private void initWriterContentTypes()
        {
            WriterContentTypes.Add(new RadioButtonModel("0", "公众号文章的灵感", true));
            WriterContentTypes.Add(new RadioButtonModel("0", "公众号文章的标题", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "公众号文章的大纲", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "公众号文章的开头段", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "公众号文章的全文", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "种草文案", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "笔记标题", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "笔记内容", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "微信朋友圈文案", false));
            WriterContentTypes.Add(new RadioButtonModel("0", "微博文案", false));
        }

        private void initJihuaTypes()
        {
            JihuaTypes.Add(new RadioButtonModel("0", "日报", true));
            JihuaTypes.Add(new RadioButtonModel("1", "周报", false));
            JihuaTypes.Add(new RadioButtonModel("2", "月报", false));
        }

        private void initRedBooksTypes()
        {
            RedBooksTypes.Add(new RadioButtonModel("0", "通用", true));
            RedBooksTypes.Add(new RadioButtonModel("0", "护肤个护", false));
            RedBooksTypes.Add(new RadioButtonModel("0", "鞋服包饰", false));
            RedBooksTypes.Add(new RadioButtonModel("0", "美妆彩妆", false));
            RedBooksTypes.Add(new RadioButtonModel("0", "宠物用品", false));
            RedBooksTypes.Add(new RadioButtonModel("0", "家居家装", false));
            RedBooksTypes.Add(new RadioButtonModel("0", "母婴育儿", false));
            RedBooksTypes.Add(new RadioButtonModel("0", "数码产品", false));
        }

        private void initCuisines()
        {
            Cuisines.Add(new RadioButtonModel("0", "鲁菜", true));
            Cuisines.Add(new RadioButtonModel("0", "川菜", false));
            Cuisines.Add(new RadioButtonModel("0", "粤菜", false));
            Cuisines.Add(new RadioButtonModel("0", "苏菜", false));
            Cuisines.Add(new RadioButtonModel("0", "闽菜", false));
            Cuisines.Add(new RadioButtonModel("0", "浙菜", false));
            Cuisines.Add(new RadioButtonModel("0", "湘菜", false));
            Cuisines.Add(new RadioButtonModel("0", "徽菜", false));
            Cuisines.Add(new RadioButtonModel("0", "东北菜", false));
            Cuisines.Add(new RadioButtonModel("0", "日料", false));
            Cuisines.Add(new RadioButtonModel("0", "东南亚菜", false));
            Cuisines.Add(new RadioButtonModel("0", "法式菜", false));
            Cuisines.Add(new RadioButtonModel("0", "印度菜", false));
        }

        private void initPoesy()
        {
            Poesy.Add(new RadioButtonModel("0", "讽刺诗", true));
            Poesy.Add(new RadioButtonModel("0", "怀古诗", false));
            Poesy.Add(new RadioButtonModel("0", "咏物诗", false));
            Poesy.Add(new RadioButtonModel("0", "哲理诗", false));
            Poesy.Add(new RadioButtonModel("0", "山水田园诗", false));
            Poesy.Add(new RadioButtonModel("0", "写景诗", false));
            Poesy.Add(new RadioButtonModel("0", "白话诗", false));
        }

        private void initGongshi()
        {
            Gongshi.Add(new RadioButtonModel("0", "平均值", true));
            Gongshi.Add(new RadioButtonModel("0", "中位数", false));
            Gongshi.Add(new RadioButtonModel("0", "求和", false));
        }

        private void SelectTemplateType(object o)
        {

        }

    }
}
