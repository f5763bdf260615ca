// A row of the trust query by company codes: a company's code and its trust with its dates and document, which the Companies models adapter names and no file declares
// (its value node beside it).
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class FenlalioTrustByCompanyCodesQueryResultSetModel : MVCModelBase
    {
        public FenlalioTrustByCompanyCodesQueryResultSetModel()
        {
            Code = new StringValueNode();
            AddChildNode(Code);
            FenlalioTrust = new BooleanValueNode();
            AddChildNode(FenlalioTrust);
            FenlalioTrustStartDate = new DateTimeValueNode();
            AddChildNode(FenlalioTrustStartDate);
            FenlalioTrustEndDate = new DateTimeValueNode();
            AddChildNode(FenlalioTrustEndDate);
            FenlalioTrustDocumentId = new Int64ValueNode();
            AddChildNode(FenlalioTrustDocumentId);
        }

        public StringValueNode Code { get; private set; }

        public BooleanValueNode FenlalioTrust { get; private set; }

        public DateTimeValueNode FenlalioTrustStartDate { get; private set; }

        public DateTimeValueNode FenlalioTrustEndDate { get; private set; }

        public Int64ValueNode FenlalioTrustDocumentId { get; private set; }
    }
}
