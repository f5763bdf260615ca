namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the ScopeManagement module
    /// </summary>
    public enum ScopeManagementInitActionEnum
    {
       /// <summary>
       /// Index is the only member, so an unset init action and Index are the same value.
       /// </summary>
       Index
    }
    /// <summary>
    /// Perspectives supported by the ScopeManagement module 
    /// </summary>
    public enum ScopeManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value; the two language views follow it in declaration order,
        /// numbered one and two.
        /// </summary>
        Default, LastModifiedHorizontalLanguages,AllHorizontalLanguages
    }
}
