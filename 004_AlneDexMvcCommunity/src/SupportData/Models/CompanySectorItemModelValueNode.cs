/*
 * Serializable value node for a company sector item model. One constructor takes no model, and the
 * other forwards the model to the generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [global::System.Serializable]
    public class CompanySectorItemModelValueNode : Generated.CompanySectorItemModelValueNodeGenerated
    {
        public CompanySectorItemModelValueNode()
        {
        }
        public CompanySectorItemModelValueNode(CompanySectorItemModel value): base(value)
        {
        }
    }
}
