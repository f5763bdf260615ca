namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the Help module
    /// </summary>

    public enum HelpInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the Help module 
    /// </summary>
    public enum HelpPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so the help perspective never varies.
        /// </summary>
        Default
    }

}
