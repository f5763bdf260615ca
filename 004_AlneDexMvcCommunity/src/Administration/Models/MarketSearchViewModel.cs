namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the Market Search widget
    /// </summary>
    public enum MarketSearchViewInitActionEnum
    {
        /// <summary>
        /// Single is first, so it is the zero value an unset init action takes; MultipleFiltered
        /// has no namesake among the perspectives.
        /// </summary>
        Single, Multiple,MultipleFiltered
    }
    /// <summary>
    /// Perspectives supported by the Market Search widget 
    /// </summary>
    public enum MarketSearchViewPerspectiveEnum
    {
        /// <summary>
        /// Default is first and is the zero value; reordering members changes the numbers stored
        /// for each.
        /// </summary>
        Default, Single, Multiple
    }
}
