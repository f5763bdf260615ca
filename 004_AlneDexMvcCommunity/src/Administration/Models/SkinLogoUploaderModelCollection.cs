/*
 * A concrete collection whose parameterless constructor does nothing, leaving all behavior to
 * SkinLogoUploaderModelCollectionGenerated and NodeBase.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinLogoUploaderModelCollection : SkinLogoUploaderModelCollectionGenerated
    {
        public SkinLogoUploaderModelCollection()
        {
        }
    }
}
