/*
 * An ASP.NET Web Forms page that reads ParamAno, ParamMes and ParamCC from the query string and
 * passes them, along with a report configuration, to a Telerik report viewer. OnInit parses the
 * three values into public double fields and adds them as viewer parameters. OnLoad runs later in
 * the page lifecycle, so the authentication check happens after the parameters are already
 * registered.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace PROJETO.Reports
{
    public partial class RelCCLancamento : System.Web.UI.Page
    {
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)Context.ApplicationInstance;
            }
        }


        protected override void OnLoad(System.EventArgs e)
        {
            Utility.CheckAuthentication(this, true);
        }

        protected override void OnInit(System.EventArgs e)
        { 
            
            
            try
            {
                ParamAno = System.Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamAno"]);
                

            }
            catch
            {
            }
            
            try
            {
                ParamMes = System.Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamMes"]);
                

            }
            catch
            {
            }
            
            try
            {
                ParamCC = System.Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamCC"]);
                

            }
            catch
            {
            }
            
            // Registers the .trdx file and each data source under the key "idvaltalor"; the file
            // name must match the first argument exactly, or that report gets no data.
            ReportConfiguration config = new ReportConfiguration("RelCCLancamento.trdx", "~/Finaneiro/CentroCusto/Pasta/");
            config.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_RelLancamentos", "idvaltalor");
            config.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_DadosCentroCusto", "idvaltalor");
            config.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_DadosIgreja", "idvaltalor");
            config.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_", "idvaltalor");
            // The configuration object travels to the report as an ordinary parameter named
            // GV_REPORT_CONFIGURATION.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);

			// Each value is passed under its query name with a GV_PARAM_ prefix, so ?ParamMes=3
			// becomes GV_PARAM_ParamMes = 3.0.
			TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", ParamAno);
			
			TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", ParamMes);
			
			TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamCC", ParamCC);
			
        }
        
        /// <summary>
        /// These field initializers run at construction, before OnInit, so 0 is the value the
        /// report receives whenever parsing fails.
        /// </summary>
        public Double ParamAno = 0;
        
        public Double ParamMes = 0;
        
        public Double ParamCC = 0;
        
    }
    
    
}
