namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the EldeDexManagement module
    /// </summary>
    public enum EldeDexManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value; the type name spells CA in capitals.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the EldeDexManagement module 
    /// </summary>
    public enum EldeDexManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; this list offers MostRecent where sibling lists use LastModified.
        /// </summary>
        Default,MostRecent,All
    }
}
