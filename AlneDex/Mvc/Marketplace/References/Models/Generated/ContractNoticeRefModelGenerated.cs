// Stand-in for the product's own code: the generated base of a reference to a contract notice (its request and the buyer's procedure
// profile instance), as part 024's dossier widgets and opportunity work area read it.
namespace AlneDex.Mvc.Marketplace.References.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ContractNoticeRefModelGenerated : MVCEntityModelBase
    {
        protected ContractNoticeRefModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            RequestReference = new StringValueNode();
            AddChildNode(RequestReference);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            MessageBoxBuyerDossierAddress = new StringValueNode();
            AddChildNode(MessageBoxBuyerDossierAddress);
            ContractNoticeState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
            AddChildNode(ContractNoticeState);
            ManagingAuthorityCompanyCode = new StringValueNode();
            AddChildNode(ManagingAuthorityCompanyCode);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The buyer's procedure profile instance.
        public StringValueNode PPI { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public StringValueNode RequestReference { get; set; }

        public StringValueNode RequestName { get; set; }

        // The address of the message box of the buyer's dossier (where a supplier's general messages go).
        public StringValueNode MessageBoxBuyerDossierAddress { get; set; }

        // The contract notice's state (the opportunity work area tells a cancelled request by it).
        public Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode ContractNoticeState { get; set; }

        // The company code of the contract notice's managing authority (part 024's negotiation reply edit shows its business card).
        public StringValueNode ManagingAuthorityCompanyCode { get; set; }
    }
}
