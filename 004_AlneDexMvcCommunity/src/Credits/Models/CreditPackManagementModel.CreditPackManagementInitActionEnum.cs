namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// InitActions supported by the CreditPackManagement module
    /// </summary>
    public enum CreditPackManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this credit pack management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CreditPackManagement module 
    /// </summary>
    public enum CreditPackManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; after the two date views, the last three filter packs by kind.
        /// </summary>
        Default, LastModifiedCreditPacks, AllCreditPacks, TimestampPacks, FenlalioPacks, GenericPacks
    }
}
