// Stand-in for the maker's framework: the list of receipt events a screen offers (the receipt management's event select).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class ReceiptEventValueNodeCollection : PrimitiveValueNodeCollectionBase<ReceiptEventValueNode, ReceiptEventDataContract?>
    {
    }
}
