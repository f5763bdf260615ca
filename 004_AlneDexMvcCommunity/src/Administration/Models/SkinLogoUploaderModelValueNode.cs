/*
 * A concrete value node for SkinLogoUploaderModel whose empty and model-taking constructors each
 * just call the matching base constructor.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinLogoUploaderModelValueNode : SkinLogoUploaderModelValueNodeGenerated
    {
        public SkinLogoUploaderModelValueNode() : base()
        {
        }

        public SkinLogoUploaderModelValueNode(SkinLogoUploaderModel value) : base(value)
        {
        }
    }
}
