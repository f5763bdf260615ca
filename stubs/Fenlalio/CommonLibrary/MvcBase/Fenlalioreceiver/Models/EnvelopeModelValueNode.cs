// Stand-in for the maker's framework: a node of the model tree holding a EnvelopeModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EnvelopeModelValueNode : MVCModelValueNodeBase<EnvelopeModel>
    {
        public EnvelopeModelValueNode()
        {
        }

        public EnvelopeModelValueNode(EnvelopeModel value)
            : base(value)
        {
        }
    }
}
