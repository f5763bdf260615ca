/*
 * Handles the procedure edit screen's actions for finding related dossiers and for editing the
 * current dossier's commercial agreements. The dossier search builds a request from the typed text
 * and the model's allowed state and type lists, calls the tendering service, and stores the
 * results in the model. Dossier removal edits the selected related dossiers and then refreshes
 * that field. Agreements are added from a popup model, removed by the identifiers checked in the
 * grid, or cleared when the agreement field changes, and each path that alters them re-renders the
 * grid through RenderCommercialAgreementGrid, which also resets the selection.
 */
#region using directives

using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Show

        protected override ActionResult GetDossiersInternal()
        {
            // The client is disposed when the block ends, after the response has been turned into
            // model nodes.
            using (var tenderingSvc = new TenderingServiceClient())
            {
                CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> queryResult = null;

                var request = new BuyerRelatedDossierSearchRequestMessage(UserContext.CurrentUserContext);

                request.QueryParameters = new BuyerRelatedDossierSearchQueryParametersDataContract();
                // The trimmed input gets a trailing % wildcard, so typing " abc " sends "abc%".
                request.QueryParameters.AllWords2Search = GetDossiersInputText.Trim() + "%";
                // Only the window from index 1 to 10 is requested, so later matches are not
                // fetched.
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 10;

                // The dossier being edited is kept out of its own results once it has an
                // identifier; a dossier without one sends no exclusion.
                if (Model.CurrentDossier.Value.UniqueIdentifier.HasValue) {
                    request.QueryParameters.UniqueIdentifierToExlude = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                }

                // The state filter is switched on only when the list exists and has at least one
                // entry; otherwise the flag is cleared and no state list is sent.
                if (Model.AllowedProcedureStatesList.HasValue && Model.AllowedProcedureStatesList.Value.ChildNodesCount > 0)
                {
                    request.QueryParameters.FilterByProcedureStates = true;

                    request.QueryParameters.AllowedProcedureStates = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

                    foreach (var item in Model.AllowedProcedureStatesList.Value)
                    {
                        request.QueryParameters.AllowedProcedureStates.Add(item.Value);
                    }
                }
                else
                {
                    request.QueryParameters.FilterByProcedureStates = false;
                }

                // Procedure types follow the same rule as states: no list or an empty list turns
                // the filter off.
                if (Model.AllowedProcedureTypesList.HasValue && Model.AllowedProcedureTypesList.Value.ChildNodesCount > 0)
                {
                    request.QueryParameters.FilterByProcedureTypes = true;

                    request.QueryParameters.AllowedProcedureTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

                    foreach (var item in Model.AllowedProcedureTypesList.Value)
                    {
                        request.QueryParameters.AllowedProcedureTypes.Add(item.Value);
                    }
                }
                else
                {
                    request.QueryParameters.FilterByProcedureTypes = false;
                }

                var response = tenderingSvc.BuyerRelatedDossierSearch(request);

                queryResult = response.QueryResult;

                // The cast on null selects the Transform overload for this node type, and the
                // result replaces whatever FoundDossiers held before.
                Model.FoundDossiers.Value = TenderingModelsAdapter.Transform((NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>)null, queryResult);
            }

            return new EmptyResult();
        }

        protected override ActionResult RemoveDossierInternal()
        {
            foreach (var relatedDossier in Model.SelectedRelatedDossiers.Value)
            {
                // Only the first related dossier whose id equals RemoveDossierDossierId is
                // removed; any later duplicates stay.
                if(relatedDossier.Value.Id.Value.Value.Equals(RemoveDossierDossierId.Value))
                {
                    Model.SelectedRelatedDossiers.Value.RemoveChildNode(relatedDossier);

                    // Leaving the loop right after the removal means the collection is not
                    // enumerated further once it has changed.
                    break;
                }
            }

            // The field is refreshed even when no id matched.
            RefreshRelatedDossierField();

            return new EmptyResult();
        }

        protected override ActionResult OnCommercialAgreementAddedInternal()
        {
            var popUpModel = GetModelInstance<SelectCommercialAgreementModel>(OnCommercialAgreementAddedPopupModelKey);

            // When the popup model is missing or nothing was chosen, the dossier is left unchanged
            // and the grid is not re-rendered.
            if (popUpModel != null && popUpModel.CommercialAgreementsSelected != null && popUpModel.CommercialAgreementsSelected.ChildNodesCount > 0)
            {
                // The list is created on first use so the first addition has somewhere to go.
                if (Model.CurrentDossier.Value.CommercialAgreements.Value == null)
                {
                    Model.CurrentDossier.Value.CommercialAgreements.Value = new NodeBase<CommercialAgreementModelValueNode>();
                }

                foreach (var commercialAgreementsSelected in popUpModel.CommercialAgreementsSelected.Value)
                {
                    // Agreements are matched by UniqueIdentifier with string.Equals, so an
                    // agreement already on the dossier is skipped and choosing it twice leaves one
                    // copy.
                    if (!Model.CurrentDossier.Value.CommercialAgreements.Value.Exists(o => string.Equals(o.Value.UniqueIdentifier.Value, commercialAgreementsSelected.Value.UniqueIdentifier.Value)))
                    {
                        var addedCommercialAgreement = new CommercialAgreementModelValueNode();

                        // New nodes are built from the identifier and description only, rather
                        // than reusing the popup's nodes.
                        addedCommercialAgreement.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.CommercialAgreementModel();
                        addedCommercialAgreement.Value.UniqueIdentifier.Value = new StringValueNode(commercialAgreementsSelected.Value.UniqueIdentifier.Value);
                        addedCommercialAgreement.Value.Description.Value = new StringValueNode(commercialAgreementsSelected.Value.Description.Value);

                        Model.CurrentDossier.Value.CommercialAgreements.Value.AddChildNode(addedCommercialAgreement);
                    }
                }

                RenderCommercialAgreementGrid();
            }

            return new EmptyResult();
        }

        protected override ActionResult OnCommercialAgreementRemovedInternal()
        {
            // CommercialAgreementsSelected holds the identifiers checked in the grid.
            if (Model.CommercialAgreementsSelected != null && Model.CommercialAgreementsSelected.ChildNodesCount > 0)
            {
                CommercialAgreementModelValueNode commercialAgreementToRemove = null;

                foreach (var uniqueIdentifier in Model.CommercialAgreementsSelected.Value)
                {
                    // FirstOrDefault removes at most one agreement per identifier, and identifiers
                    // with no match are ignored.
                    commercialAgreementToRemove = Model.CurrentDossier.Value.CommercialAgreements.Value.FirstOrDefault(o => string.Equals(o.Value.UniqueIdentifier.Value, uniqueIdentifier.Value));

                    if (commercialAgreementToRemove != null)
                    {
                        Model.CurrentDossier.Value.CommercialAgreements.Value.RemoveChildNode(commercialAgreementToRemove);
                    }
                }

                RenderCommercialAgreementGrid();
            }
            else
            {
                // With nothing checked, an information message is shown and the grid is left as it
                // was.
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.BuyerDossierEditMissingCommercialAgreementOnRemove.Value);
            }

            return new EmptyResult();
        }

        protected override ActionResult CommercialAgreementChangedInternal(FormCollection frmData)
        {
            // Any change of the agreement field empties the list, while a null list is left as it
            // is.
            if (Model.CurrentDossier.Value.CommercialAgreements.Value != null)
            {
                Model.CurrentDossier.Value.CommercialAgreements.Value.ClearChildNodes();
            }

            RenderCommercialAgreementGrid();

            return new EmptyResult();
        }

        private void RenderCommercialAgreementGrid()
        {
            // The selection is reset to an empty node so that checks made before this render do
            // not carry over to the new rows.
            Model.CommercialAgreementsSelected.Value = new NodeBase<StringValueNode>();

            InitializeCommercialAgreementGridRowElement();

            // The writer is disposed once the row has been written.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trCommercialAgreementGridRow);
            }
        }

        #endregion
    }
}
