namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the FileBaseConfigurationsEdit module
    /// </summary>
    public enum FileBaseConfigurationsEditInitActionEnum
    {
        /// <summary>
        /// Update is first and the zero value, so an unset init action reads as Update, not
        /// Display.
        /// </summary>
        Update, Display
    }
    /// <summary>
    /// Perspectives supported by the FileBaseConfigurationsEdit module 
    /// </summary>
    public enum FileBaseConfigurationsEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so each perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Update, Display
    }

}
