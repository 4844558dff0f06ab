/*
 * Holds one consumption record as strings; with only the default constructor, values are set
 * through the properties.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 一条消费记录
    /// </summary>
    public class RecordsOfConsumptionModle
    {
        public string tradeno { get; set; }
        public string fee { get; set; }
        public string title { get; set; }
        public string time { get; set; }
    }
}
