namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailContentManagement module
    /// </summary>
    public enum EmailContentManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this e-mail content management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the EmailContentManagement module 
    /// </summary>
    public enum EmailContentManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified is one and LastCreated is two, with no All view.
        /// </summary>
        Default, LastModified, LastCreated
    }
}
