/*
 * Handles a bulk activation action over procedure type validation catalogs shown in a search grid.
 * In the Activate perspective the search is narrowed to inactive catalogs. Activation reduces the
 * selected rows to one per unique name, keeping the highest catalog version, and asks the
 * procedure profile service to activate each kept version. Every selected row, whether activated
 * or dropped as an older version, is removed from MatchingResult. The result grid is then rendered
 * from what is left, and warning or info messages are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.BaseControllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureTypeValidationCatalogManagementBulkActionController : Generated.ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Runs after the base has filled the query parameters, so the inactive state filter set
        /// here is applied last.
        /// </summary>
        protected override void FillQueryParameters(
            ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);

            // Has to do with 'initial filtering'
            if (this.Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = ProcedureProfileCatalogStateDataContract.Inactive;
            }
        }

        protected override ActionResult ActivateProcedureTypeValidationCatalogsInternal()
        {
            // With nothing selected no service call is made and only the selection warning is
            // added.
            if (this.Model.ProcedureTypeValidationCatalogsSelected.Value.Count() > 0)
            {
                ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel procedureProfileToBeDeleted = null;
                // Maps each unique name to the selected row with the highest catalog version seen
                // so far.
                var currentProcedureProfile = new Dictionary<string, ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel>();

                foreach (Int64ValueNode id in this.Model.ProcedureTypeValidationCatalogsSelected.Value)
                {
                    // Resolves the selected id to its full row in the grid model.
                    procedureProfileToBeDeleted = this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value).Value;

                    if (currentProcedureProfile.Keys.Contains(procedureProfileToBeDeleted.UniqueName.Value))
                    {
                        // Example: ids 1 (name A, version 1) and 2 (A, version 3) are selected in
                        // that order. Id 1 is stored first. For id 2, 1 < 3, so id 1's row is
                        // removed and id 2 replaces it under A.
                        if (currentProcedureProfile[procedureProfileToBeDeleted.UniqueName.Value].CatalogVersion.Value < procedureProfileToBeDeleted.CatalogVersion.Value)
                        {
                            // This removes the row of the older entry being replaced; the row of
                            // the newer entry being stored stays in the list and is removed after
                            // activation.
                            this.Model.MatchingResult.Value.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == currentProcedureProfile[procedureProfileToBeDeleted.UniqueName.Value].Id.Value));
                            currentProcedureProfile[procedureProfileToBeDeleted.UniqueName.Value] = procedureProfileToBeDeleted;
                        }
                        else
                        {
                            // When the stored version is equal or higher, the current row is
                            // dropped instead, so on equal versions the first selected row wins.
                            this.Model.MatchingResult.Value.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == id.Value));
                        }
                    }
                    else
                    {
                        currentProcedureProfile.Add(procedureProfileToBeDeleted.UniqueName.Value, procedureProfileToBeDeleted);
                    }
                }

                foreach (string uniqueName in currentProcedureProfile.Keys)
                {
                    // A new service client is created for each unique name and disposed after its
                    // single call.
                    using (var service = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                    {
                        service.ChangeProcedureTypeValidationCatalogState(
                            new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ChangeProcedureTypeValidationCatalogStateRequestMessage(this.CurrentUserContext)
                            {
                                NewState = ProcedureProfileCatalogStateDataContract.Active,
                                UniqueName = currentProcedureProfile[uniqueName].UniqueName.Value,
                                ProfileVersion = currentProcedureProfile[uniqueName].CatalogVersion.Value
                            });

                        // Removing the activated row keeps it out of the grid rendered below.
                        this.Model.MatchingResult.Value.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == currentProcedureProfile[uniqueName].Id.Value));

                    }
                }

                // The count is read before the selection is cleared, because clearing would reset
                // it to zero.
                int selectedCount = this.Model.ProcedureTypeValidationCatalogsSelected.Value.ChildNodesCount;
                this.Model.ProcedureTypeValidationCatalogsSelected.Value.ClearChildNodes();

                // Fewer unique names than selected rows means some rows were dropped as lower or
                // equal versions. For example, ids A v1, A v3 and B v2 give two names for three
                // selections, so the warning is shown. The success message is still added after
                // it.
                if (currentProcedureProfile.Keys.Count < selectedCount)
                {
                    this.Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation.Value, MessageType = MessageType.Warning });
                }
                this.Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess.Value, MessageType = MessageType.Info });

                // Creates the grid element if it has not been initialized yet, so that Render has
                // an element to work on.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
                {
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                }

                using (var htmlWriter = this.CreateHtmlTextWriter())
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
                }
            }
            else
            {
                this.Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation.Value, MessageType = MessageType.Warning });
            }
            // The grid output is written through the HTML writer above, so the action itself
            // returns an empty result.
            return new EmptyResult();
        }
    }
}
