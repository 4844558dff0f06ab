/*
 * Builds the data behind a writing-template screen: a row of category tabs, a list of template
 * cards, and a list of document templates. All three lists are filled once in the constructor. The
 * template list is built in code and then saved as JSON through UserInfo under the key
 * "templateDatas". Picking a category through SelectTemplateTypeCommand reads that JSON back and
 * refills TemplateDatas with the entries whose type code matches. Picking "0" rebuilds the full
 * list instead. Because the saved JSON is written by CreateData, CreateData has to run, as it does
 * during construction, before any category can be picked.
 */
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using HandyControl.Controls;
using MessageBox = System.Windows.MessageBox;

namespace velvitra.ViewModels
{
    /// <summary>
    /// Each public collection is an ObservableCollection, so Clear and Add calls on it raise change
    /// notifications; SelectTemplateType replaces what TemplateDatas shows by changing the same
    /// collection in place, never by assigning a new one.
    /// </summary>
    public class CreationModel
    {
        /// <summary>
        /// 模板类型集合
        /// </summary>
        public ObservableCollection<CreationTypeModel> TemplateTypes { get; set; } = new ObservableCollection<CreationTypeModel>();
        /// <summary>
        /// 模板类型绑定的命令
        /// </summary>
        public RelayCommandBase SelectTemplateTypeCommand { get; set; }
        /// <summary>
        /// 模板数据集合
        /// </summary>
        public ObservableCollection<CreationContentModel> TemplateDatas { get; set; } = new ObservableCollection<CreationContentModel>();
        /// <summary>
        /// 文档数据集合
        /// </summary>
        public ObservableCollection<DocumentsModel> DocumentDatas { get; set; } = new ObservableCollection<DocumentsModel>();
        //构造函数
        public CreationModel()
        {
            // Tabs come first, then templates. initTemplateDatas calls CreateData, which also
            // writes the "templateDatas" setting that every later category pick reads.
            initTemplateTypes();
            // TemplateDatas is empty at this point, so CreateData leaves it holding exactly the 62
            // entries it adds, and the saved JSON holds those same 62.
            initTemplateDatas();
            initDocumentDatas();
            #region  属性初始化
            // The command is created after the lists are filled. Its can-execute test always
            // returns true, and its execute action passes the command parameter, meaning the
            // picked category code, straight to SelectTemplateType.
            SelectTemplateTypeCommand = new RelayCommandBase();
            SelectTemplateTypeCommand.DoCanExcute = obj => { return true; };
            SelectTemplateTypeCommand.DoExcute = SelectTemplateType;
            #endregion
        }

        /// <summary>
        /// 切换模板点击事件
        /// </summary>
        /// <param name="o"></param>
        private void SelectTemplateType(object o)
        {
            // Reads the saved full list rather than the current TemplateDatas, which may already
            // be filtered to one category. The JSON is always the full list, because CreateData
            // writes it only after adding all entries to a cleared or new collection.
            ObservableCollection<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas"));
            // Clearing first is needed in both branches. The filter loop adds only matches, and
            // CreateData only appends, so without this the old entries would stay and the "0"
            // branch would show every template twice.
            TemplateDatas.Clear();
            // The parameter must not be null, because ToString is called on it. Only its string
            // form is compared, so a string "3" and a boxed int 3 both select category "3". "0" is
            // the code of the first tab in initTemplateTypes, and it is handled by rebuilding
            // instead of filtering.
            if (o.ToString() == "0")
            {

                // Re-adds all 62 entries in their built order and saves the JSON again. The saved
                // data stays the same because the same entries are added each time.
                this.CreateData();
                return;
            }
            // Walks the saved list in order, so entries keep the same relative order they have
            // under "0". A code that no entry carries, such as "9", leaves TemplateDatas empty.
            foreach (CreationContentModel creationContentModel in creationContentModels)
            {
                // An ordinal string comparison on the type code. For example, picking "4" keeps
                // six entries: 文章主题及大纲, 论文大纲, 论文摘要, 论文标题, 雅思大作文 and 学生会活动策划.
                if (creationContentModel.type == o.ToString())
                {
                    // Adds a new object built from the five stored fields, with the last
                    // constructor argument given as false, the same value CreateData uses for
                    // every entry, rather than adding the deserialized object itself.
                    TemplateDatas.Add(new CreationContentModel(creationContentModel.type, creationContentModel.title, creationContentModel.image, creationContentModel.content, creationContentModel.url, false));
                }

            }

        }

