using System.Collections.Generic;

namespace PROJETO
{
    /// <summary>
    /// A report's file and folder, and under each report file's name the data sources registered for
    /// it with their connection keys.
    /// </summary>
    public class ReportConfiguration
    {
        public string ReportFile;

        public string Path;

        public Dictionary<string, Dictionary<string, string>> DataSources = new Dictionary<string, Dictionary<string, string>>();

        public ReportConfiguration(string reportFile, string path)
        {
            ReportFile = reportFile;
            Path = path;
        }

        public void RegisterDataSource(string reportFile, string dataSource, string key)
        {
            if (!DataSources.ContainsKey(reportFile))
            {
                DataSources[reportFile] = new Dictionary<string, string>();
            }
            DataSources[reportFile][dataSource] = key;
        }
    }
}
