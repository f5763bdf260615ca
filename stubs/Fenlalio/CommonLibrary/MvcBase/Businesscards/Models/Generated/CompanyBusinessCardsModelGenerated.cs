// Stand-in for the maker's framework: the generated base of the company business cards screen's model: the card shown, its type
// and its location, which an including screen sets (part 024's invitation configuration edit, for each invited company).
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class CompanyBusinessCardsModelGenerated : MVCInstanceModelBase
    {
        protected CompanyBusinessCardsModelGenerated()
        {
            Card = new CompanyBusinessCardModelValueNode();
            AddChildNode(Card);
            CardType = new CardTypeValueNode();
            AddChildNode(CardType);
            CardLocation = new CardLocationValueNode();
            AddChildNode(CardLocation);
        }

        public CompanyBusinessCardModelValueNode Card { get; set; }

        public CardTypeValueNode CardType { get; set; }

        public CardLocationValueNode CardLocation { get; set; }
    }
}
