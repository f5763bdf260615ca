// Stand-in for the product's own code: the generated base of the marketplace list of contract documents (part 024's request contract
// documents screen): its documents, whether the procedure's documents are paid for, their price and payment information (its id and version: the entity base's).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ContractDocListModelGenerated : MVCEntityModelBase
    {
        protected ContractDocListModelGenerated()
        {
            AddChildNode(ContractDocuments = new ContractDocumentModelValueNodeCollectionValueNode());
            AddChildNode(IsPaid = new BooleanValueNode());
            AddChildNode(Price = new DecimalValueNode());
            AddChildNode(PaymentInfo = new StringValueNode());
        }

        public ContractDocumentModelValueNodeCollectionValueNode ContractDocuments { get; set; }

        public BooleanValueNode IsPaid { get; set; }

        public DecimalValueNode Price { get; set; }

        public StringValueNode PaymentInfo { get; set; }
    }
}
