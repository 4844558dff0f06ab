/*
 * Provides the VIP plan list for the purchase page. Three built-in plans appear at once, and a
 * server product query then replaces them whenever it returns a non-null reply.
 */
using velvitra.Api;
using velvitra.Models;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace velvitra.ViewModels
{
    public class VipViewModel
    {
        public ObservableCollection<VipInfoModel> VipInfoModels { get; set; } = new ObservableCollection<VipInfoModel>();
        public VipViewModel()
        {
            getVipInfo();
        }
        private void getVipInfo()
        {
            VipInfoModels.Add(new VipInfoModel(0,"终身会员","winaiw.life","原价688.00","168.00","1200","2",false));
            VipInfoModels.Add(new VipInfoModel(1,"1年会员", "winaiw.year", "原价288.00", "98.00", "12", "2", false));
            // In the built-in list the monthly plan starts selected.
            VipInfoModels.Add(new VipInfoModel(2,"1个月会员", "winaiw.month", "原价80.00", "40.00", "1", "2", true));
            requestVipInfo();
        }
        private async void requestVipInfo()
        {
            JObject requestParameter = await RequestApi.queryProductInfo(null);
            if (requestParameter != null)
            {
                // The list is cleared for any non-null reply, so a reply without type "2" products
                // leaves it empty.
                VipInfoModels.Clear();
                // Products are sorted by quantity, largest first; with quantities 1200, 12 and 1,
                // the 1200 plan is listed first and selected.
                JArray sortedJArray = new JArray(((JArray)requestParameter["product"]).OrderByDescending(obj => (int)obj["quantity"]));
                foreach (JObject item in sortedJArray)
                {
                    // Using the current count as the index keeps indices contiguous while skipping
                    // any product whose type is not "2".
                    var index = VipInfoModels.Count;
                    if (item["productType"].ToString().Equals("2"))
                    {
                        bool ifCheck = false;
                        if (index == 0)
                        {
                            ifCheck = true;
                        }
                        VipInfoModels.Add(new VipInfoModel(index,item["title"].ToString(),item["productId"].ToString(), "原价"+item["price"], item["promotionPrice"].ToString(), item["quantity"].ToString(), item["productType"].ToString(), ifCheck));
                    }
                }
            }
        }
    }
}
