/*
 * Decides whether a customer category code counts as subcontracting, using regex rules and
 * exception codes from an XML file in the web application's physical folder. ExecutableDir
 * resolves that folder once and caches it, while IsSubcontracting reloads the file on every call.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// This Class has the purpose of  validate the subcontracting process.
    /// </summary>
    public static class SubcontractingValidationHelper
    {
        private static string _executableDir;
        /// <summary>
        /// The first read needs HttpContext.Current with an active request. After that, the path
        /// stays in a static field shared by all later calls.
        /// </summary>
        public static string ExecutableDir
        {
            get
            {
                if (string.IsNullOrEmpty(_executableDir))
                {
                    string applicationDir = HttpContext.Current.Request.PhysicalApplicationPath;
                    var directory = new FileInfo(applicationDir);
                    _executableDir = directory.FullName;
                }

                return _executableDir;
            }
        }

        public static bool IsSubcontracting(string customerCategoryCode)
        {
            // The file name is appended with a backslash, so the path assumes a Windows-style
            // directory.
            var pathToFile = string.Format(@"{0}\SubcontractingCustomerCategoryCodesExceptionsCyvaNex.xml", ExecutableDir);
            var rulesFile = XDocument.Load(pathToFile);

            var rulesList = rulesFile
                .Root
                .Element("Rules")
                .Elements("Regex")
                .Select(x => x.Attribute("expression").Value).ToList();

            var codesList = rulesFile
                .Root
                .Element("Exceptions")
                .Elements("code")
                .Select(x => x.Attribute("name").Value).ToList();

            // Every rule must match, and the first failing pattern returns false. An empty rule
            // list passes every code on to the exception check.
            for (var i = 0; i < rulesList.Count; i++)
            {
                var currentRule = new Regex(rulesList[i]);
                if (!currentRule.IsMatch(customerCategoryCode))
                {
                    return false;
                }
            }
            //Exceptions
            if (codesList.Exists(x => x.Equals(customerCategoryCode)))
            {
                return false;
            }

            return true;
        }
    }
}
