/*
 * Holds one file name, set through the constructor or the property.
 */
namespace ArchivalPreservation.Core
{
    public class DownloadContract
    {
        /// <summary>
        /// Null when built with the parameterless constructor.
        /// </summary>
        private string fileName;

        public DownloadContract()
        {
        }

        public DownloadContract(string _fileName)
        {
            this.fileName = _fileName;
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
    }
}
