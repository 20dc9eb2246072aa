using System;
using System.Configuration;
using System.DirectoryServices;

namespace CheckReg_Windows
{
    /// <summary>
    /// GAL looks a person up in the Global Address List, the company directory, over LDAP. The
    /// directory path comes from the GALPath appSetting. After a successful search the result
    /// lists hold the person's mail address, display name ("Last, First"), first and last name.
    /// </summary>
    public class GAL
    {
        public ResultPropertyValueCollection EmailAddress;
        public ResultPropertyValueCollection DisplayName;
        public ResultPropertyValueCollection FirstName;
        public ResultPropertyValueCollection Lastname;

        //finds the entry whose attribute equals value; false when there is none or the directory
        //cannot be reached, so callers fall back to the user id
        public bool SearchGAL(string value, string attribute)
        {
            try
            {
                using (DirectoryEntry deRoot = new DirectoryEntry(ConfigurationManager.AppSettings["GALPath"]))
                using (DirectorySearcher dsSearch = new DirectorySearcher(deRoot))
                {
                    dsSearch.Filter = "(" + attribute + "=" + value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29") + ")";
                    dsSearch.PropertiesToLoad.AddRange(new string[] { "mail", "displayName", "givenName", "sn" });
                    SearchResult srResult = dsSearch.FindOne();
                    if (srResult == null)
                    {
                        return false;
                    }
                    EmailAddress = srResult.Properties["mail"];
                    DisplayName = srResult.Properties["displayName"];
                    FirstName = srResult.Properties["givenName"];
                    Lastname = srResult.Properties["sn"];
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex);
                return false;
            }
        }
    }
}
