// Stand-in for the maker's framework: a value node holding the event of a receipt (its document sent, received ...).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class ReceiptEventValueNode : EnumValueNodeBase<ReceiptEventDataContract>
    {
    }
}
