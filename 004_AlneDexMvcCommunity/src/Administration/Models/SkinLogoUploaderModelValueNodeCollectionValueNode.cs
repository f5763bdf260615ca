/*
 * A concrete collection value node of SkinLogoUploaderModelValueNode items whose empty constructor
 * adds nothing to the behavior inherited from MVCModelValueNodeCollectionBase.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinLogoUploaderModelValueNodeCollectionValueNode : SkinLogoUploaderModelValueNodeCollectionValueNodeGenerated
    {
        public SkinLogoUploaderModelValueNodeCollectionValueNode()
        {
        }
    }
}
