namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailTemplateManagement module
    /// </summary>
    public enum EmailTemplateManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this e-mail template management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the EmailTemplateManagement module 
    /// </summary>
    public enum EmailTemplateManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified is one and LastCreated is two, with no All view.
        /// </summary>
        Default, LastModified, LastCreated
    }
}
