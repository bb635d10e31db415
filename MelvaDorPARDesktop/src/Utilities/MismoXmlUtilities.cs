/*
 * Extracts an embedded PDF from MISMO XML, loaded either from a file path or from a string. Both
 * public methods feed GetPDF, which scans every EMBEDDED_FILE element at any depth and picks the
 * first whose MIMEType attribute is application/pdf, ignoring case. ReadPDF then decodes that
 * element's DOCUMENT text from Base64. A null result means there was no matching element or no
 * usable DOCUMENT text.
 */
using MelvaDor.PARDesktop.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MelvaDor.PARDesktop.Utilities
{
    public class MismoXmlUtilities
    {
        #region members
        private readonly ILogger _logger;
        #endregion members

        #region constructors
        public MismoXmlUtilities(ILogger logger)
        {
            _logger = logger;
        }
        #endregion constructors

        public byte[] GetPDFFromFile(string mismoFilePath)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            // A bad path or malformed XML makes Load here, or Parse below, throw, and nothing in
            // this class catches it.
            XElement mismoXmlElement = XElement.Load(mismoFilePath);
            return GetPDF(mismoXmlElement);
        }

        public byte[] GetPDFFromString(string mismoXML)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            XElement mismoXmlElement = XElement.Parse(mismoXML);
            return GetPDF(mismoXmlElement);
        }

        private byte[] GetPDF(XElement mismoXmlElement)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            IEnumerable<XElement> embeddedFileElements = mismoXmlElement.Descendants("EMBEDDED_FILE");
            foreach (XElement embeddedFileElement in embeddedFileElements)
            {
                // The loop returns at the first match, so a later PDF element is never examined,
                // even when this one yields null.
                if (MatchAttributeValue(embeddedFileElement, "MIMEType", "application/pdf"))
                {
                    return ReadPDF(embeddedFileElement);
                }
            }
            return null;
        }

        private byte[] ReadPDF(XElement embeddedFileElement)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            byte[] pdf = null;
            XElement documentElement = embeddedFileElement.Descendants("DOCUMENT").FirstOrDefault();
            if (documentElement != null)
            {
                // Value joins all text beneath DOCUMENT, and text that is not valid Base64 makes
                // FromBase64String throw a FormatException to the caller.
                string documentString = documentElement.Value;
                if (!string.IsNullOrEmpty(documentString))
                {
                    pdf = Convert.FromBase64String(documentString);
                }
            }
            return pdf;
        }

        private bool MatchAttributeValue(XElement element, string attributeName, string matchValue)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            bool match = false;
            XAttribute attributeValue = element.Attribute(attributeName);
            if (attributeValue != null)
            {
                // Both sides are lowered, so MIMEType="Application/PDF" matches, while a missing
                // attribute leaves false.
                if (matchValue.ToLower() == attributeValue.Value.ToLower())
                {
                    match = true;
                }
            }
            return match;
        }
    }
}
