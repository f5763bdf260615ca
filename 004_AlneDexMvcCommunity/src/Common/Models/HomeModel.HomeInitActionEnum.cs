namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the Home module
    /// </summary>
    public enum HomeInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the Home module 
    /// </summary>
    public enum HomePerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so the home perspective never varies.
        /// </summary>
        Default
    }

}
