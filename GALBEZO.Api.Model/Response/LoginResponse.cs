using System;

namespace GALBEZO.Api.Model.Response
{
    /// <summary>
    /// All fields are strings, including day counts, dates and the admin flag, so callers must
    /// parse them.
    /// </summary>
    public class LoginResponse
    {
        /// <summary>
        /// 锁定天数
        /// </summary>
        public String LockUserDay { get; set; }
        /// <summary>
        /// 锁定日期
        /// </summary>
        public String LockUserDate { get; set; }
        /// <summary>
        /// 最后登录IP
        /// </summary>
        public String LastLoginIp { get; set; }
        /// <summary>
        /// 设备编号
        /// </summary>
        public String DeviceMac { get; set; }
        /// <summary>
        /// 是否是管理员
        /// </summary>
        public String IfAdministration { get; set; }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public String LastLoginDate { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public String UserID { get; set; }
        /// <summary>
        /// 用户人员全面信息
        /// </summary>
        public String Qinuom { get; set; }
    }
}
