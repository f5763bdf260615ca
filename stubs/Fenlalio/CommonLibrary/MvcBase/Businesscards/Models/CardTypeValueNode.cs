// Stand-in for the maker's framework: a value node holding the type of a business card.
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

    [Serializable]
    public class CardTypeValueNode : EnumValueNodeBase<CardTypeDataContract>
    {
        public CardTypeValueNode()
        {
        }

        public CardTypeValueNode(CardTypeDataContract? value)
            : base(value)
        {
        }
    }
}
