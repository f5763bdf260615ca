namespace AlneDex.Mvc.Community.Help.Models
{
    /// <summary>
    /// InitActions supported by the HelpManagerEdit module
    /// </summary>
    public enum HelpManagerEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset help page init action reads as Create.
        /// </summary>
        Create, Update, View
    }
    /// <summary>
    /// Perspectives supported by the HelpManagerEdit module 
    /// </summary>
    public enum HelpManagerEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so each help page perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Create, Update, View
    }
}
