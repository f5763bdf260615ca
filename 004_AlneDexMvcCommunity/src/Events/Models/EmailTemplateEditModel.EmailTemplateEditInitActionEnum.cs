namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailTemplateEdit module
    /// </summary>
    public enum EmailTemplateEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset e-mail template init action reads as
        /// Create.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the EmailTemplateEdit module 
    /// </summary>
    public enum EmailTemplateEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so Create and Update are one higher than their init action namesakes.
        /// </summary>
        Default, Create, Update
    }
}
