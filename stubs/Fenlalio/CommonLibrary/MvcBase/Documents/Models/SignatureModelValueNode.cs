// Stand-in for the maker's framework: a node of the model tree holding a SignatureModel.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SignatureModelValueNode : MVCModelValueNodeBase<SignatureModel>
    {
        public SignatureModelValueNode()
        {
        }

        public SignatureModelValueNode(SignatureModel value)
            : base(value)
        {
        }
    }
}
