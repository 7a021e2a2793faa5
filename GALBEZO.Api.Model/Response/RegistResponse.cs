/*
 * Empty response type that declares no members, so it carries no data.
 */
namespace GALBEZO.Api.Model.Response
{
    public class RegistResponse
    {
    }
}
