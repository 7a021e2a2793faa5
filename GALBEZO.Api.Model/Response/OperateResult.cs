/*
 * Response envelope of a numeric code and message; the generic subclass also carries typed data.
 */
using System;

namespace GALBEZO.Api.Model.Response
{
    public class OperateResult
    {
        public Int32 ResultCode { get; set; }
        public String ResultMsg { get; set; }
    }

    public class OperateResult<T> : OperateResult
    {
        public T ResultData { get; set; }
    }
}
