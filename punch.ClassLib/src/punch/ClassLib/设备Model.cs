namespace punch.Data
{
    /// <summary>
    /// A phone bound to a company, sent to the hub's "关联公司".
    /// </summary>
    public class 设备Model
    {
        public string uuid { get; set; }
        public string 公司名称 { get; set; }
        public string 公司编号 { get; set; }
        public string 手机号 { get; set; }
        public string 应用 { get; set; }
        public string 品牌 { get; set; }
        public string 姓名 { get; set; }
        public string 移动设备 { get; set; }
    }
}
