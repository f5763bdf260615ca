// Stand-in for the product's own code (not in the first commit): the concrete controller of the plan edit's dialog relating an
// acquisition with procedures (RelateWithProcedureSupport), which its generated base lacks, completing it as the acquisition dialog's
// controller completes its own, with only what its actions need. It works on the plan edit's model and the acquisition the edit opened
// it on (AcquisitionToRelateWithProcedure). Relate and the search list the buyer dossiers that the business-line Tendering service
// finds holding the words typed (BuyerDossierSearch; no words: all); a row's box selects its dossier or leaves it; Confirm relates
// the acquisition with each dossier selected through the marketplace App service (AddPlannedAcquisitionToBuyerDossier), adds them to
// the acquisition's related procedures on the edit's model, closes and calls the edit back to draw its acquisitions again.
namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.SOA;

    public class RelateWithProcedureSupportController : RelateWithProcedureSupportControllerGenerated
    {
        public override StepMetaDataModel CurrentStep
        {
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get { return Model.CurrentAnnualPurchasingPlan.Value; }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get { return Model.TaskApprovalModelKey; }
            set { Model.TaskApprovalModelKey.Value = value.Value; }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return null; }
        }

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
        }

        protected override void InitModelInternal()
        {
        }

        /// <summary>Opens the dialog on the procedures found for the words typed (no difference to confirm yet).</summary>
        protected override ActionResult RelateInternal()
        {
            Model.ShowRelatedProceduresConfirmDifferentCategoriesMessage.Value = false;
            Model.ShowRelatedProceduresConfirmDifferentTypesMessage.Value = false;
            SearchProcedures();
            return base.RelateInternal();
        }

        /// <summary>Searches the procedures again and draws the grid and its title.</summary>
        protected override ActionResult SearchRelatedProceduresInternal(FormCollection frmData)
        {
            SearchProcedures();
            InitializeElements();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _spnGridRelateWithProcedureHeaderTitleSpan.Render(writer);
                _grdTempRelateWithProcedureGrid.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>Selects the row's dossier, or leaves it when it was selected.</summary>
        protected override ActionResult UpdateSelectedRelatedProceduresInternal()
        {
            if (Model.SelectedRelatedProcedures.Value == null)
                Model.SelectedRelatedProcedures.Value = new NodeBase<Int64ValueNode>();
            Int64ValueNode selected = Model.SelectedRelatedProcedures.Value.FirstOrDefault(node => node.Value == UpdateSelectedRelatedProceduresId);
            if (selected == null)
                Model.SelectedRelatedProcedures.Value.AddChildNode(new Int64ValueNode(UpdateSelectedRelatedProceduresId));
            else
                Model.SelectedRelatedProcedures.Value.RemoveChildNode(selected);
            return new EmptyResult();
        }

        protected override ActionResult ConfirmRelationInternal(FormCollection frmData)
        {
            return RelateSelected();
        }

        protected override ActionResult ConfirmRelateProcedureInternal(FormCollection frmData)
        {
            return RelateSelected();
        }

        private void SearchProcedures()
        {
            BuyerDossierSearchResponseMessage response;
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                response = client.BuyerDossierSearch(new BuyerDossierSearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new BuyerDossierSearchQueryParametersDataContract { AllWords2Search = Model.RelateWithProcedureQuickSearchText.Value },
                });
            Model.RelateWithProceduresSearchResult.Value = new NodeBase<GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode>();
            foreach (BuyerDossierSearchQueryResultSetDataContract dossier in response.QueryResult ?? new CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract>())
            {
                var row = new GetBuyerDossiersToRelateWithAPPsQueryResultSetModel();
                row.BuyerDossierId.Value = dossier.BuyerDossierId;
                row.Reference.Value = dossier.Reference;
                row.Name.Value = dossier.Name;
                row.UniqueIdentifier.Value = dossier.UniqueIdentifier;
                Model.RelateWithProceduresSearchResult.Value.AddChildNode(new GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode(row));
            }
            Model.RelateWithProceduresSearchResultTotalRows.Value = Model.RelateWithProceduresSearchResult.Value.ChildNodesCount;
        }

        // Relates the acquisition with each dossier selected and adds them to its related procedures on the edit's model.
        private ActionResult RelateSelected()
        {
            long acquisitionId = Model.AcquisitionToRelateWithProcedure.Value.Id.Value.Value;
            AcquisitionsSearchQueryResultSetModelValueNode acquisition = Model.AcquisitionsSearchResult.Value.First(row => row.Value.Id.Value == acquisitionId);
            if (Model.ListRelatedProcedures.Value == null)
                Model.ListRelatedProcedures.Value = new NodeBase<AcquisitionRelatedProceduresModelValueNode>();
            AcquisitionRelatedProceduresModelValueNode related = Model.ListRelatedProcedures.Value.FirstOrDefault(node => node.Value.AcquisitionUniqueIdentifier.Value == acquisition.Value.UniqueIdentifier.Value);
            if (related == null)
            {
                related = new AcquisitionRelatedProceduresModelValueNode(new AcquisitionRelatedProceduresModel());
                related.Value.AcquisitionUniqueIdentifier.Value = acquisition.Value.UniqueIdentifier.Value;
                related.Value.RelatedProcedures.Value = new NodeBase<ProcedureRelatedToAcquisitionModelValueNode>();
                Model.ListRelatedProcedures.Value.AddChildNode(related);
            }
            using (var client = new AppServiceClient())
                foreach (Int64ValueNode selected in (Model.SelectedRelatedProcedures.Value ?? new NodeBase<Int64ValueNode>()).ToList())
                {
                    GetBuyerDossiersToRelateWithAPPsQueryResultSetModel dossier = Model.RelateWithProceduresSearchResult.Value.First(row => row.Value.BuyerDossierId.Value == selected.Value).Value;
                    AddPlannedAcquisitionToBuyerDossierResponseMessage response = client.AddPlannedAcquisitionToBuyerDossier(new AddPlannedAcquisitionToBuyerDossierRequestMessage(CurrentUserContext)
                    {
                        APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value,
                        BuyerDossierId = selected.Value.Value,
                        CurrentDossierToUpdate = new BuyerDossierDataContract { Id = selected.Value, UniqueIdentifier = dossier.UniqueIdentifier.Value, Reference = dossier.Reference.Value, Name = dossier.Name.Value },
                        SelectedAcquistions = new CustomListDataContract<long> { acquisitionId },
                        ExcludedAcquisitions = new CustomListDataContract<long>(),
                    });
                    if (!string.IsNullOrEmpty(response.Error))
                    {
                        AddMessageToPanel(MessageType.Error, response.Error);
                        return new EmptyResult();
                    }
                    var procedure = new ProcedureRelatedToAcquisitionModel();
                    procedure.BuyerDossierId.Value = selected.Value;
                    procedure.BuyerDossierReference.Value = dossier.Reference.Value;
                    procedure.BuyerDossierUniqueIdentifier.Value = dossier.UniqueIdentifier.Value;
                    related.Value.RelatedProcedures.Value.AddChildNode(new ProcedureRelatedToAcquisitionModelValueNode(procedure));
                }
            return CloseModalAndCallOpenerAction("App", "AnnualPurchasingPlanEdit", "AfterSaveAcquisition", ModelKey.Value, new Dictionary<string, object> { { "UpdateApp", true } });
        }
    }
}
