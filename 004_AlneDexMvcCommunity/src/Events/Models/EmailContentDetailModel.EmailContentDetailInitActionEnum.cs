namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailContentDetail module
    /// </summary>
    public enum EmailContentDetailInitActionEnum
    {
        /// <summary>
        /// View is the only member and the zero value of this e-mail content detail type.
        /// </summary>
        View
    }
    /// <summary>
    /// Perspectives supported by the EmailContentDetail module 
    /// </summary>
    public enum EmailContentDetailPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value; Main is the perspective the generated controller falls back to.
        /// </summary>
        Default, Main
    }
}
