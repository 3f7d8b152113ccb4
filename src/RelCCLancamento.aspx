<%@ Page Language="C#" CodeBehind="RelCCLancamento.aspx.cs" Inherits="PROJETO.Reports.RelCCLancamento" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.ReportViewer.Html5.WebForms" Assembly="Telerik.ReportViewer.Html5.WebForms" %>
<!DOCTYPE html>
<html>
<head>
    <link id="commonCss" runat="server" rel="stylesheet" href="Styles/Common.css" />
    <link id="skinCss" runat="server" rel="stylesheet" href="Styles/Skin.css" />
</head>
<body>
    <form id="form1" runat="server">
        <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
    </form>
</body>
</html>
