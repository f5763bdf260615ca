namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailContentEdit module
    /// </summary>
    public enum EmailContentEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset e-mail content init action reads as
        /// Create; Default is the one the generated controller's link check also reads.
        /// </summary>
        Create, Update, Default
    }
    /// <summary>
    /// Perspectives supported by the EmailContentEdit module 
    /// </summary>
    public enum EmailContentEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so Create and Update are one higher than their init action namesakes;
        /// EmailContentEdit_P1 and _P2 are the names the generated controller opens Create and Update under.
        /// </summary>
        Default, Create, Update, EmailContentEdit_P1 = Create, EmailContentEdit_P2 = Update
    }
}
