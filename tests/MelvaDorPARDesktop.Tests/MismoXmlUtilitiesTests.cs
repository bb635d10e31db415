/*
 * Checks that the first PDF in a MISMO message comes back both from a string and from a file, and
 * that a message without a PDF gives null.
 */
using System;
using System.IO;
using System.Text;
using MelvaDor.PARDesktop.Logging;
using MelvaDor.PARDesktop.Utilities;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class MismoXmlUtilitiesTests
    {
        /// <summary>
        /// Arguments alternate MIME type and document text. Each pair becomes one EMBEDDED_FILE
        /// whose text is encoded as ASCII and then Base64, and an odd count throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static string MismoXml(params string[] mimeTypesAndDocuments)
        {
            var xml = new StringBuilder("<MESSAGE><DOCUMENTS>");
            for (int i = 0; i < mimeTypesAndDocuments.Length; i += 2)
            {
                xml.AppendFormat("<EMBEDDED_FILE MIMEType=\"{0}\"><DOCUMENT>{1}</DOCUMENT></EMBEDDED_FILE>",
                                 mimeTypesAndDocuments[i], Convert.ToBase64String(Encoding.ASCII.GetBytes(mimeTypesAndDocuments[i + 1])));
            }
            return xml.Append("</DOCUMENTS></MESSAGE>").ToString();
        }

        [Fact]
        public void TheFirstPdfWinsFromAStringAndFromAFile()
        {
            // The MIME type matches regardless of case, so Application/PDF, the first PDF, wins
            // over the later application/pdf.
            string xml = MismoXml("text/plain", "notes", "Application/PDF", "%PDF-first", "application/pdf", "%PDF-second");
            string file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            var utilities = new MismoXmlUtilities(new Logger());

            Assert.Equal("%PDF-first", Encoding.ASCII.GetString(utilities.GetPDFFromString(xml)));
            Assert.Equal("%PDF-first", Encoding.ASCII.GetString(utilities.GetPDFFromFile(file)));
        }

        [Fact]
        public void NoPdfGivesNull()
        {
            Assert.Null(new MismoXmlUtilities(new Logger()).GetPDFFromString(MismoXml("text/plain", "notes")));
        }
    }
}
