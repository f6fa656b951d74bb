/*
 * Reads an XML configuration file located by a directory and a config name, and either lists its
 * top-level element names or returns the page number and rectangle values stored under one named
 * element. Both public methods rebuild the same path and load the whole file on every call, so a
 * caller looping over names reparses the file once per name. Errors are written to a log file in
 * the configuration directory instead of being thrown, and callers see them only as an empty array
 * or a false result.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TelreNo
{
	internal class PDFConfigReader
    {
        // *************************************************************
        // LITERAL CONSTANTS
        // *************************************************************
        private const String XML_PDF_ROOT_NODE = "EvlevexPDFCfg";
        /// <summary>
        /// Child element names looked up under an object element; they are compared with
        /// case-sensitive equality, unlike the object name itself.
        /// </summary>
        private const String XML_OBJ_PNO = "PageNo";
        private const String XML_OBJ_XPOS = "XPos";
        private const String XML_OBJ_YPOS = "YPos";
        private const String XML_OBJ_WIDTH = "Width";
        private const String XML_OBJ_HEIGHT = "Height";
        // *************************************************************

        public string[] GetObjectNames(string strCfgLocation, string strConfigName)
        {
            // With location cfg and name Invoice this builds cfg/PDF_Invoice_Config.xml on a
            // system whose separator is a slash.
            string strPDFXmlFile = strCfgLocation + System.IO.Path.DirectorySeparatorChar + "PDF_" + strConfigName + "_Config.xml";
            Logger objLogger = new Logger(strCfgLocation);

            List<string> listOfObjectNames = new List<string>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external resources such as DTDs or
                // entities referenced by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strPDFXmlFile);

                XmlElement root = xmlDoc.DocumentElement;
                if (root != null && root.ChildNodes.Count > 0)
                {
                    foreach (XmlNode childNode in root.ChildNodes)
                    {
                        // Only comments are skipped; any other non-element child of the root, such
                        // as a text node, would add its node name, for example #text.
                        if (childNode.NodeType == XmlNodeType.Comment)
                        {
                            continue;
                        }
                        listOfObjectNames.Add(childNode.Name);
                    }
                }
                return listOfObjectNames.ToArray();
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception inside GetObjectNames : " + ex.Message);
                // Returns whatever names were gathered before the exception, which callers treat
                // as an error when the array is empty.
                return listOfObjectNames.ToArray();
            }
        }

        public bool LoadCfgGivenObject(string strCfgLocation, string strConfigName, string strObjectName, out string strPageNo, out string strXPOS, out string strYPOS, out string strWidth, out string strHeight)
        {
            string strPDFXmlFile = strCfgLocation + System.IO.Path.DirectorySeparatorChar + "PDF_" + strConfigName + "_Config.xml";
            Logger objLogger = new Logger(strCfgLocation);
            // Out parameters start empty, so a missing child element or an unmatched object name
            // yields empty strings rather than null.
            strXPOS = "";
            strYPOS = "";
            strWidth = "";
            strHeight = "";
            strPageNo = "";
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strPDFXmlFile);

                XmlElement root = xmlDoc.DocumentElement;
                if (root != null && root.ChildNodes.Count > 0)
                {
                    foreach (XmlNode contextNode in root.ChildNodes)
                    {
                        // Object names match case-insensitively; if several elements match, values
                        // from later ones overwrite earlier ones.
                        if (contextNode.Name.ToUpper() != strObjectName.ToUpper())
                        {
                            continue;
                        }
                        else
                        {
                            foreach (XmlNode childNode in contextNode.ChildNodes)
                            {
                                //Just to make sure we are excluding comments
                                if (childNode.NodeType == XmlNodeType.Comment)
                                {
                                    continue;
                                }

                                // Children with any other name are ignored.
                                if (childNode.Name == XML_OBJ_PNO)
                                    strPageNo = childNode.InnerText;
                                else if (childNode.Name == XML_OBJ_XPOS)
                                    strXPOS = childNode.InnerText;
                                else if (childNode.Name == XML_OBJ_YPOS)
                                    strYPOS = childNode.InnerText;
                                else if (childNode.Name == XML_OBJ_WIDTH)
                                    strWidth = childNode.InnerText;
                                else if (childNode.Name == XML_OBJ_HEIGHT)
                                    strHeight = childNode.InnerText;
                            }
                        }
                    }
                }
                // True means only that the file loaded and was scanned, even if no element matched
                // strObjectName.
                return true;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception inside LoadSPConfiguration : " + ex.Message);
                return false;
            }
        }
    }
}
