// Stand-in for the maker's framework: the model of the message edit screen: the message edited, where the screen was opened from
// (the previous page, a supplier's or a buyer's dossier, a contract notice) and whether it is the buyer's side.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MessageEditModel : MVCInstanceModelBase
    {
        public MessageModelValueNode Message { get; set; } = new MessageModelValueNode();

        public StringValueNode PreviousContextLabel { get; set; } = new StringValueNode();

        // The supplier's dossier the message was opened from.
        public StringValueNode OpportunityDossierUniqueIdentifier { get; set; } = new StringValueNode();

        // The buyer's dossier the message was opened from.
        public StringValueNode BuyerDossierUniqueIdentifier { get; set; } = new StringValueNode();

        public StringValueNode ContractNoticeUniqueIdentifier { get; set; } = new StringValueNode();

        public BooleanValueNode BuyerSide { get; set; } = new BooleanValueNode();
    }
}
