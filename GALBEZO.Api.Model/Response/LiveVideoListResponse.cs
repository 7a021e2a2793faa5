/*
 * Holds a user name and a game name as one response item.
 */
using System;

namespace GALBEZO.Api.Model.Response
{
    public class LiveVideoListResponse
    {
       public String UserName { get; set; }
       public String GameName { get; set; }
    }
}
