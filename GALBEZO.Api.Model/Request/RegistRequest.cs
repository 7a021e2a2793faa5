using System;

namespace GALBEZO.Api.Model.Request
{
    /// <summary>
    /// Does not derive from BaseRequest, so registration carries no timestamp, sign or channel
    /// type.
    /// </summary>
    public class RegistRequest
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        public String UserName { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public String TrueName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public String Pwd { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public String Mobile { get; set; }
    }
}
