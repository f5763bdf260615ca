namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditPackEdit module
    /// </summary>
    public enum CreditPackEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; no Copy init action matches the CreditPackCopy
        /// perspective.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the CreditPackEdit module 
    /// </summary>
    public enum CreditPackEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; CreditPackCopy is three and has no namesake among the init actions
        /// above.
        /// </summary>
        Default,CreditPackCreate, CreditPackUpdate, CreditPackCopy
    }
}
