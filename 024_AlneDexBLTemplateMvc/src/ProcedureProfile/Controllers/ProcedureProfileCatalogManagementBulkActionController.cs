/*
 * Runs bulk state changes on procedure profile catalogs from a controller built on a generated
 * base. The search is narrowed by the current perspective, so the result grid lists only catalogs
 * in the state that the chosen action moves from. Inactivation sends all selected ids to the
 * service in one bulk request, then resets paging and runs the search again. Activation and
 * reactivation instead call the service once for each selected id found in the current matching
 * result, and remove that row from the model. Each action then rebuilds the view elements, renders
 * the result grid, adds an info or warning message and returns an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using System.Configuration;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureProfileCatalogManagementBulkActionController : ProcedureProfileCatalogManagementBulkActionControllerGenerated
    {
        #region Override Methods

        protected override void FillQueryParameters(ProcedureProfileCatalogIndexedSearchQueryParametersDataContract queryPrms)
        {
            // The base fills the parameters first, then State is overridden for three
            // perspectives; any other perspective keeps what the base set. Activate lists Inactive
            // catalogs, Inactivate lists Active ones and Reactivate lists ReviewRequired ones.
            base.FillQueryParameters(queryPrms);

            if (Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = ProcedureProfileCatalogStateDataContract.Inactive;
            }

            if (Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate)
            {
                queryPrms.State = ProcedureProfileCatalogStateDataContract.Active;
            }

            if (Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate)
            {
                queryPrms.State = ProcedureProfileCatalogStateDataContract.ReviewRequired;
            }
        }

        protected override ActionResult InactivateProcedureProfileCatalogsInternal()
        {
            // A selection must be present and hold at least one node; otherwise only a warning is
            // added, and nothing is sent or rendered.
            if (Model.ProcedureProfileCatalogsSelected.HasValue && Model.ProcedureProfileCatalogsSelected.Value.ChildNodesCount > 0)
            {
                // Inactivation moves the selected catalogs to ReviewRequired, not Inactive, in one
                // bulk call.
                BulkChangeState(Model.ProcedureProfileCatalogsSelected, ProcedureProfileCatalogStateDataContract.ReviewRequired);
                // Paging is reset before the search so the new result starts at the first row.
                ResetPageNumbers();
                PerformSearch(false);
                // Runs after the search so the grid is built from the refreshed model before it is
                // rendered.
                InitializeElements();
                using (HtmlTextWriter htw = CreateHtmlTextWriter())
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htw);
                }
                Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess.Value, MessageType = MessageType.INFO });
            }
            else
            {
                Messages.Add(new MVCViewMessage { MessageType = MessageType.WARNING, Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation.Value });
            }

            // The output comes from the rendered grid and from Messages, so the action itself
            // returns an empty result.
            return new EmptyResult();
        }

        private void BulkChangeState(Int64ValueNodeCollection p_ids, ProcedureProfileCatalogStateDataContract p_newState)
        {
            // Opens one client for the single bulk request and disposes it when the call returns
            // or throws.
            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                svc.BulkChangeProcedureProfileCatalogState(PrepareBulkChangeProcedureProfileCatalogStateRequestMessage(p_ids, p_newState));
            }
        }

        private BulkChangeProcedureProfileCatalogStateRequestMessage PrepareBulkChangeProcedureProfileCatalogStateRequestMessage(Int64ValueNodeCollection p_ids, ProcedureProfileCatalogStateDataContract p_newState)
        {
            // The request carries the current user context along with the target state.
            BulkChangeProcedureProfileCatalogStateRequestMessage request = new BulkChangeProcedureProfileCatalogStateRequestMessage(CurrentUserContext)
            {
                NewState = p_newState,
                Ids = new CustomListDataContract<long>()
            };
            // Copies each selected node's value into Ids in selection order, with no removal of
            // duplicates; for example, selected nodes 5 and 9 give Ids [5, 9].
            request.Ids.AddRange(p_ids.Value.Select(p_node => p_node.Value.Value));
            return request;
        }

        protected override ActionResult ActivateProcedureProfileCatalogsInternal()
        {
            // This check covers only the count of the selected nodes.
            if (Model.ProcedureProfileCatalogsSelected.Value.Count() > 0)
            {
                foreach (Int64ValueNode id in Model.ProcedureProfileCatalogsSelected.Value)
                {
                    // Ids that are not in the current matching result are skipped. For example, a
                    // selection {3, 7} where only 3 is listed produces a single service call.
                    if (Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value) == null)
                    {
                        continue;
                    }
                    // Each matching id gets its own client and its own call, so n matched ids make
                    // n service calls.
                    using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                    {
                        // The catalog is identified by the unique name and catalog version from
                        // the matching row, not by its id.
                        ChangeProcedureProfileCatalogStateRequestMessage request = new ChangeProcedureProfileCatalogStateRequestMessage(CurrentUserContext)
                        {
                            NewState = ProcedureProfileCatalogStateDataContract.Active,
                            UniqueName = Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value).Value.UniqueName.Value,
                            ProfileVersion = Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value).Value.CatalogVersion.Value
                        };

                        svc.ChangeProcedureProfileCatalogState(request);

                        // Removing the row lets the re-rendered grid drop the activated catalog
                        // without a new search. The removal comes after the call, so if the call
                        // throws, the row stays and later ids are not processed.
                        Model.MatchingResult.Value.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value));
                    }
                }

                // This message is added whenever the selection is non-empty, even if every id was
                // skipped.
                Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess.Value, MessageType = MessageType.INFO });

                // The elements are rebuilt from the trimmed matching result; unlike inactivation,
                // no search runs again here.
                InitializeElements();
                using (HtmlTextWriter htw = CreateHtmlTextWriter())
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htw);
                }
            }
            else
            {
                Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation.Value, MessageType = MessageType.WARNING });
            }

            return new EmptyResult();
        }

        private void ResetPageNumbers()
        {
            // Sets the window to start at 1 and end at twice the configured page size; for
            // example, a DefaultGridPageSize of "20" gives an EndIndex of 40.
            Model.StartIndex.Value = 1;
            // int.Parse throws if the setting is missing or is not an integer.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) * 2;
        }

        protected override ActionResult ReactivateProcedureProfileCatalogsInternal()
        {
            if (Model.ProcedureProfileCatalogsSelected.Value.Count() > 0)
            {
                foreach (Int64ValueNode id in Model.ProcedureProfileCatalogsSelected.Value)
                {
                    // The matching row is looked up once and reused for both the name and the
                    // version; ids that are not listed are skipped.
                    ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode selectObj = Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value);
                    if (selectObj != null)
                    {
                        using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                        {
                            ChangeProcedureProfileCatalogStateRequestMessage request =
                                new ChangeProcedureProfileCatalogStateRequestMessage(CurrentUserContext)
                                {
                                    NewState = ProcedureProfileCatalogStateDataContract.Active,
                                    UniqueName = selectObj.Value.UniqueName.Value,
                                    ProfileVersion = selectObj.Value.CatalogVersion.Value
                                };

                            svc.ChangeProcedureProfileCatalogState(request);

                            // Drops the reactivated row so the grid rendered below no longer shows
                            // it.
                            Model.MatchingResult.Value.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value));
                        }
                    }
                }

                // Reuses the activation success text, and is added even if no selected id matched.
                Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess.Value, MessageType = MessageType.INFO });

                InitializeElements();
                using (HtmlTextWriter htw = CreateHtmlTextWriter())
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htw);
                }
            }
            else
            {
                // The empty-selection warning also reuses the activation text.
                Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation.Value, MessageType = MessageType.WARNING });
            }

            return new EmptyResult();
        }

        #endregion
    }
}
