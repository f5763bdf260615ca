/*
 * Serializable node type for collections of skin menu value nodes, with no members of its own.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [System.Serializable]
    public class SkinMenuModelValueNodeCollectionValueNode : SkinMenuModelValueNodeCollectionValueNodeGenerated
    {
    }
}
