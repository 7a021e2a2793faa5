using System;

namespace GALBEZO.Api.Model.Request
{
    /// <summary>
    /// Not a BaseRequest; iflive codes: 1 live start, 11 live end, 10 recording start, 20 recording
    /// end.
    /// </summary>
    public class StartLiveRequest
    {
        /// <summary>
        /// 架流服务器用来建分支的用户名（TraceID）
        /// </summary>
        public String username { get; set; }
        /// <summary>
        /// 1 直播开始10 录制开始 20 录制结束11 直播结束
        /// </summary>
        public String iflive { get; set; }
        /// <summary>
        /// 直播视频标题名称
        /// </summary>
        public String gamename { get; set; }
    }
}
