namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditPackDisplayModel module
    /// </summary>
    public enum CreditPackDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this credit pack display type is Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the CreditPackDisplayModel module 
    /// </summary>
    public enum CreditPackDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so credit pack display has one perspective.
       /// </summary>
       Default
    }

}
