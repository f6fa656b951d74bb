/*
 * Loads Oracle connection settings and an output directory from an XML file named
 * <fileName>_DB_Config.xml, in the folder held by a given environment variable, and returns them
 * as a connection string and a path. start must run first; until it does, dbConnection and
 * outputPath are built from empty strings. Parsing is a single streaming pass: an opening tag that
 * targetTags accepts becomes the current target, fillDataTarget stores its text into the matching
 * field, and any closing tag clears the target.
 */
using System;


using System.Xml;
using System.IO;

namespace ProcedureProcess
{
    public class DBCon
    {
        /// <summary>
        /// Filled from the OutputPath element; ProcedureProcessCall writes its result file into
        /// this directory.
        /// </summary>
        private string outPutPath ="";
        private string dataSource = "";
        private string DBUser = "";
        private string DBPass = "";

        public void start(string envVar, string fileName)
        {
            var target = "";
            // If the variable is unset this is null, and the concatenation below then yields a
            // path that begins with the separator alone.
            var varPath = Environment.GetEnvironmentVariable(envVar);
            if (File.Exists(varPath + Path.DirectorySeparatorChar + fileName + "_DB_Config.xml"))
            {
                Console.WriteLine(@" ============ Assign values starting   ============ ");
                using (var reader = new XmlTextReader(varPath + Path.DirectorySeparatorChar + fileName + "_DB_Config.xml"))
                {
                    // A null resolver keeps the reader from fetching external DTDs or entities
                    // that the file refers to.
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element.
                                // Attributes are walked past without being read; MoveToElement
                                // then returns the reader to the element, so Name is the tag name.
                                while (reader.MoveToNextAttribute()) // Read the attributes.
                                {
                                }
                                reader.MoveToElement();
                                if (targetTags(reader.Name)) target = reader.Name;
                                break;
                            case XmlNodeType.Text:
                                fillDataTarget(target, reader.Value);
                                break;
                            case XmlNodeType.EndElement:
                                // Because every end tag clears the target, text that appears after
                                // a nested closing tag is not assigned to the outer element.
                                target = "";
                                break;
                        }
                    }
                }
                Console.WriteLine(@" ************ Assign values done.   ************ ");
            }
            else
            {
                Console.WriteLine(@"File not found for this path");
                throw new FileNotFoundException(varPath + Path.DirectorySeparatorChar + fileName + "_DB_Config.xml");
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive, so a tag such as outputPath or DBUSER is ignored.
        /// </summary>
        public bool targetTags(String tagName) {

            // this method will find the tag declared in schema

            if ( tagName.Equals("OutputPath") 
                || tagName.Equals("DBUser") 
                || tagName.Equals("DataSource") 
                || tagName.Equals("DBPass")
                ) return true;
            else return false;
        }

        /// <summary>
        /// An empty or unknown target matches no case and the text is dropped; a repeated tag
        /// overwrites the earlier value.
        /// </summary>
        public void fillDataTarget(String targetTag, String value)
        {
            switch (targetTag)
            {
                case "OutputPath"                       : outPutPath = value; break;
                case "DataSource"                       : dataSource = value; break;
                case "DBUser"                           : DBUser = value; break;
                case "DBPass"                           : DBPass = value; break;
            }
        }

        /// <summary>
        /// return connection string
        /// </summary>
        /// <returns></returns>
        public string dbConnection()
        {
            // With DataSource ORCL and DBUser app this gives "Data Source=ORCL; User Id =
            // app;Password = <DBPass>; ", with each value inserted as stored.
            return "Data Source=" + this.dataSource + "; User Id = " + this.DBUser + ";Password = " + this.DBPass + "; ";
        }

        public string outputPath() {
            return outPutPath;
        }
    }
}
