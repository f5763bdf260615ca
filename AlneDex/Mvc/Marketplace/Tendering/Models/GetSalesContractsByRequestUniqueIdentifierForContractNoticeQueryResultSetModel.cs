// Stand-in for the product's own code: a sales contract of a procedure request as the contract notice view's contracts grid shows it (part 024's contract notice view). Its members are those its callers read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel : MVCEntityModelBase
    {
        public GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel()
        {
            ContractValue = new DecimalValueNode();
            AddChildNode(ContractValue);
            AwardedCompany = new StringValueNode();
            AddChildNode(AwardedCompany);
            AwardedCompanyCode = new StringValueNode();
            AddChildNode(AwardedCompanyCode);
            DocumentId = new Int64ValueNode();
            AddChildNode(DocumentId);
            BaseState = new SalesContractStateValueNode();
            AddChildNode(BaseState);
            ProcurementContractUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcurementContractUniqueIdentifier);
            TotalDecimalPlaces = new Int16ValueNode();
            AddChildNode(TotalDecimalPlaces);
            SalesContractCurrency = new StringValueNode();
            AddChildNode(SalesContractCurrency);
        }

        public DecimalValueNode ContractValue { get; set; }

        public StringValueNode AwardedCompany { get; set; }

        public StringValueNode AwardedCompanyCode { get; set; }

        public Int64ValueNode DocumentId { get; set; }

        // The contract's state (its view link is hidden while it is cancelled, rejected or waiting for approval) and the procurement
        // contract it belongs to (the link opens its detail).
        public SalesContractStateValueNode BaseState { get; set; }

        public StringValueNode ProcurementContractUniqueIdentifier { get; set; }

        // The decimals and the currency its value is shown in.
        public Int16ValueNode TotalDecimalPlaces { get; set; }

        public StringValueNode SalesContractCurrency { get; set; }
    }
}
