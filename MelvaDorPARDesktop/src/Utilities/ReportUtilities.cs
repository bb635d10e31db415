using ACI.Framework.FileSystem;
using MelvaDor.PARDesktop.Logging;
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace MelvaDor.PARDesktop.Utilities
{
    /// <summary>
    /// Pulls the embedded PDF out of a report file and writes it to disk.
    /// </summary>
    public class ReportUtilities
    {
        #region constants
        private const string AttachmentDataPath = @"\ATTACHMENTS\{0}\ATTACHMENT.1";
        private const string PdfTagPath = @"\TRACKING\MISMO_ATTACHMENTS\PDF_TAG_PATH.1";
        private const string MismoTagPath = @"\TRACKING\MISMO_ATTACHMENTS\MISMO_TAG_PATH.1";
        private const string AttachmentsPath = @"\ATTACHMENTS";
        #endregion constants

        #region members
        private readonly ILogger _logger;
        #endregion members

        #region constructors
        public ReportUtilities(ILogger logger) 
        {
            _logger = logger;
        }
        #endregion constructors

        /// <summary>
        /// Returns false without touching the report when the license check fails. The direct PDF
        /// attachment is tried first, then the PDF inside the XML attachment. The output file is
        /// written only when PDF bytes are found, and an existing file is overwritten.
        /// </summary>
        public bool SaveAttachment(string reportFilePath, string pdfFilePath)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            bool success = false;

            if (LicenseUtilities.Validate())
            {
                using (ReportFile reportFile = new ReportFile(reportFilePath, LegacyOpenFlags.ReadOnly))
                {
                    // need to see if the PDF file is embedded in the report as an attachment tag
                    byte[] pdf = ReadAttachmentFromReport(reportFile, reportFilePath, "PDF", PdfTagPath);

                    // if the PDF data is not in an attachment tag, try reading it from the MISMO XML attachment
                    if (null == pdf)
                    {
                        pdf = ReadPDFFromMISMOXml(reportFile, reportFilePath);
                    }

                    if (pdf != null)
                    {
                        File.WriteAllBytes(pdfFilePath, pdf);
                        success = true;
                    }
                }
            }
            return success;
        }

        private byte[] ReadPDFFromMISMOXml(ReportFile reportFile, string reportFilePath)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            byte[] pdf = null;

            // Get the MISMO XML
            byte[] mismoDataBytes = ReadAttachmentFromReport(reportFile, reportFilePath, "XML", MismoTagPath);

            // If there is MISMO XML data, convert it to string and deseralize it into the PDF and return
            if (mismoDataBytes != null)
            {
                // Decodes with the system ANSI code page. An XML file saved as UTF-8 with
                // non-ASCII text may decode wrongly or fail to parse.
                string mismoXml = Encoding.Default.GetString(mismoDataBytes);
                MismoXmlUtilities mismoXmlUtil = new MismoXmlUtilities(_logger);
                pdf = mismoXmlUtil.GetPDFFromString(mismoXml);
            }
            return pdf;
        }

        private byte[] ReadAttachmentFromReport(ReportFile reportFile, string reportFilePath, string attachmentType, string defaultTagPath)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            string tagPath = GetAttachmentTagPath(reportFile, reportFilePath, attachmentType, defaultTagPath);

            if (!String.IsNullOrEmpty(tagPath))
            {
                ICompoundStream compoundStream = reportFile.ReadStream(tagPath);
                // Reads only from a tag path already confirmed, so the stream should exist. Null
                // raw data gives null instead of an empty array.
                if (compoundStream.RawData != null)
                {
                    return compoundStream.RawData;
                }
            }
            return null;
        }

        /// <summary>
        /// Tries three places in order and returns the first that exists: the path stored in the
        /// tracking tag, an attachment named after the report plus the type (for example "Smith"
        /// from "Smith.zap" with "PDF" gives \ATTACHMENTS\SmithPDF\ATTACHMENT.1), then the first
        /// matching attachment found by scanning.
        /// </summary>
        private string GetAttachmentTagPath(ReportFile reportFile, string reportFilePath, string attachmentType, string defaultTagPath)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            // check for tag path in the default tag path
            string tagPath = GetDefaultTagPath(reportFile, defaultTagPath);
            if (!String.IsNullOrEmpty(tagPath))
            {
                return tagPath;
            }

            // Try filename
            string filename = Path.GetFileNameWithoutExtension(reportFilePath) + attachmentType;
            tagPath = String.Format(AttachmentDataPath, filename);
            if (reportFile.HasTag(tagPath))
            {
                return tagPath;
            }

            // navigate attachments, get first one
            filename = IterateAttachments(reportFile, attachmentType);
            // When the scan finds nothing, the path still formats to \ATTACHMENTS\\ATTACHMENT.1.
            // That string is never empty, so only the HasTag check rejects it.
            tagPath = string.Format(AttachmentDataPath, filename);
            if (!String.IsNullOrEmpty(tagPath) && reportFile.HasTag(tagPath))
            {
                return tagPath;
            }

            // if we get here it means we didn't find a tag path.  return empty string
            return String.Empty;
        }

        /// <summary>
        /// The tracking tag holds another tag path rather than the data. That path is used only
        /// when the tag it points to has non-empty data.
        /// </summary>
        private string GetDefaultTagPath(ReportFile reportFile, string defaultTagPath)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            if (reportFile.HasTag(defaultTagPath))
            {
                // read the data, which contains the reference tag
                string tagPath = reportFile.ReadTagData(defaultTagPath);
                if (!String.IsNullOrEmpty(reportFile.ReadTagData(tagPath)))
                {
                    return tagPath;
                }
            }
            return String.Empty;
        }

        private string IterateAttachments(ReportFile reportFile, string fileType)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            // Changes the current directory of the report file, which later relative lookups would
            // then start from.
            reportFile.ChDir(AttachmentsPath);
            string attachmentName = reportFile.FindFirst("*", FindFirstFlags.FindStream);

            // this weeds out records that don't have the appropriate file type and entries
            // that have a period in the name, which is an invalid data path
            while (!String.IsNullOrEmpty(attachmentName) && (!attachmentName.EndsWith(fileType) || attachmentName.Contains(".")))
            {
                attachmentName = reportFile.FindNext();
            }
            return attachmentName;
        }
    }

}
