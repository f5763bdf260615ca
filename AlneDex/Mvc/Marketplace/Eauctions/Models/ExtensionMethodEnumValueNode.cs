// Stand-in for the product's own code: a value node holding the extension method of an e-auction.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class ExtensionMethodEnumValueNode : EnumValueNodeBase<ExtensionMethodEnumDataContract>
    {
        public ExtensionMethodEnumValueNode()
        {
        }

        public ExtensionMethodEnumValueNode(ExtensionMethodEnumDataContract? value)
            : base(value)
        {
        }
    }
}
