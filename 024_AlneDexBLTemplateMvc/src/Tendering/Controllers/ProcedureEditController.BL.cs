/*
 * Adds two behaviours to the procedure edit controller: removing planned acquisitions and building
 * a client-side category-change script. The removal action reads the selection state kept on the
 * shared Model, which is either a select-all flag with an exclusion list or an explicit selection
 * list. It builds the matching tendering service request and calls the service. On a non-null
 * response it posts a success message, clears all selection state and reloads the results. The
 * init override runs the base initialization first, then may replace the hidden script div's
 * children with a single generated function.
 */
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Client;
using AlneDex.Mvc.Marketplace.Tendering.Repositories;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.DataSheetManager.Contracts;
using FenlalioCommon = Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Metadata;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController
    {
    #region Action Methods

        #region Cancel Methods

        /// <summary>
        /// This method is used to remove the selected planned acquisitions, or all of them except the excluded ones.
        /// </summary>
        /// <param name="frmData">Form collection</param>
        /// <returns>Returns an empty result.</returns>
        protected override ActionResult ConfirmRemoveAcquisitionInternal(FormCollection frmData)
        {
            // Select-all mode is checked first, so when the flag is true any explicit selection is
            // ignored and only the exclusion list is sent.
            if (Model.SelectAllAcq.HasValue && Model.SelectAllAcq.Value == true)
            {
                PlannedAcquisitionsDeleteAllRequestMessage request = new PlannedAcquisitionsDeleteAllRequestMessage(CurrentUserContext);
                request.QueryParameters = new PlannedAcquisitionsDeleteAllQueryParametersDataContract();
                // The nested wrappers are read without checks, so a current dossier must be set
                // before this action runs.
                request.QueryParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                CustomList<Int64> excludedAcq = new CustomList<Int64>();
                request.QueryParameters.ExcludedList = new EntityIdListDataRecord();
                // Each excluded node contributes its id. An empty exclusion list sends the
                // delete-all request with no exclusions.
                foreach (Int64ValueNode node in Model.ExcludedAcquisitions.Value)
                {
                    excludedAcq.Add(node.Value.Value);
                }
                request.QueryParameters.ExcludedList.AddRange(excludedAcq);
                PlannedAcquisitionsDeleteAllResponseMessage response = null;
                // The proxy is disposed as soon as the call returns, and the response is inspected
                // after the using block.
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    response = proxy.PlannedAcquisitionsDeleteAll(request);
                }
                // Only a non-null response counts as success. With a null response no message is
                // shown and the selection state is left as it was.
                if (response != null)
                {
                    AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.AcqSuccessfulRemoved.Value);
                    // Both lists and both flags are reset so that a later confirmation cannot
                    // resend ids that were just removed. The refresh then reloads the grid.
                    Model.SelectedAcquisitions.Value = new NodeBase<Int64ValueNode>();
                    Model.ExcludedAcquisitions.Value = new NodeBase<Int64ValueNode>();
                    Model.SelectAllAcq.Value = false;
                    Model.SelectAllAcqItems.Value = false;
                    RefreshPlannedAcquisitionsResultsInternal();
                }
            }
            else if (Model.SelectedAcquisitions.HasValue && Model.SelectedAcquisitions.Value.ChildNodesCount > 0)
            {
                // Explicit mode sends only the selected ids. For example, selected nodes 12 and 40
                // produce ListToDelete {12, 40}.
                PlannedAcquisitionsDeleteRequestMessage request = new PlannedAcquisitionsDeleteRequestMessage(CurrentUserContext);
                request.QueryParameters = new PlannedAcquisitionsDeleteQueryParametersDataContract();
                request.QueryParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                CustomList<Int64> selectionList = new CustomList<Int64>();
                request.QueryParameters.ListToDelete = new EntityIdListDataRecord();
                foreach (Int64ValueNode node in Model.SelectedAcquisitions.Value)
                {
                    selectionList.Add(node.Value.Value);
                }
                request.QueryParameters.ListToDelete.AddRange(selectionList);
                PlannedAcquisitionsDeleteResponseMessage response = null;
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    response = proxy.PlannedAcquisitionsDelete(request);
                }
                if (response != null)
                {
                    // The success handling matches the select-all branch, so the two modes leave
                    // the model in the same state.
                    AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.AcqSuccessfulRemoved.Value);
                    Model.SelectedAcquisitions.Value = new NodeBase<Int64ValueNode>();
                    Model.ExcludedAcquisitions.Value = new NodeBase<Int64ValueNode>();
                    Model.SelectAllAcq.Value = false;
                    Model.SelectAllAcqItems.Value = false;
                    RefreshPlannedAcquisitionsResultsInternal();
                }
            }
            else
            {
                // This is reached when select-all is off and no node is selected, so no service
                // call is made.
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.SelectOnePlannedAcquisitions.Value);
            }
            // The action returns no content whichever branch ran.
            return new EmptyResult();
        }

        #endregion

    #endregion

        #region Init Methods

        /// <summary>
        /// Initialize hidden script div element
        /// </summary>
        public override void InitializehiddenScriptDivElement()
        {
            // Base initialization runs first. Its children of the hidden div are overwritten below
            // when the condition holds.
            base.InitializehiddenScriptDivElement();
            
            // The row id and identifier are concatenated into element selectors, so every part
            // must be present or the selectors would lose their prefix.
            if (Model.CategorizationMainIdentifier.HasValue && 
                Model.CategorizationMainIdentifier.Value.Length > 0 && 
                _divCategorizationRowIncDossierCategorization != null && 
                _divCategorizationRowIncDossierCategorization.Id != null && 
                _divCategorizationRowIncDossierCategorization.Id.Length > 0)
            {
                // Builds the full URL of the ValidateCategorizationCode action of ProcedureEdit in
                // the Tendering application, keyed by the model key.
                String changeCategoryUrl = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.Tendering),
                                                                        Model.ModelKey.Value, "Tendering", "ProcedureEdit",
                                                                        "ValidateCategorizationCode");
                
                // A new collection replaces whatever children the div already had, including any
                // added by the base call.
                _divhiddenScriptDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Doubled braces are literal braces in String.Format, and {2} is String.Empty, so
                // the catch body is empty. The result has the shape function
                // fChangeCat(){try{fChangeCategory('#…_0_Lookup_LookupHiddenText',
                // '#…_0_Lookup_LookupText', 'url', 'message');}catch(Error){}}.
                String functionString = String.Format("function {0}(){{try{{{1}}}catch(Error){{{2}}}}}",
                                                    "fChangeCat",
                                                    "fChangeCategory('#"+ _divCategorizationRowIncDossierCategorization.Id +Model.CategorizationMainIdentifier+"_0_Lookup_LookupHiddenText', '#"
                                                        + _divCategorizationRowIncDossierCategorization.Id + Model.CategorizationMainIdentifier+"_0_Lookup_LookupText', '"
                                                        + changeCategoryUrl + "', '" + BusinessLineSentences.TenderingMessages.ErrorSavingCategory.Value + "');", String.Empty);
                // The generated text is wrapped as a script element so it is rendered inside the
                // hidden div.
                MVCViewScript divFunction = new MVCViewScript() { Text = new StringValueWrapper(functionString) };
                _divhiddenScriptDiv.ChildElements.Add(divFunction);
            }
        }

        #endregion
    }
}
