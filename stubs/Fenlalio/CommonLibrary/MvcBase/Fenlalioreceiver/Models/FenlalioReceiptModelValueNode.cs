// Stand-in for the maker's framework: a node of the model tree holding a FenlalioReceiptModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FenlalioReceiptModelValueNode : MVCModelValueNodeBase<FenlalioReceiptModel>
    {
        public FenlalioReceiptModelValueNode()
        {
        }

        public FenlalioReceiptModelValueNode(FenlalioReceiptModel value)
            : base(value)
        {
        }
    }
}
