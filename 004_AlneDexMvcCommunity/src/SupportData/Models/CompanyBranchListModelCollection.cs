/*
 * Serializable concrete collection type that adds only a parameterless constructor to its
 * generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [global::System.Serializable]
    public class CompanyBranchListModelCollection : Generated.CompanyBranchListModelCollectionGenerated
    {
        public CompanyBranchListModelCollection()
        {
        }
    }
}
