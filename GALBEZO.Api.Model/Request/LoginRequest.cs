/*
 * Login request: a user name plus the inherited timestamp, sign and channel type.
 */
using System;

namespace GALBEZO.Api.Model.Request
{
    public class LoginRequest : BaseRequest
    {

        public String UserName { get; set; }
    }
}
