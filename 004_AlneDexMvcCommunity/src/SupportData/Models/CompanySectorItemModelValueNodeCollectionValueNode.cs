/*
 * Serializable concrete value-node collection type that adds only a public parameterless
 * constructor to its generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [global::System.Serializable]
    public class CompanySectorItemModelValueNodeCollectionValueNode : Generated.CompanySectorItemModelValueNodeCollectionValueNodeGenerated
    {
        public CompanySectorItemModelValueNodeCollectionValueNode()
        {
        }
    }
}
