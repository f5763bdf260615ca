namespace AlneDex.Mvc.Community.Help.Models
{
    /// <summary>
    /// InitActions supported by the HelpManagerManagement module
    /// </summary>
    public enum HelpManagerManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this help page management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the HelpManagerManagement module 
    /// </summary>
    public enum HelpManagerManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified is one and All is two, with no active filters.
        /// </summary>
        Default, LastModified, All
    }
}
