// Stand-in for the product's own code: the marketplace procedure inbox, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureInboxModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        /// <summary>
        /// Each node is created and passed to AddChildNode here, so every property is non-null on a
        /// new model. The auto-property setters never call AddChildNode, so a node assigned later
        /// through a setter is not added this way. A new member needs both steps in this
        /// constructor.
        /// </summary>
        public ProcedureInboxModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            State = new StringValueNode();
            AddChildNode(State);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            // The model's only non-string node; each other member is a StringValueNode.
            UnderDecryptionProcess = new BooleanValueNode();
            AddChildNode(UnderDecryptionProcess);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode State { get; set; }

        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public BooleanValueNode UnderDecryptionProcess { get; set; }
    }
}
