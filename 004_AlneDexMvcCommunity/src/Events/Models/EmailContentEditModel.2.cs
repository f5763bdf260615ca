namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailContentEdit module
    /// </summary>
    public enum EmailContentEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset e-mail content init action reads as
        /// Create.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the EmailContentEdit module 
    /// </summary>
    public enum EmailContentEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so Create and Update are one higher than their init action namesakes.
        /// </summary>
        Default, Create, Update
    }
}