        //初始化模板
        private void initTemplateDatas()
        {
            // Only delegates to CreateData. It relies on TemplateDatas still being empty, which
            // holds only when it is called from the constructor.
            this.CreateData();
        }

        /// <summary>
        /// Appends the built-in template cards to TemplateDatas and then saves the whole collection
        /// as JSON. It never clears the collection, so a caller must make sure the collection is
        /// empty first. Otherwise both the view and the saved JSON would hold duplicates. The order
        /// of the Add calls is the order shown under "全部".
        /// </summary>
        private void CreateData()
        {

            // Arguments in order: type code matching a tab code from initTemplateTypes, title,
            // image URL, short description, page path, and a flag passed as false for every entry.
            TemplateDatas.Add(new CreationContentModel("1", "智能写作", "https://assets.example/website/img/webxzy/create1.png", "当你不知道选那个模板,试试这个", "/pages/customInput/customInput",false));
            // The only entry here whose page path is an empty string. Any code that opens a
            // template by its path gets an empty path for this card.
            TemplateDatas.Add(new CreationContentModel("1", "文章续写", "https://assets.example/website/img/webxzy/create5.png", "续写你的精彩文章", "",false));
            TemplateDatas.Add(new CreationContentModel("1", "AI绘画描述词", "https://assets.example/website/img/webxzy/create2.png", "生成适用于AI绘画的描述词（prompt)", "/pages/drawing/drawing",false));
            TemplateDatas.Add(new CreationContentModel("2", "新媒体全文写作", "https://assets.example/website/img/webxzy/create5.png", "一键生成新媒体文章（大约30秒）", "/pages/newMedia/newMedia",false));
            TemplateDatas.Add(new CreationContentModel("1", "全文写作(步骤式）", "https://assets.example/website/img/webxzy/create5.png", "按照写作步骤一步步生成文章", "/pages/fullText/fullText",false));
            TemplateDatas.Add(new CreationContentModel("2", "短视频带货文案", "https://assets.example/website/img/webxzy/create7.png", "一键生成带货金句，让你的商品不愁买家", "/pages/shortVideo/shortVideo",false));
            TemplateDatas.Add(new CreationContentModel("5", "产品特性描述", "https://assets.example/website/img/webxzy/create23.png", "生成一条多角度描述产品特色的文案", "/pages/productDescribe/productDescribe",false));
            // This title and path appear again under type "4" further down, so the same card shows
            // in both the media-writing tab and the education tab. Title and path together are
            // therefore not unique; only the type code tells the two apart.
            TemplateDatas.Add(new CreationContentModel("2", "文章主题及大纲", "https://assets.example/website/img/webxzy/create25.png", "为你提供文章主题的新灵感 并为其创建推文提纲", "/pages/articleOutline/articleOutline",false));
            TemplateDatas.Add(new CreationContentModel("7", "网站首页SEO优化", "https://assets.example/website/img/webxzy/create4.png", "为文章标题和简述进行SEO优化", "/pages/webSEO/webSEO",false));
            TemplateDatas.Add(new CreationContentModel("5", "产品简介", "https://assets.example/website/img/webxzy/create0.png", "生成让人想下单的产品介绍文案", "/pages/introduceProduct/introduceProduct",false));
            TemplateDatas.Add(new CreationContentModel("3", "短视频带货标题", "https://assets.example/website/img/webxzy/create10.png", "一键生成带货标题，省时省力", "/pages/dySell/dySell",false));
            TemplateDatas.Add(new CreationContentModel("2", "新媒体文章标题", "https://assets.example/website/img/webxzy/create15.png", "根据输入的关键词生成引人入胜的文章标题", "/pages/newMediaTitle/newMediaTitle",false));
            // The second copy of 文章主题及大纲, under type "4". Its description differs from the type
            // "2" copy only in a space.
            TemplateDatas.Add(new CreationContentModel("4", "文章主题及大纲", "https://assets.example/website/img/webxzy/create25.png", "为你提供文章主题的新灵感并为其创建推文提纲", "/pages/articleOutline/articleOutline",false));
            TemplateDatas.Add(new CreationContentModel("1", "日报/周报/月报", "https://assets.example/website/img/webxzy/create24.png", "根据工作内容生成日报，周报，月报", "/pages/reports/reports",false));
            TemplateDatas.Add(new CreationContentModel("1", "种草文案", "https://assets.example/website/img/webxzy/create8.png", "根据产品特点，帮你生成复合小红书调性的分享文案（文字更简洁）", "/pages/redBookWriting/redBookWriting",false));
            TemplateDatas.Add(new CreationContentModel("1", "文章开头段", "https://assets.example/website/img/webxzy/create25.png", "一键生成新媒体文章的开头段", "/pages/ArticleStart/ArticleStart",false));

            // Entries continue after a blank line with no change in format; this part belongs to
            // the same list and the same saved JSON.
            TemplateDatas.Add(new CreationContentModel("4", "论文大纲", "https://assets.example/website/img/webxzy/create14.png", "根据论文题目和关键词生成论文大纲", "/pages/paperOutline/paperOutline",false));
            TemplateDatas.Add(new CreationContentModel("4", "论文摘要", "https://assets.example/website/img/webxzy/create13.png", "根据论文题目和关键词生成论文摘要", "/pages/paperAbstract/paperAbstract",false));
            TemplateDatas.Add(new CreationContentModel("4", "论文标题", "https://assets.example/website/img/webxzy/create31.png", "根据关键词生成论文标题", "/pages/paperArtical/paperArtical",false));
            TemplateDatas.Add(new CreationContentModel("2", "文章SEO优化", "https://assets.example/website/img/webxzy/create38.png", "对文章标题和简述进行SEO优化", "/pages/articleSEO/articleSEO",false));
            TemplateDatas.Add(new CreationContentModel("1", "带货视频口播稿", "https://assets.example/website/img/webxzy/create29.png", "带货视频口播稿", "/pages/dyOralDraft/dyOralDraft",false));
            TemplateDatas.Add(new CreationContentModel("2", "文章章节内容", "https://assets.example/website/img/webxzy/create35.png", "讲一个主题句扩写成媒体文章段落", "/pages/articleChapter/articleChapter",false));
            TemplateDatas.Add(new CreationContentModel("3", "视频灵感", "https://assets.example/website/img/webxzy/create19.png", "蹭点热点拍视频？让我们来提供灵感", "/pages/dyInspiration/dyInspiration",false));
            TemplateDatas.Add(new CreationContentModel("1", "营销文案-戳痛点", "https://assets.example/website/img/webxzy/create15.png", "戳中用户痛点，打造爆款产品", "/pages/marketing/marketing",false));
            TemplateDatas.Add(new CreationContentModel("3", "视频吸睛开头", "https://assets.example/website/img/webxzy/create11.png", "用视频的开头黄金5秒，锁定观众的注意力", "/pages/dyAction/dyAction",false));
            // Shares the page path /pages/dyTitle/dyTitle with 标题生成 under type "1", so two cards
            // in different tabs lead to one page.
            TemplateDatas.Add(new CreationContentModel("3", "视频标题", "https://assets.example/website/img/webxzy/create28.png", "快速帮你打造有吸引力的视频标题", "/pages/dyTitle/dyTitle",false));
            TemplateDatas.Add(new CreationContentModel("6", "营销文案-引导下单", "https://assets.example/website/img/webxzy/create16.png", "对文章标题和简述进行SEO优化", "/pages/marketingGuide/marketingGuide",false));
            TemplateDatas.Add(new CreationContentModel("3", "短视频脚本大纲", "https://assets.example/website/img/webxzy/create29.png", "生成vlog、口播稿等短视频的拍摄大纲", "/pages/dyScript/dyScript",false));
            TemplateDatas.Add(new CreationContentModel("3", "视频介绍", "https://assets.example/website/img/webxzy/create36.png", "对文章标题和简述进行SEO优化", "/pages/dyIntroduce/dyIntroduce",false));
            TemplateDatas.Add(new CreationContentModel("6", "“离婚式”广告", "https://assets.example/website/img/webxzy/create18.png", "离婚式广告,接头文案的神", "/pages/adDivorce/adDivorce",false));
            TemplateDatas.Add(new CreationContentModel("5", "产品卖点罗列", "https://assets.example/website/img/webxzy/create6.png", "提炼差异化的产品卖点，让你的产品在同行中脱颖而出", "/pages/productSelling/productSelling",false));
            TemplateDatas.Add(new CreationContentModel("3", "短视频分镜灵感", "https://assets.example/website/img/webxzy/create26.png", "对文章标题和简述进行SEO优化", "/pages/dyStoryboard/dyStoryboard",false));
            TemplateDatas.Add(new CreationContentModel("5", "商品优质好评", "https://assets.example/website/img/webxzy/create17.png", "根据产品特点为你生成超像真人写的好评", "/pages/Productreputation/Productreputation",false));
            TemplateDatas.Add(new CreationContentModel("6", "Slogan广告语", "https://assets.example/website/img/webxzy/create37.png", "为企业、产品、网站生成Slogan", "/pages/adSlogan/adSlogan",false));
            TemplateDatas.Add(new CreationContentModel("6", "广告描述", "https://assets.example/website/img/webxzy/create21.png", "生成一条拥有精准洞察的广告标语", "/pages/adDescribe/adDescribe",false));
            TemplateDatas.Add(new CreationContentModel("6", "广告标语", "https://assets.example/website/img/webxzy/create12.png", "为网站生成元描述，激发用户了解欲", "/pages/adSlogan2/adSlogan2",false));
            TemplateDatas.Add(new CreationContentModel("6", "facebook广告标题", "https://assets.example/website/img/webxzy/create14.png", "为您的Facebook广告创造“标题”", "/pages/facebookTitle/facebookTitle",false));
            TemplateDatas.Add(new CreationContentModel("6", "facebook广告描述", "https://assets.example/website/img/webxzy/create31.png", "为您的Facebook广告生成完美的主要内容", "/pages/facebookDescribe/facebookDescribe",false));
            TemplateDatas.Add(new CreationContentModel("7", "网页大标题", "https://assets.example/website/img/webxzy/create40.png", "为您的网站创建高点击率的大标题", "/pages/WebTitle/WebTitle",false));
            TemplateDatas.Add(new CreationContentModel("7", "公司背景", "https://assets.example/website/img/webxzy/create29.png", "创作一段能引起共鸣的公司背景介绍", "/pages/company/company",false));
            TemplateDatas.Add(new CreationContentModel("7", "产品核心价值", "https://assets.example/website/img/webxzy/create35.png", "一句话阐明产品的核心价值", "/pages/companyKernel/companyKernel",false));
            TemplateDatas.Add(new CreationContentModel("7", "产品核心要点", "https://assets.example/website/img/webxzy/create19.png", "耐克篮球鞋与新一代气垫", "/pages/companyCore/companyCore",false));
            // Types "7" and "8" are mixed together in the order below. Each tab still shows its
            // own cards, because filtering matches the code, not the position.
            TemplateDatas.Add(new CreationContentModel("8", "创意故事", "https://assets.example/website/img/webxzy/create8.png", "帮你续写创意故事", "/pages/storage/storage",false));
            TemplateDatas.Add(new CreationContentModel("8", "人物塑造", "https://assets.example/website/img/webxzy/create30.png", "帮你续写创意故事", "/pages/characterization/characterization",false));
            TemplateDatas.Add(new CreationContentModel("7", "公司或产品起名", "https://assets.example/website/img/webxzy/create27.png", "提供源源不断的起名灵感", "/pages/webNaming/webNaming",false));
            TemplateDatas.Add(new CreationContentModel("4", "雅思大作文", "https://assets.example/website/img/webxzy/create34.png", "根据题目生成雅思写作题答案", "/pages/IELTS/IELTS",false));
            TemplateDatas.Add(new CreationContentModel("4", "学生会活动策划", "https://assets.example/website/img/webxzy/create5.png", "根据主题生成学生会活动策划案", "/pages/studentPlanning/studentPlanning",false));
            TemplateDatas.Add(new CreationContentModel("8", "赛博朋克鬼故事", "https://assets.example/website/img/webxzy/create35.png", "夏天听个鬼故事冷静冷静", "/pages/ghostStories/ghostStories",false));
            // Second card using /pages/dyTitle/dyTitle, in the "热门" tab with a different title and
            // description from the type "3" card.
            TemplateDatas.Add(new CreationContentModel("1", "标题生成", "https://assets.example/website/img/webxzy/create28.png", "快速帮你生成专业的标题", "/pages/dyTitle/dyTitle",false));
            TemplateDatas.Add(new CreationContentModel("8", "疯狂星期四", "https://assets.example/website/img/webxzy/create33.png", "V-ME-50,瞧瞧实力？", "/pages/crazyThursday/crazyThursday",false));
            TemplateDatas.Add(new CreationContentModel("8", "对联", "https://assets.example/website/img/webxzy/create39.png", "替你写一幅对仗工整的对联", "/pages/couplet/couplet",false));
            TemplateDatas.Add(new CreationContentModel("8", "散文", "https://assets.example/website/img/webxzy/create15.png", "为你写一篇文辞优美的散文", "/pages/prose/prose",false));
            TemplateDatas.Add(new CreationContentModel("8", "现代诗", "https://assets.example/website/img/webxzy/create41.png", "根据关键词写一首现代诗", "/pages/modernVerse/modernVerse",false));
            TemplateDatas.Add(new CreationContentModel("8", "废话文学生成器", "https://assets.example/website/img/webxzy/create37.png", "人生有时候需要一些废话，有用的“废话”才不是护眼乱语", "/pages/nonsense/nonsense",false));
            TemplateDatas.Add(new CreationContentModel("1", "餐馆探店文案", "https://assets.example/website/img/webxzy/create17.png", "进行一场开心的探店吧", "/pages/redbookRestaurant/redbookRestaurant",false));
            TemplateDatas.Add(new CreationContentModel("1", "景点打卡文案", "https://assets.example/website/img/webxzy/create14.png", "输入城市或景点的名称，便可得到一篇打卡文案", "/pages/redbookScenic/redbookScenic",false));
            TemplateDatas.Add(new CreationContentModel("1", "概括总结", "https://assets.example/website/img/webxzy/create17.png", "为你生成各个场景下的总结", "/pages/summarize/summarize",false));
            TemplateDatas.Add(new CreationContentModel("1", "发言稿", "https://assets.example/website/img/webxzy/create6.png", "为你编撰演讲稿", "/pages/statement/statement",false));
            TemplateDatas.Add(new CreationContentModel("1", "日程计划", "https://assets.example/website/img/webxzy/create11.png", "为你制定完美计划", "/pages/schedulePlanning/schedulePlanning",false));
            TemplateDatas.Add(new CreationContentModel("1", "社交app个性签名", "https://assets.example/website/img/webxzy/create32.png", "'社交app个性签名", "/pages/social/social",false));
            TemplateDatas.Add(new CreationContentModel("1", "大厨私房菜", "https://assets.example/website/img/webxzy/create22.png", "一键生成各菜系菜单", "/pages/kitchen/kitchen",false));
            TemplateDatas.Add(new CreationContentModel("1", "梦境分析", "https://assets.example/website/img/webxzy/create25.png", "为你的梦境进行详细分解", "/pages/dream/dream",false));

            // Serializes the collection as it is now. Called from the constructor and from the "0"
            // branch of SelectTemplateType, after a clear in both cases, so the stored JSON holds
            // exactly these 62 entries. SelectTemplateType depends on this being the full list.
            UserInfo.UpdateSettingString("templateDatas", JsonConvert.SerializeObject(TemplateDatas));
        }

