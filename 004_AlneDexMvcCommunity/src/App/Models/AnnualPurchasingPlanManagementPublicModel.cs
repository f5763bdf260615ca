namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// InitActions supported by the AnnualPurchasingPlanManagementPublic module
    /// </summary>
    public enum AnnualPurchasingPlanManagementPublicInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this public plan management init action
        /// type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AnnualPurchasingPlanManagementPublic module 
    /// </summary>
    public enum AnnualPurchasingPlanManagementPublicPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Index here is one while the Index init action is zero.
        /// </summary>
        Default, Index
    }
}
