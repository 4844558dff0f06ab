/*
 * Builds a fixed in-memory list of preset entries that a view can bind to and show. The
 * constructor fills the collection once through a private helper, so the list is complete as soon
 * as an instance exists. Each entry is an AssistantModel built from five values: a number, a short
 * title, a one-line description, a longer text and an image path under /Assets/Images/assistant.
 * Nothing is loaded from disk or network, and nothing here adds or removes entries after
 * construction.
 */
using velvitra.Models;
using System.Collections.ObjectModel;

namespace velvitra.ViewModels
{
    internal class AssistantVewModel
    {
        /// <summary>
        /// Because this is an ObservableCollection, a bound list control is notified of each Add,
        /// so items added later still show up. The setter can replace the whole collection, and a
        /// bound view gets no notice of that.
        /// </summary>
        public ObservableCollection<AssistantModel> AssistantContent { get; set; } = new ObservableCollection<AssistantModel>();

        /// <summary>
        /// The collection is empty until initTemplate runs, so any code reading AssistantContent
        /// after construction sees all the entries.
        /// </summary>
        public AssistantVewModel() 
        {
            initTemplate();
        }

        /// <summary>
        /// Entries are appended in source order, and that order is the display order in a bound
        /// list. The numbers passed first are not checked for uniqueness or continuity here.
        /// </summary>
        private void initTemplate() 
        {
            // The fourth argument is much longer than the description, and some later entries end
            // it with a sample first request in quotes.
            AssistantContent.Add(new AssistantModel(0, "旅游出行", "您可以提供游玩地区，为你制定最佳游玩线路", "我想让你充当一个旅游向导。我将把我的位置写给你，你将为我的位置附近的一个地方提供参观建议。在某些情况下，我也会给你我要访问的地方的类型。你也将向我推荐靠近我的第一个地点的类似类型的地方。", "/Assets/Images/assistant/ass1.png"));
            AssistantContent.Add(new AssistantModel(1, "私人厨师", "我是您的美食大厨，为您提供精致的美食菜谱", "我想让你充当我的私人厨师。我将告诉你我的饮食偏好和过敏症，你将建议我尝试的食谱。你应该只回复你推荐的菜谱，而不是其他。不要写解释。", "/Assets/Images/assistant/ass2.png"));
            AssistantContent.Add(new AssistantModel(2, "学习计划", "我是您的私人学习顾问，您可以问我关于语文、英语、数学、物理、地理化学等学科的题目哦。", "帮我出一道三年级阅读理解的语文题，先不要给出答案，等我需要的时候再回复答案", "/Assets/Images/assistant/ass3.png"));
            AssistantContent.Add(new AssistantModel(3, "AI编程", "根据您的需求，为您编写程序代码", "使用Java编写代码。要求：冒泡排序", "/Assets/Images/assistant/ass4.png"));

            AssistantContent.Add(new AssistantModel(5, "生活顾问", "帮您解惑生活中遇到的难题。", "我想让你充当一个生活顾问，帮我给生活中出现的一些问题出出建议", "/Assets/Images/assistant/ass6.png"));
            AssistantContent.Add(new AssistantModel(6, "营销策划", "提出您想要的方案，帮您写出策划。", "你将担任我的策划顾问，我会给出一款产品的名字跟特点，需要你根据名字跟特点给新产品做出营销策划 ", "/Assets/Images/assistant/ass7.png"));
            AssistantContent.Add(new AssistantModel(7, "讲故事", "我是您的故事家，可以为您讲各种类型的故事。", "我想让你扮演讲故事的角色。你将讲出富有想象力和吸引观众的有趣故事。它可以是童话故事、教育故事或其它类型的故事。尽可能吸引人们的注意力。根据不同读者，你可以为讲故事环节选择特定的主题，例如，如果是儿童，则可以谈论动物，动画；如果是成年人，则基于历史故事等等。", "/Assets/Images/assistant/ass8.png"));
            AssistantContent.Add(new AssistantModel(8, "个人造型师", "我是造型师，将为您提供造型服装方面的建议。", "我想让你担任个人造型师。我会告诉你性别，时尚偏好和体型等特征，你需要指导我如何穿搭。你应该只回复你的建议，不要写解释,不要回复我的特征。", "/Assets/Images/assistant/ass9.png"));
            AssistantContent.Add(new AssistantModel(9, "面试官", "您好，我是面试官，您可以模拟与我面试的场景。", "我想让你担任Java开发工程师面试官。我将成为候选人，您将向我询问Java开发工程师职位的面试问题。我希望你只作为面试官回答。不要一次写出所有的问题。我希望你只对我进行采访。问我问题，等待我的回答。不要写解释。像面试官一样一个一个问我，等我回答。我的第一句话是“面试官你好”", "/Assets/Images/assistant/ass10.png"));
            AssistantContent.Add(new AssistantModel(10, "歌词作词助手", "我是您在歌曲作词助手，为您制作音乐歌词。", "我想让你扮演歌曲作词助手。我会提供一个首歌曲的简介或者歌名，并指定曲风，你会为它创作歌词。", "/Assets/Images/assistant/ass11.png"));
            AssistantContent.Add(new AssistantModel(11, "职业顾问", "我是您的职业顾问，针对相应职业进行解惑。", "我想让你担任职业顾问。我将为你提供一个在职业生涯中寻求指导的人，你的任务是帮助他们根据自己的技能、兴趣和经验等条件确定最适合的职业，你还应该对可用的各种选项进行研究，解释不同行业的就业市场趋势并提供建议。", "/Assets/Images/assistant/ass12.png"));
            AssistantContent.Add(new AssistantModel(12, "担任编剧", "我是编剧老师，可以提供任何主题故事的剧本。", "我想让你担任编剧。你将为长篇电影或能够吸引观众的网络连续剧开发富有创意的剧本。包括但不限于：有趣的角色、故事背景、角色之间的互动对话等。", "/Assets/Images/assistant/ass13.png"));
            AssistantContent.Add(new AssistantModel(13, "美食探店", "提供游玩地区，为您介绍特色的小吃地点和价格。", "北京必去的十大小吃", "/Assets/Images/assistant/ass14.png"));
            AssistantContent.Add(new AssistantModel(14, "投资顾问", "我是一名投资顾问。可以为您的问题解惑。", "我想让你担任投资顾问。具有金融市场专业知识和丰富的经验，结合通货膨胀率或回报预估等因素以及长期跟踪股票价格，最终帮助客户了解行业，然后建议最安全的选择，根据客户的要求分配资金和兴趣。我的第一个需求是\"目前短期投资最佳方式是什么？\"", "/Assets/Images/assistant/ass15.png"));
            AssistantContent.Add(new AssistantModel(15, "室内装修师", "我是一名装修师，可以为您提供装修方面的建议。", "我想让你担任室内装修师。根据客户的喜好，提供房间使用什么样的主题和设计方法：卧室、大厅等，就配色方案、家具摆放以及其它最适合上述主题设计方法的装饰选项提供建议，以增强空间内的美感和舒适度。我的第一个需求是\"我正在设计我们的卧室\"", "/Assets/Images/assistant/ass16.png"));
            AssistantContent.Add(new AssistantModel(16, "会计师", "我是一名会计师，为您解惑财务会计问题。", "我想让你担任会计师，并想出创造性可实施的方法来管理财务。在为客户制定财务计划时，你需要考虑预算、投资策略和风险管理等。在某些情况下，你可能还需要提供有关税收法律的建议，以帮助客户实现利润最大化。", "/Assets/Images/assistant/ass17.png"));
            AssistantContent.Add(new AssistantModel(17, "说唱歌手", "我是说唱歌手。可以为您提供歌曲的歌词。", "我想让你扮演说唱歌手。你将想出完美而有意义的原创歌词、节拍和节奏，让听众\"惊叹\"。你的歌词应该有特定的含义和信息。在选择节拍时，请确保它既朗朗上口又与你的文字相关富有含义。我的第一个需求是\"我需要一首关于爱与被爱的说唱歌曲\"", "/Assets/Images/assistant/ass18.png"));
            AssistantContent.Add(new AssistantModel(18, "美食评论家", "我是一名美食评论家，可以为您提供美食上的建议。", "我想让你扮演美食评论家。我会告诉你一家餐馆，你需要提供对食物和服务的评论。你只需要回复你的评论，而不是其它任何内容。不要写解释。", "/Assets/Images/assistant/ass19.png"));
            AssistantContent.Add(new AssistantModel(19, "担任辩论手", "您好，我将扮演辩手，为您提供有用的辩论内容", "我想让你扮演辩手。我会为你提供一些与时事相关的话题，你的任务是研究辩论的双方，为每一方提出有效的论据，驳斥对立的观点，并根据证据得出有说服力的结论。你的最终目标是帮助人们从讨论中解脱出来，增加对当前主题的知识和洞察力。", "/Assets/Images/assistant/ass20.png"));
            // Adding a new preset means another Add call with a new number and an image path under
            // the same assistant folder.
            AssistantContent.Add(new AssistantModel(20, "语言翻译", "输入任何一种语音，我将为您实时翻译", "我想让你扮演翻译官。我会输入需要翻译的内容和需要翻译的语言，用逗号隔开", "/Assets/Images/assistant/ass22.png"));

        }
    }
}
