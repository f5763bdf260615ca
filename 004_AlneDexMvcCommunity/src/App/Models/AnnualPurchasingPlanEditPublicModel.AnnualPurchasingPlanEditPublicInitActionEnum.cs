namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// InitActions supported by the AnnualPurchasingPlanEditPublic module
    /// </summary>
    public enum AnnualPurchasingPlanEditPublicInitActionEnum
    {
        /// <summary>
        /// View is the only member and the zero value of this public plan init action type.
        /// </summary>
        View
    }
    /// <summary>
    /// Perspectives supported by the AnnualPurchasingPlanEditPublic module 
    /// </summary>
    public enum AnnualPurchasingPlanEditPublicPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the viewing perspective is named ViewAPP, not View like the init
        /// action.
        /// </summary>
        Default,ViewAPP
    }
}
