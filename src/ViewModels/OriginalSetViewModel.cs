/*
 * Builds the option lists for the rewriting settings page from three sources: the saved
 * APP.OriSetArray, a fixed list of three change modes and a "wirteSetting" dictionary fetched from
 * the server. The constructor starts the fetch without awaiting it. SelectContent and TypeList are
 * therefore filled at once, while StyleContent, ReaderContent, ArticleType and ArticleName stay
 * empty until the reply arrives. Choosing an article type rebuilds ArticleName from that type's
 * list, and loading types or choosing a name writes the chosen title into APP.ArticleString.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace velvitra.ViewModels
{
    internal class OriginalSetViewModel
    {
        public RelayCommandBase SelectSetTypeCommand { get; set; }
        public RelayCommandBase SelectSetNameCommand { get; set; }
        public ObservableCollection<CreationTypeModel> ReaderContent { get; set; } = new ObservableCollection<CreationTypeModel>();
        public ObservableCollection<CreationTypeModel> StyleContent { get; set; } = new ObservableCollection<CreationTypeModel>();

        public ObservableCollection<OriginalModel> ArticleType { get; set; } = new ObservableCollection<OriginalModel>();
        public ObservableCollection<CreationTypeModel> ArticleName { get; set; } = new ObservableCollection<CreationTypeModel>();

        public ObservableCollection<TypeModel> TypeList { get; set; } = new ObservableCollection<TypeModel>();

        public ObservableCollection<OriModel> SelectContent { get; set; } = new ObservableCollection<OriModel>();

        /// <summary>
        /// Holds the raw articleType array from the server reply between initTemplate and
        /// inserTypeName; it stays empty until a fetch succeeds.
        /// </summary>
        JArray sArray = new JArray();

        public OriginalSetViewModel()
        {
            initTemplate();
            initSelect();
            InitTypeList();
            SelectSetTypeCommand = new RelayCommandBase();
            SelectSetTypeCommand.DoCanExcute = new Func<object, bool>((o) => { return true; });
            SelectSetTypeCommand.DoExcute = new Action<object>(SelectTemplateType);
            SelectSetNameCommand = new RelayCommandBase();
            SelectSetNameCommand.DoCanExcute = new Func<object, bool>((o) => { return true; });
            SelectSetNameCommand.DoExcute = new Action<object>(SelectTemplateName);
        }

        private void initSelect()
        {
            JArray jArray = APP.OriSetArray;
            foreach (var item in jArray)
            {
                // Every saved entry gets 0 as its first argument and its JSON text form as the
                // label.
                SelectContent.Add(new OriModel(0, item.ToString()));
            }
        }

        private async void initTemplate()
        {
            JObject paramsObj = new JObject();
            paramsObj.Add("content", "wirteSetting");
            JObject requestParameter = await RequestApi.GetDictInfo(paramsObj);
            // Only a reply with code "200" fills the lists; a null reply or any other code leaves
            // them empty.
            if (requestParameter != null && requestParameter["code"].ToString() == "200")
            {
                // The "data" field holds JSON as text, so it is parsed a second time to reach the
                // style, reader and articleType arrays.
                JObject result = (JObject)JsonConvert.DeserializeObject(requestParameter["data"].ToString());
                JArray styleArray = (JArray)result["style"];    //风格
                JArray readerArray = (JArray)result["reader"];   //读者
                sArray = (JArray)result["articleType"];     //文章格式
                insertData(styleArray, readerArray);
            }
        }

        /// <summary>
        /// o is the position of the clicked type in ArticleType, boxed as an int. ArticleName is
        /// cleared before the check, and it is refilled only when that item's index equals o. Types
        /// loaded by inserTypeName always match, because index is set to the item's position there.
        /// </summary>
        private void SelectTemplateType(object o)
        {
            ArticleName.Clear();
            var source = ArticleType[(int)o];
            if (source.index.ToString() == o.ToString())
            {
                // The stored tokens are round-tripped through JSON to get a JArray. Example: a
                // type whose list is ["A","B","C"] yields names 0 to 2, with "A" checked and
                // written to APP.ArticleString.
                var dataArray = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(source.list));
                for (int i = 0; i < dataArray.Count; i++)
                {
                    var ifcheck = true;
                    if (i == 0)
                    {
                        APP.ArticleString = dataArray[i].ToString();
                    }
                    else
                    {
                        ifcheck = false;
                    }
                    // Unlike inserTypeName, which passes the type's id as the third argument, this
                    // passes the position o.
                    ArticleName.Add(new CreationTypeModel(i, ifcheck, o.ToString(), dataArray[i].ToString(), ""));
                }
            }
        }
        /// <summary>
        /// o is a position in ArticleName, and the title at that position becomes
        /// APP.ArticleString.
        /// </summary>
        private void SelectTemplateName(object o)
        {
            int index= (int)o;
            APP.ArticleString = ArticleName[index].title;
        }
        private void insertData(JArray styleArray, JArray readerArray)
        {
            // Every style and reader entry is created checked; the cast to string expects each
            // element to be a plain JSON string.
            foreach (string item in styleArray)
            {
                StyleContent.Add(new CreationTypeModel(0,true, "0", item,""));
            }

            foreach (string item in readerArray)
            {
                ReaderContent.Add(new CreationTypeModel(0,true, "0", item,""));
            }
            inserTypeName();
        }

        private void inserTypeName()
        {
            for (int i = 0; i < sArray.Count; i++)
            {
                bool istrue;
                JObject item = (JObject)sArray[i];
                // Only the first type is pre-selected, and only its names are loaded into
                // ArticleName, with the first name checked.
                if (i == 0)
                {
                    istrue = true;
                    JArray list2 = (JArray)item["list"];
                    for (int j = 0; j < list2.Count; j++)
                    {
                        var ifcheck = true;
                        if (j == 0)
                        {
                            APP.ArticleString = list2[j].ToString();
                        }
                        else
                        {
                            ifcheck = false;
                        }
                        ArticleName.Add(new CreationTypeModel(j, ifcheck,item["id"].ToString(),list2[j].ToString(),""));
                    }
                }
                else
                {
                    istrue = false;
                }
                // Each type keeps its position i as its index, and SelectTemplateType compares
                // against that value.
                ArticleType.Add(new OriginalModel(i, item["name"].ToString(), item["id"].ToString(), item["content"].ToString(), item["list"].ToArray(), istrue));
            }
        }

        private void InitTypeList()
        {
            String[] typeNameStrings = new string[] {
                "润色",
                "改写",
                "创意"
            };
            for (int i = 0; i < 3; i++)
            {
                var ifCheck = false;
                // A mode is selected when APP.ChangeType equals its position as text ("0", "1" or
                // "2"); any other value leaves all three unselected.
                if (APP.ChangeType==i.ToString())
                {
                    ifCheck = true;
                }
                TypeList.Add(new TypeModel(i, typeNameStrings[i], ifCheck));
            }
        }
    }
}
