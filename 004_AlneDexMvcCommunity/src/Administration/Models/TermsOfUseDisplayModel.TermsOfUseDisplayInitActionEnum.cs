namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the TermsOfUseDisplayModel module
    /// </summary>
    public enum TermsOfUseDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the TermsOfUseDisplayModel module 
    /// </summary>
    public enum TermsOfUseDisplayPerspectiveEnum
    {
        /// <summary>
        /// Default is first and the zero value, so it differs from Index, which is one.
        /// </summary>
        Default,Index
    }

}
