// Stand-in for the product's own code: a buyer's configuration of the comparative analysis (which checks it makes, what it shows), as
// the comparative analysis configuration screen's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ComparativeAnalysisConfigModel : MVCEntityModelBase
    {
        public ComparativeAnalysisConfigModel()
        {
            AddChildNode(BuyerCode);
            AddChildNode(ValidateInternalCode);
            AddChildNode(ValidateMeasurementUnit);
            AddChildNode(ValidateMatchInternalCodeAndUnit);
            AddChildNode(ValidateAwardedQuantity);
            AddChildNode(DisableEditableQuantity);
            AddChildNode(BlockActionsAfterValidationErrors);
            AddChildNode(ShowSupplierGlobalEvaluation);
        }

        // The buyer (company) the configuration is of.
        public StringValueNode BuyerCode { get; set; } = new StringValueNode();

        public BooleanValueNode ValidateInternalCode { get; set; } = new BooleanValueNode();

        public BooleanValueNode ValidateMeasurementUnit { get; set; } = new BooleanValueNode();

        public BooleanValueNode ValidateMatchInternalCodeAndUnit { get; set; } = new BooleanValueNode();

        public BooleanValueNode ValidateAwardedQuantity { get; set; } = new BooleanValueNode();

        public BooleanValueNode DisableEditableQuantity { get; set; } = new BooleanValueNode();

        public BooleanValueNode BlockActionsAfterValidationErrors { get; set; } = new BooleanValueNode();

        public BooleanValueNode ShowSupplierGlobalEvaluation { get; set; } = new BooleanValueNode();

        // Stores the configuration through the tendering support service; the configuration takes the members the service answers as stored.
        public void Persist()
        {
            using (var client = new TenderingSupportServiceClient())
            {
                var response = client.ComparativeAnalysisConfigSave(new ComparativeAnalysisConfigSaveRequestMessage(UserContext.CurrentUserContext) { ComparativeAnalysisConfig = TenderingSupportModelsAdapter.Transform(this) });
                if (response.SavedComparativeAnalysisConfig != null)
                    TenderingSupportModelsAdapter.Transform(this, response.SavedComparativeAnalysisConfig);
            }
        }
    }
}
