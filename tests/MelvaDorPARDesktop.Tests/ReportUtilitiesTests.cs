/*
 * Builds compound report files with OpenMcdf and runs private steps of ReportUtilities on them
 * through reflection. It checks the licence refusal, the order in which the attachment is looked
 * for, and the PDF read out of a MISMO XML attachment.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using ACI.Framework.FileSystem;
using MelvaDor.PARDesktop.Logging;
using MelvaDor.PARDesktop.Utilities;
using OpenMcdf;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class ReportUtilitiesTests
    {
        /// <summary>
        /// A tracking tag whose stream text is the path of the attachment stream to read.
        /// </summary>
        private const string PdfTagPath = @"\TRACKING\MISMO_ATTACHMENTS\PDF_TAG_PATH.1";

        /// <summary>
        /// A compound file named reportName with a stream of the given text at each tag path.
        /// </summary>
        private static string BuildReport(string reportName, params string[] tagPathsAndTexts)
        {
            // Each report gets its own folder, so two reports can share a name such as Smith.zap.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string reportPath = Path.Combine(folder, reportName);
            using (RootStorage root = RootStorage.Create(reportPath))
            {
                for (int i = 0; i < tagPathsAndTexts.Length; i += 2)
                {
                    string[] names = tagPathsAndTexts[i].Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    Storage storage = root;
                    for (int n = 0; n < names.Length - 1; n++)
                    {
                        Storage child;
                        // An existing storage is reused, so several tags can share \ATTACHMENTS;
                        // the last name in the path becomes the stream.
                        storage = storage.TryOpenStorage(names[n], out child) ? child : storage.CreateStorage(names[n]);
                    }
                    byte[] data = Encoding.ASCII.GetBytes(tagPathsAndTexts[i + 1]);
                    using (CfbStream stream = storage.CreateStream(names[names.Length - 1]))
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
            }
            return reportPath;
        }

        private static string RunStep(string step, string reportPath, params object[] arguments)
        {
            using (var reportFile = new ReportFile(reportPath, LegacyOpenFlags.ReadOnly))
            {
                // A step's first two parameters are the open ReportFile and the report path,
                // followed by the test's own arguments.
                object[] stepArguments = new object[arguments.Length + 2];
                stepArguments[0] = reportFile;
                stepArguments[1] = reportPath;
                arguments.CopyTo(stepArguments, 2);
                var pdf = (byte[])typeof(ReportUtilities).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance)
                                                         .Invoke(new ReportUtilities(new Logger()), stepArguments);
                // A null result stays null; otherwise the bytes are read back as ASCII for
                // comparison.
                return pdf == null ? null : Encoding.ASCII.GetString(pdf);
            }
        }

        [Fact]
        public void SaveAttachmentIsRefusedWithoutALicence()
        {
            string reportPath = BuildReport("Smith.zap", @"\ATTACHMENTS\SmithPDF\ATTACHMENT.1", "%PDF-named");
            string pdfPath = Path.ChangeExtension(reportPath, "pdf");

            // LicenseUtilities.Validate as shown always returns false; SaveAttachment then returns
            // false and writes no PDF.
            Assert.False(new ReportUtilities(new Logger()).SaveAttachment(reportPath, pdfPath));
            Assert.False(File.Exists(pdfPath));
        }

        [Fact]
        public void FindsTheAttachmentByTrackingTagThenReportNameThenScan()
        {
            string tracked = BuildReport("Smith.zap",
                                         PdfTagPath, @"\ATTACHMENTS\Tracked\ATTACHMENT.1",
                                         @"\ATTACHMENTS\Tracked\ATTACHMENT.1", "%PDF-tracked",
                                         @"\ATTACHMENTS\SmithPDF\ATTACHMENT.1", "%PDF-named");
            // The tracking tag points at an existing stream, so its data wins over the SmithPDF
            // attachment.
            Assert.Equal("%PDF-tracked", RunStep("ReadAttachmentFromReport", tracked, "PDF", PdfTagPath));

            string named = BuildReport("Smith.zap",
                                       PdfTagPath, @"\ATTACHMENTS\Missing\ATTACHMENT.1",
                                       @"\ATTACHMENTS\OtherPDF\ATTACHMENT.1", "%PDF-other",
                                       @"\ATTACHMENTS\SmithPDF\ATTACHMENT.1", "%PDF-named");
            // The tracked path is missing, so the report's name decides: Smith.zap leads to
            // SmithPDF, which is chosen over OtherPDF.
            Assert.Equal("%PDF-named", RunStep("ReadAttachmentFromReport", named, "PDF", PdfTagPath));

            string scanned = BuildReport("Jones.zap",
                                         @"\ATTACHMENTS\Old.PDF\ATTACHMENT.1", "%PDF-dotted",
                                         @"\ATTACHMENTS\OtherXML\ATTACHMENT.1", "<xml/>",
                                         @"\ATTACHMENTS\OtherPDF\ATTACHMENT.1", "%PDF-other");
            // There is no tracking tag and no JonesPDF, so the attachments are scanned: Old.PDF
            // and OtherXML are passed over and OtherPDF is read.
            Assert.Equal("%PDF-other", RunStep("ReadAttachmentFromReport", scanned, "PDF", PdfTagPath));

            // A report with no attachments at all gives null.
            Assert.Null(RunStep("ReadAttachmentFromReport", BuildReport("Empty.zap", @"\TRACKING\NOTE.1", "x"), "PDF", PdfTagPath));
        }

        [Fact]
        public void ReadsThePdfInsideTheXmlAttachment()
        {
            string reportPath = BuildReport("Smith.zap",
                                            @"\ATTACHMENTS\SmithXML\ATTACHMENT.1",
                                            MismoXmlUtilitiesTests.MismoXml("application/pdf", "%PDF-in-xml"));

            // The PDF comes out of the Base64 document inside the MISMO message of the SmithXML
            // attachment.
            Assert.Equal("%PDF-in-xml", RunStep("ReadPDFFromMISMOXml", reportPath));
        }
    }
}
