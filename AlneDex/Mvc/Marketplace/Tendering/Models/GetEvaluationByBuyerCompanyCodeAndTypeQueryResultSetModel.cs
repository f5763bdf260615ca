// Stand-in for the product's own code: a row of the buyer company's evaluations of a type (the connect evaluations), as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel : MVCModelBase
    {
        public GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel()
        {
            CompanyCodeEvaluated = new StringValueNode();
            AddChildNode(CompanyCodeEvaluated);
            SupplierEvaluation = new DecimalValueNode();
            AddChildNode(SupplierEvaluation);
            Type = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTypeValueNode();
            AddChildNode(Type);
        }

        public StringValueNode CompanyCodeEvaluated { get; set; }

        public DecimalValueNode SupplierEvaluation { get; set; }

        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTypeValueNode Type { get; set; }
    }
}
