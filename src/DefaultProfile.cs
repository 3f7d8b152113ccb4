namespace PROJETO
{
    /// <summary>
    /// The profile's type, set in Web.config.
    /// </summary>
    public class DefaultProfile : System.Web.Profile.ProfileBase
    {
    }
}
