/*
 * Handles edit-screen actions for a comparative analysis held in the controller's Model. It
 * toggles the export-on-connect flag, reloads the analysis from the marketplace tendering service,
 * and decides whether that flag may be edited. After a workflow approval, the analysis is
 * refetched, its version and state label are overwritten, editing is disabled, the comparison map
 * key is cleared, and the info element is re-rendered. Another helper asks a second tendering
 * service whether differing proposal articles are selected. Both service calls read the analysis
 * Id from Model, so Model.CurrentAnalysis must already hold a saved analysis.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController: ComparativeAnalysisEditControllerGenerated
    {
	    protected override ActionResult ChangeExportableOnConnectInternal()
        {
            // Negates the nullable flag while a null value stays null, so true becomes false and
            // null stays null rather than turning into true.
            Model.CurrentAnalysis.Value.ExportableOnConnect.Value = Model.CurrentAnalysis.Value.ExportableOnConnect.Value == null ? (bool?)null : !(Model.CurrentAnalysis.Value.ExportableOnConnect.Value.Value);

            // The change lives only in Model, so nothing is rendered back to the client.
            return new EmptyResult();
        }

        private void RefreshAfterWorkflowApproval(int versionNumber, string stateLabel)
        {
            // Refetching comes first because it replaces the whole CurrentAnalysis value, which
            // would overwrite any version or state set before it.
            this.RefreshCurrentAnalysisModel();

            Model.CurrentAnalysis.Value.VersionNumber.Value = versionNumber;
            Model.CurrentAnalysis.Value.StateLabel.Value = stateLabel;
            Model.IsEnabled = false;
            Model.ComparisonMapModelKey.Value = null;

            // The element is initialized only after the model changes, so the render shows the new
            // version and state.
            this.InitializeAnalysisInfoP2GenElement();

            // Rendering writes into the writer from CreateHtmlTextWriter, and the using block
            // disposes that writer once rendering ends.
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this._fdsAnalysisInfoP2Gen.Render(htmlTextWriter);
            }
        }

        private void RefreshCurrentAnalysisModel()
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                ComparativeAnalysisGetByIdRequestMessage msgGetById = new ComparativeAnalysisGetByIdRequestMessage(CurrentUserContext);
                // Id.Value.Value throws when the Id is null, so an unsaved analysis cannot be
                // refreshed.
                msgGetById.Id = Model.CurrentAnalysis.Value.Id.Value.Value;

                ComparativeAnalysisGetByIdResponseMessage resGetById = svcClient.ComparativeAnalysisGetById(msgGetById);

                // When the service returns no result, the current model value is left as it was.
                if (resGetById.QueryResult != null)
                {
                    Model.CurrentAnalysis.Value = TenderingModelsAdapter.Transform(null, resGetById.QueryResult);
                }
            }
        }

        public void UpdateExportOnConnectAvailability()
        {
            // A null BaseState throws here before any case is checked.
            switch(Model.CurrentAnalysis.Value.BaseState.Value.Value)
            {
                case ComparativeAnalysisBaseStateDataContract.Locked:
                case ComparativeAnalysisBaseStateDataContract.InApproval:
                    {
                        Model.CurrentAnalysis.Value.ExportableOnConnect.IsEnabled = false;
                        break;
                    }
                case ComparativeAnalysisBaseStateDataContract.InWork:
                case ComparativeAnalysisBaseStateDataContract.Approved:
                    {
                        Model.CurrentAnalysis.Value.ExportableOnConnect.IsEnabled = true;
                        break;
                    }
                default:
                    {
                        // Any state outside these four is rejected, so a new base state needs its
                        // own case here.
                        throw new NotSupportedException();
                    }

            }
        }

        private bool VerifyExistenceOfDifferentProposalArticlesSelected()
        {
            bool exists = false;

            using(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessage msgVerifyExistenceOfDifferentProposalArticlesSelected = new VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessage(CurrentUserContext);
                msgVerifyExistenceOfDifferentProposalArticlesSelected.ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value;
                // The PPI value is sent as the buyer-side process code alongside the analysis Id.
                msgVerifyExistenceOfDifferentProposalArticlesSelected.Info.ProcessCodeBuyerSide = Model.CurrentAnalysis.Value.PPI.Value;

                VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponseMessage response = svcClient.VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis(msgVerifyExistenceOfDifferentProposalArticlesSelected);

                exists = response.Exists;
            }

            return exists;
        }
    }
}
