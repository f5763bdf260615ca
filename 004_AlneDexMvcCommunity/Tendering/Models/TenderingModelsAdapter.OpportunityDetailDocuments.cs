// The part's own code that no file holds: the transforms the opportunity detail's generated controller calls (FillModel,
// OpportunityDetailControllerGenerated.FillModel.cs) on its Init response's financial settings document, the buyer's annual
// purchasing plan and its commercial agreements, each into the model's node value it is given (a new one when there is none): the
// document and the agreements through the framework's and the support data adapter's transforms, the plan member by member.
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static DocumentModel Transform(this DocumentDataContract dc, DocumentModel model)
        {
            return DocumentsModelsAdapter.Transform(model ?? new DocumentModel(), dc);
        }

        public static NodeBase<CommercialAgreementItemModelValueNode> Transform(this CustomListDataContract<CommercialAgreementItemDataContract> dcs, NodeBase<CommercialAgreementItemModelValueNode> list)
        {
            return SupportDataModelsAdapter.Transform(list, dcs);
        }

        public static AnnualPurchasingPlanModel Transform(this AnnualPurchasingPlanDataContract dc, AnnualPurchasingPlanModel model)
        {
            model = model ?? new AnnualPurchasingPlanModel();
            model.Year.Value = dc.Year;
            model.MissionVision.Value = dc.MissionVision;
            model.CurrencyCode.Value = dc.CurrencyCode;
            model.DecimalPlaces.Value = dc.DecimalPlaces;
            model.BudgetMenorQuantia.Value = dc.BudgetMenorQuantia;
            model.BudgetMinimaQuantia.Value = dc.BudgetMinimaQuantia;
            return model;
        }
    }
}
