// Stand-in for the maker's framework: a node of the model tree holding a FenlalioReceiptAttachmentModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FenlalioReceiptAttachmentModelValueNode : MVCModelValueNodeBase<FenlalioReceiptAttachmentModel>
    {
        public FenlalioReceiptAttachmentModelValueNode()
        {
        }

        public FenlalioReceiptAttachmentModelValueNode(FenlalioReceiptAttachmentModel value)
            : base(value)
        {
        }
    }
}
