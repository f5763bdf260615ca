/*
 * Concrete collection of SkinModelValueNode items; it adds nothing to its generated base.
 */
using System;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinModelValueNodeCollectionValueNode : SkinModelValueNodeCollectionValueNodeGenerated
    {
    }
}