        /// <summary>
        /// Fills the category tabs. The third argument of each is the string code that
        /// SelectTemplateType compares with each template's type code. "0" means show all, and "1"
        /// to "8" match the type codes used in CreateData.
        /// </summary>
        private void initTemplateTypes()
        {
            // The first tab is the only one whose second argument is true, and its code "0" sends
            // SelectTemplateType to the rebuild branch rather than the filter.
            TemplateTypes.Add(new CreationTypeModel(0, true, "0", "全部", ""));
            // From here the first argument matches the code as a number, for example 1 and "1".
            // Only the string code is read by SelectTemplateType.
            TemplateTypes.Add(new CreationTypeModel(1, false, "1", "热门", ""));
            TemplateTypes.Add(new CreationTypeModel(2, false, "2", "媒体写作", ""));
            TemplateTypes.Add(new CreationTypeModel(3, false, "3", "短视频", ""));
            TemplateTypes.Add(new CreationTypeModel(4, false, "4", "教育(论文)", ""));
            TemplateTypes.Add(new CreationTypeModel(5, false, "5", "电商", ""));
            TemplateTypes.Add(new CreationTypeModel(6, false, "6", "营销广告", ""));
            TemplateTypes.Add(new CreationTypeModel(7, false, "7", "网站", ""));
            TemplateTypes.Add(new CreationTypeModel(8, false, "8", "文学", ""));
        }
        //初始化文档数据
        private void initDocumentDatas()
        {
            // Arguments in order: type, title, local asset path of the icon, description, a
            // numeric string, an empty string, and false. The numeric strings run from "151" to
            // "190" in the same order as the Add calls, with no gaps.
            DocumentDatas.Add(new DocumentsModel("1", "公文写作", "/Assets/Images/gongwen/work_ass_icon_sjzl.png", "用这个模版写出来的公文格式是非常完整的~", "151", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "行政通知", "/Assets/Images/gongwen/work_ass_icon_xztz.png", "输入大概内容，为你输出标准通知", "152", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "工作计划", "/Assets/Images/gongwen/work_ass_icon_gzjh.png", "老板对你刮目想看的时候到了！", "153", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "会议策划方案", "/Assets/Images/gongwen/work_ass_icon_hychfa.png", "精心设计议程，实现信息的有效传递", "154", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "Excel公式表", "/Assets/Images/gongwen/work_ass_icon_excelgzb.png", "根据要求给出公式", "155", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "工作汇报", "/Assets/Images/gongwen/work_ass_icon_gzhb.png", "什么日报周报月报复盘汇报！给你搞定！", "156", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "PPT大纲", "/Assets/Images/gongwen/work_ass_icon_pptdg.png", "您出内容，我给您列出大纲", "157", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "合同模版", "/Assets/Images/gongwen/work_ass_icon_htmb.png", "任何合同模版一键生成", "158", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "大会心得", "/Assets/Images/gongwen/work_ass_icon_dhxd.png", "要交的心得不用愁啦", "159", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "学习总结", "/Assets/Images/gongwen/work_ass_icon_xxzj.png", "是你想要的学习总结", "160", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "演讲稿", "/Assets/Images/gongwen/work_ass_icon_yjg.png", "拯救社恐新人！", "161", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "招标书", "/Assets/Images/gongwen/work_ass_icon_zbs.png", "又称招标通告、招标启事、招标广告", "162", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "简历制作", "/Assets/Images/gongwen/work_ass_icon_jlzz.png", "找工作不用愁写简历咯！", "163", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "整改方案", "/Assets/Images/gongwen/work_ass_icon_zgfa.png", "对存在的问题提出整顿和改善的方法", "164", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "考核总结", "/Assets/Images/gongwen/work_ass_icon_khzj.png", "给你一个标准的考核总结", "165", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "整改报告", "/Assets/Images/gongwen/work_ass_icon_zgbg.png", "对问题或违规行为的纠正措施", "166", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "转正总结", "/Assets/Images/gongwen/work_ass_icon_zzzj.png", "恭喜转正！", "167", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "自查报告", "/Assets/Images/gongwen/work_ass_icon_zcbg.png", "通过内部评估，改进和提升自己", "168", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "考察报告", "/Assets/Images/gongwen/work_ass_icon_kcbg.png", "基于实地观察和数据分析，提供全面反馈", "169", "", false));
            // Uses the same icon path as 公文写作, the first entry, so those two cards show the same
            // image.
            DocumentDatas.Add(new DocumentsModel("1", "搜集资料", "/Assets/Images/gongwen/work_ass_icon_sjzl.png", "让AI成为你的真正朋友", "170", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "倡议书", "/Assets/Images/gongwen/work_ass_icon_cys.png", "AI帮你写份倡议书", "171", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "管理制度", "/Assets/Images/gongwen/work_ass_icon_glzd.png", "激发团队活力，实现组织利益最大化", "172", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "邮件撰写", "/Assets/Images/gongwen/work_ass_icon_yjgx.png", "咱就是说，自己写邮件头疼不？", "173", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "申请报告", "/Assets/Images/gongwen/work_ass_icon_sqbg.png", "向机关、单位领导反映情况的一种好形式", "174", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "感谢信", "/Assets/Images/gongwen/work_ass_icon_gxx.png", "适合任意场景的感谢信书写", "175", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "工作感想", "/Assets/Images/gongwen/work_ass_icon_gzgx.png", "每一次的挑战都塑造更坚韧的意志", "176", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "职称总结", "/Assets/Images/gongwen/work_ass_icon_zczj.png", "评职称工作总结报告", "177", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "润色会议纪要", "/Assets/Images/gongwen/work_ass_icon_rshyjy.png", "输入会议中记录的点，帮你结构化的润色输出", "178", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "应急预案", "/Assets/Images/gongwen/work_ass_icon_yjya.png", "降低事故损失，提前准备预案", "179", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "先进事迹", "/Assets/Images/gongwen/work_ass_icon_xjsj.png", "让英雄的事迹更多人知道！", "180", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "启事文书", "/Assets/Images/gongwen/work_ass_icon_qsws.png", "以简洁、准确的语言传达重要信息", "181", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "主要事迹", "/Assets/Images/gongwen/work_ass_icon_zysj.png", "每一步都精彩，重点在这里掌握！", "182", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "入职报告", "/Assets/Images/gongwen/work_ass_icon_rzbg.png", "新环境，新挑战", "183", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "岗位事迹", "/Assets/Images/gongwen/work_ass_icon_gwsj.png", "工作中的你，卓越表现让人惊艳！", "184", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "心得体会", "/Assets/Images/gongwen/work_ass_icon_xdth.png", "支持输出心得体会的任意主题范文", "185", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "工作总结", "/Assets/Images/gongwen/work_ass_icon_gzzj.png", "我知道你们今天就需要这个！", "186", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "分析报告", "/Assets/Images/gongwen/work_ass_icon_fxbg.png", "提供深入、专业的理解和见解", "187", "", false));
            // Has the same description text as 申请报告 above. Only the title, icon and number tell
            // them apart.
            DocumentDatas.Add(new DocumentsModel("1", "活动方案", "/Assets/Images/gongwen/work_ass_icon_hdfa.png", "向机关、单位领导反映情况的一种好形式", "188", "", false));
            DocumentDatas.Add(new DocumentsModel("1", "检讨书", "/Assets/Images/gongwen/work_ass_icon_jts.png", "对出现的过错进行反思", "189", "", false));
            // Last of the 40 entries, holding the highest number, "190". A new entry added after
            // it would keep the sequence by taking "191".
            DocumentDatas.Add(new DocumentsModel("1", "述职报告", "/Assets/Images/gongwen/work_ass_icon_szbg.png", "不会写述职报告，真正的神器就在这里！", "190", "", false));
        }
    }
}
