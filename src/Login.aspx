<%-- Stand-in for the sign-in service: accepts the one user in Web.config and sends the visitor back. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected override void OnLoad(System.EventArgs e)
    {
        if (Request.Form["user"] != null && FormsAuthentication.Authenticate(Request.Form["user"], Request.Form["password"]))
        {
            FormsAuthentication.RedirectFromLoginPage(Request.Form["user"], false);
        }
    }
</script>
<!DOCTYPE html>
<html>
<body>
    <form method="post">
        <input name="user" /> <input name="password" type="password" /> <input type="submit" value="Sign in" />
    </form>
</body>
</html>
