/*
 * Serializable value node for a company branch list model. One constructor takes no model, and the
 * other passes the model straight to the generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [global::System.Serializable]
    public class CompanyBranchListModelValueNode : Generated.CompanyBranchListModelValueNodeGenerated
    {
        public CompanyBranchListModelValueNode()
        {
        }
        public CompanyBranchListModelValueNode(CompanyBranchListModel value): base(value)
        {
        }
    }
}
