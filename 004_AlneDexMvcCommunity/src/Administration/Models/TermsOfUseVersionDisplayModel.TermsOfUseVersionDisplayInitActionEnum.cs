namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the TermsOfUseVersionDisplayModel module
    /// </summary>
    public enum TermsOfUseVersionDisplayInitActionEnum
    {
        /// <summary>
        /// Index is first and the zero value, so an unset init action reads as Index, not Public.
        /// </summary>
        Index,Public
    }

    /// <summary>
    /// Perspectives supported by the TermsOfUseVersionDisplayModel module 
    /// </summary>
    public enum TermsOfUseVersionDisplayPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, shifting Index to one and Public to two relative to the init
        /// actions.
        /// </summary>
        Default,Index,Public
    }

}
