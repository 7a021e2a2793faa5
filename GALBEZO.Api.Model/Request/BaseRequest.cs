/*
 * Timestamp, sign and channel-type fields that request classes like LoginRequest inherit.
 */
using System;

namespace GALBEZO.Api.Model.Request
{
    public class BaseRequest
    {
        public String Timestamp { get; set; }
        public String Sign { get; set; }
        public String ChannelType { get; set; }
    }
}
