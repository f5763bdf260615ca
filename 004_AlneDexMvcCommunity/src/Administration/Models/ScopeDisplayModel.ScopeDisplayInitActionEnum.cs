namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the ScopeDisplayModel module
    /// </summary>
    public enum ScopeDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value, so every value of this type is Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the ScopeDisplayModel module 
    /// </summary>
    public enum ScopeDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member, so this perspective never varies for the scope display
       /// module.
       /// </summary>
       Default
    }

}
