/*
 * Customizes the award edit screen after the generated base controller has done its work. Before
 * elements are built it registers an extra screen code for validation messages. After the model is
 * filled, an award still under creation is made read-only and switched to the view perspective.
 * Element initialization then follows an entry step from the query string, decides whether the
 * report regions show, seeds the preliminary report values and callback route, and hides the
 * cancel controls while an award is being created. Smaller overrides set the party qualification
 * flags and the award type selector, and a private helper enriches supplier reports through the
 * tendering service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        public override void InitializeElements()
        {
            // The base call runs first so that the step and report section elements exist before
            // their visibility is read below.
            base.InitializeElements();

            if (!String.IsNullOrEmpty(Request.QueryString["entryStepID"]))
            {
                string entryStepId = Request.QueryString["entryStepID"];
                // The step manager moves, and the step manager and step place elements are
                // rebuilt, only when the requested step differs from the current one. A matching
                // step id skips the rebuild.
                if (entryStepId != Model.StepManager.CurrentStep.Id)
                {
                    Model.StepManager.GoToStep(entryStepId);
                    InitializeStepManagerElement();
                    InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
                }
            }

            // A region shows only when the section's visibility wrapper holds a value, that value
            // is set and true, and the award is not under creation.
            Model.DisplayPreliminaryReportRegion.Value = _stpReports.IsVisible.HasValue && _stpReports.IsVisible.Value.HasValue && _stpReports.IsVisible.Value.Value && !Model.CurrentAward.Value.UnderCreationProcess.Value.Value;
            Model.DisplayFinalReportRegion.Value = _fdsFinalReportSection.IsVisible.HasValue && _fdsFinalReportSection.IsVisible.Value.HasValue && _fdsFinalReportSection.IsVisible.Value.Value && !Model.CurrentAward.Value.UnderCreationProcess.Value.Value;

            // These defaults give the preliminary report component non-null values on first use,
            // while values kept from an earlier request are left as they are.
            if (Model.PreliminaryReportCatalogs.Value == null)
            {
                Model.PreliminaryReportCatalogs.Value = new NodeBase<PDocPrintTemplateModelValueNode>();
            }
            if (Model.PreliminaryReportTemplate.Value == null)
            {
                Model.PreliminaryReportTemplate.Value = new PDocPrintTemplateModel();
            }
            if (Model.PreliminaryReportFinalDocuments.Value == null)
            {
                Model.PreliminaryReportFinalDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            }
            if (!Model.PreliminaryReportAvailable.Value.HasValue)
            {
                Model.PreliminaryReportAvailable.Value = false;
            }
            // The fixed area, controller and action route report changes back to
            // ChangedPreliminarReport on this controller, called in the parent and keyed by this
            // model's key.
            Model.PreliminaryReportCallbackAreaName.Value = "Tendering";
            Model.PreliminaryReportCallbackControllerName.Value = "AwardEdit";
            Model.PreliminaryReportCallbackActionName.Value = "ChangedPreliminarReport";
            Model.PreliminaryReportCallbackCallInParent.Value = true;
            Model.PreliminaryReportCallbackParentModelKey.Value = ModelKey.Value;

            // The cancel elements are initialized here before being hidden, so both fields exist
            // when their visibility is set.
            if (Model.CurrentPerspective == AwardEditPerspectiveEnum.CreateAward || Model.CurrentAward.Value.UnderCreationProcess.Value.Value)
            {
                InitializeCancelAwardElement();
                InitializeToolBarPlaceHolderCancelAwardElement();

                _btnCancelAward.IsVisible = new BooleanValueWrapper(false);
                _tbToolBarPlaceHolderBtnCancelAward.IsVisible = new BooleanValueWrapper(false);
            }
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // Three checks must pass: the wrapper holds a value, the nullable flag is set, and it
            // is true. The forced ViewAward perspective is later seen by InitializeElements.
            if (Model.CurrentAward.Value.UnderCreationProcess.HasValue)
            {
                if (Model.CurrentAward.Value.UnderCreationProcess.Value.HasValue && Model.CurrentAward.Value.UnderCreationProcess.Value.Value)
                {
                    this.Model.IsEnabled = false;
                    Model.CurrentPerspective = AwardEditPerspectiveEnum.ViewAward;
                }
            }
        }
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // AddIfNew keeps the screen code from being listed twice if this runs more than once.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.PreliminaryReport.ValidationMessages");
        }

        #region initialize Awarded supplier reports
        /// <summary>
        /// Sends the current reports and the award identifier to the tendering service. If the
        /// response holds at least one report, those reports replace the input; otherwise the input
        /// is kept. Either way, the result is a new node ordered by LotIdentifier ascending, so
        /// lots "B","A" come back as "A","B".
        /// </summary>
        private NodeBase<AwardSupplierReportModelValueNode> FillAwardedSupplierFields(NodeBase<AwardSupplierReportModelValueNode> awardSupplierReports, string awardUniqueIdentifier)
        {
            NodeBase<AwardSupplierReportModelValueNode> tmpresult = awardSupplierReports;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage message = new GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage(this.CurrentUserContext);
                message.AwardUniqueidentifier = awardUniqueIdentifier;
                message.SupplierReports = TenderingModelsAdapter.Transform(awardSupplierReports);
                var response = client.GetSupplierReportsAditionalInfoByAwardUniqueidentifier(message);
                if (response != null && response.AwardSupplierReports != null && response.AwardSupplierReports.Count > 0)
                    tmpresult = TenderingModelsAdapter.Transform(null, response.AwardSupplierReports);
            }
            NodeBase<AwardSupplierReportModelValueNode> res = new NodeBase<AwardSupplierReportModelValueNode>();
            res.AddRange(tmpresult.OrderBy(o => o.Value.LotIdentifier.Value).ToList());
            return res;
        }
        #endregion initialize Awarded supplier reports

        #region Initialize Awarded party qualification

        /// <summary>
        /// InitializePartyQualificationListElement - initialize _selPartyQualification element
        /// </summary>
        public override void InitializePartyQualificationListElement()
        {
            base.InitializePartyQualificationListElement();

            // The loop is skipped when either list has no value, which leaves the flags as the
            // base set them.
            if (Model.CurrentAward.Value.QualifiedPartiesIds.HasValue && Model.AvailablePartiesForQualification.HasValue)
            {
                foreach (GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode eligibleParty in Model.AvailablePartiesForQualification.Value)
                {
                    // A party is marked qualified exactly when its PartyId appears among the
                    // award's QualifiedPartiesIds.
                    eligibleParty.Value.IsQualified.Value = (Model.CurrentAward.Value.QualifiedPartiesIds.Value.FirstOrDefault(item => item.Value.Value == eligibleParty.Value.PartyId.Value) != null);
                }
            }
        }
        #endregion Initialize elements

        #region Initialize Elements

        /// <summary>
        /// InitializeAwardTypeElement - initialize _selAwardType element
        /// </summary>
        public override void InitializeAwardTypeElement()
        {
            base.InitializeAwardTypeElement();

            // With AddDefaultOption off, the award type list gets no default entry added ahead of
            // its options.
            this._selAwardType.AddDefaultOption = false;
        }

        #endregion Initialize Elements
    }
}
