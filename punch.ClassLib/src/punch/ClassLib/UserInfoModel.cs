namespace hyData
{
    /// <summary>
    /// 登录: the phone and password sent to "userlogin", which answers with the name and role.
    /// </summary>
    public class UserInfoModel
    {
        public string 手机号 { get; set; }
        public string 密码 { get; set; }
        public string 移动设备 { get; set; }
        public string 姓名 { get; set; }
        public string 角色 { get; set; }
    }

    /// <summary>
    /// The company lookup's answer (api/workwx/getcorp).
    /// </summary>
    public class 公司名称
    {
        public string 名称 { get; set; }
        public string 编号 { get; set; }
    }
}
