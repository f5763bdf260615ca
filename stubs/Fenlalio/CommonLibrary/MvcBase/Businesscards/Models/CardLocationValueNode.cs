// Stand-in for the maker's framework: a value node holding the location of a business card.
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

    [Serializable]
    public class CardLocationValueNode : EnumValueNodeBase<CardLocationDataContract>
    {
        public CardLocationValueNode()
        {
        }

        public CardLocationValueNode(CardLocationDataContract? value)
            : base(value)
        {
        }
    }
}
