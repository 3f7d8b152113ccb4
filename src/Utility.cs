using System.Web.UI;

namespace PROJETO
{
    public static class Utility
    {
        /// <summary>
        /// When the visitor is not signed in and it is required, ends the response as unauthorized, which
        /// forms authentication turns into a redirect to the login page that carries the ReturnUrl.
        /// </summary>
        public static void CheckAuthentication(Page page, bool required)
        {
            if (required && !page.Request.IsAuthenticated)
            {
                page.Response.StatusCode = 401;
                page.Response.End();
            }
        }
    }
}
