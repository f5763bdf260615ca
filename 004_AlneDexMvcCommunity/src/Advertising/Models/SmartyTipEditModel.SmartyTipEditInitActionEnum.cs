namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the SmartyTipEdit module
    /// </summary>
    public enum SmartyTipEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; Display sits beside the edit actions in this one
        /// module.
        /// </summary>
        Create, Update, Display
    }
    /// <summary>
    /// Perspectives supported by the SmartyTipEdit module 
    /// </summary>
    public enum SmartyTipEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so each perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Create, Update, Display,
        Generic = Default
    }
}
