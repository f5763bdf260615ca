namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyRegistrationConfirmationEdit module
    /// </summary>
    public enum CompanyRegistrationConfirmationEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset init action reads as Create, not View.
        /// </summary>
        Create, Update, View
    }
    /// <summary>
    /// Perspectives supported by the CompanyRegistrationConfirmationEdit module 
    /// </summary>
    public enum CompanyRegistrationConfirmationEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so each confirmation perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Create, Update, View
    }
}
