// Stand-in for the HTML5 report viewer control for Web Forms, whose package no registry here serves.
// It draws no report: it writes, HTML-encoded, the parameters that the page handed it.
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace Telerik.ReportViewer.Html5.WebForms
{
    public class ReportSource
    {
        public Dictionary<string, object> Parameters = new Dictionary<string, object>();
    }

    public class ReportViewer : Control
    {
        public ReportSource ReportSource = new ReportSource();

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<pre>" + HttpUtility.HtmlEncode(new JavaScriptSerializer().Serialize(ReportSource.Parameters)) + "</pre>");
        }
    }
}
