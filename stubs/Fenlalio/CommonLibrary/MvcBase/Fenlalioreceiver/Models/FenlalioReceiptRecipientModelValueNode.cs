// Stand-in for the maker's framework: a node of the model tree holding a FenlalioReceiptRecipientModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FenlalioReceiptRecipientModelValueNode : MVCModelValueNodeBase<FenlalioReceiptRecipientModel>
    {
        public FenlalioReceiptRecipientModelValueNode()
        {
        }

        public FenlalioReceiptRecipientModelValueNode(FenlalioReceiptRecipientModel value)
            : base(value)
        {
        }
    }
}
