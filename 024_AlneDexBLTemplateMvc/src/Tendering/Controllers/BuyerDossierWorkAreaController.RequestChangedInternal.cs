/*
 * Reloads a buyer dossier's contracts widget when a different request is selected: it fetches that
 * request's contracts from the tendering service, stores them in the model, rebuilds the widgets
 * table and renders it into an HTML writer rather than returning a view. The other overrides
 * adjust elements the generated base class builds. The contracts info widget is shown according to
 * a session flag, and award states get translated labels keyed by catalog, profile document and
 * state. A script that opens the external proposal modal is added when the model says a proposal
 * was submitted. Each override calls the base initializer first and then changes the element it
 * returns.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region

    using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.UI;
    using Generated;
    using Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Core;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc.Common;
    using Fenlalio.Translator.Services.Contracts;
    using Common.Helpers;
    using Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Models;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    #endregion

    /// <summary>
    ///     The only intent of this class is to provide frame for the coding.
    ///     It cannot be overrided with filled template.
    /// </summary>
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        /* Here goes your filled methods.
         * For example: InitializeProductElement_ActionColumnCustomElementAction()
         * You can copy any signature from BuyerDossierWorkAreaControllerGenerated class.
        */

        protected override ActionResult RequestChangedInternal()
        {
            // When no request is selected, nothing is fetched or rendered and the action only
            // returns an empty result.
            if (!string.IsNullOrEmpty(this.RequestChangedSelectedRequestUID))
            {
                GetBuyerDossierContractsWigetResponseMessage contractWidgetResponse;
                // The request pairs the selected request with the current PPI, so Model.CurrentPPI
                // must already hold a value before this action runs.
                var contractWidgetRequest = new GetBuyerDossierContractsWigetRequestMessage(CurrentUserContext)
                {
                    RequestUniqueIdentifier = this.RequestChangedSelectedRequestUID
                    , PPIUniqueIdentifier = this.Model.CurrentPPI.Value.UniqueIdentifier
                };

                // The client is disposed right after the single call, before the response is
                // examined.
                using (var client = new TenderingServiceClient())
                {
                    contractWidgetResponse = client.GetBuyerDossierContractsWiget(contractWidgetRequest);
                }

                // The selected request is recorded before the branch, so the model holds the
                // current selection whether or not contracts came back.
                this.Model.ContractWidgetCurrentRequest.Value = this.RequestChangedSelectedRequestUID;
                // A null or empty result clears the contracts already shown instead of replacing
                // them, so a previous request's contracts do not remain in the widget.
                if (contractWidgetResponse.QueryResult != null && contractWidgetResponse.QueryResult.Count > 0)
                {
                    // Passing null as the first argument builds a fresh node tree from the query
                    // result.
                    this.Model.ContractWidgetContracts.Value =
                        TenderingModelsAdapter.Transform(null, contractWidgetResponse.QueryResult);

                    PopulateSupplierCompanyCode(this.Model.ContractWidgetContracts.Value);
                }
                else if (this.Model.ContractWidgetContracts != null && this.Model.ContractWidgetContracts.Value != null)
                {
                    // Clearing the child nodes keeps the existing container. The null checks cover
                    // the case where no contracts were ever loaded.
                    this.Model.ContractWidgetContracts.Value.ClearChildNodes();
                }

                // The table is rebuilt after the model changes so the render below uses the new
                // contract list.
                InitializeWidgetsFormTableWidgetsElement();

                // Only the widgets table is rendered, into the writer from CreateHtmlTextWriter,
                // not a full view.
                using (var writer = this.CreateHtmlTextWriter())
                {
                    _frmWidgetsFormTblTableWidgets.Render(writer);
                }
            }

            // Both paths return an empty result, so any markup comes from the render above.
            return new EmptyResult();
        }

        private void PopulateSupplierCompanyCode(NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode> contracts)
        {
            if (contracts != null && contracts.Count() > 0)
            {
                var companyCodes = new EntityIdListDataRecord();
            }
        }

        /// <summary>
        /// Scans every party and returns the name of the last one whose Id equals ctId. A null
        /// list, an empty list or no match gives an empty string. For example, parties with Ids 5
        /// and 7 and a ctId of 7 give the second party's name.
        /// </summary>
        private string GetSupplierNameFromParty(long ctId, CustomListDataContract<PartyDataContract> infoParties)
        {
            string supplierName = string.Empty;

            if (infoParties != null && infoParties.Items.Count > 0)
            {
                foreach (PartyDataContract item in infoParties.Items)
                {
                    // The loop does not stop at a match, so with duplicate Ids the later party's
                    // name wins.
                    if (item.Id.Equals(ctId))
                    {
                        supplierName = item.Name;
                    }
                }
            }

            return supplierName;
        }

        /// <summary>
        /// Adds nothing to the base element and returns it as built.
        /// </summary>
        public override MVCViewSpan InitializeContractStateElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan wgtContractStateElement = base.InitializeContractStateElement(parent, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            return wgtContractStateElement;
        }

        public override MVCViewSummaryWidget InitializeWidgetContractCell1ContractsInfoElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSummaryWidget wgtWidgetContractCell1ContractsInfoElement = base.InitializeWidgetContractCell1ContractsInfoElement(parent, item, rowIdxWidgets);
            // The visibility is read from the session resource provider each time the widget is
            // built, so the flag's current value decides whether the contracts info appears.
            wgtWidgetContractCell1ContractsInfoElement.IsVisible = new BooleanValueWrapper(UserContext.CurrentUserContext.SessionResourceProvider.BuyerDossierContractsWidgetIsActive);
            return wgtWidgetContractCell1ContractsInfoElement;
        }

        public override void InitializeExternalProposalSubmitedModalElement()
        {
            // The base initializer runs first so the modal and its content span exist before they
            // are filled.
            base.InitializeExternalProposalSubmitedModalElement();

            // The modal is prepared only when the wrapper has a value, that nullable value is not
            // null, and it is true.
            if (Model.ExternalProposalSubmited.HasValue)
            {
                bool? externalProposalSubmitedCloneValue = Model.ExternalProposalSubmited.Value;
                if (externalProposalSubmitedCloneValue.HasValue)
                {
                    if (Model.ExternalProposalSubmited.Value.Value)
                    {
                        // The message is set only in the submitted case; otherwise the content
                        // keeps whatever the base set.
                        _spnExternalProposalSubmitedModalContent.Text = new StringValueWrapper(TenderingMessages.DeliveryPanelExternalProposalSubmited.Value);

                        StringBuilder scriptProcessorOpenSB = new StringBuilder();
                        // The trigger renders into the StringBuilder so its output can be placed
                        // inside the modal as literal content.
                        using (TextWriter writer = new StringWriter(scriptProcessorOpenSB))
                        {
                            // WrapWithScriptTags makes the output a complete script block that
                            // targets the modal by its client id.
                            MVCViewElementOpenModalDialogBoxTrigger wgtStartup = new MVCViewElementOpenModalDialogBoxTrigger
                            {
                                ModalDialogId = _mdboxExternalProposalSubmitedModal.ClientId,
                                WrapWithScriptTags = true
                            };
                            wgtStartup.Render(writer);

                            // The literal is built after the trigger has rendered, so Content
                            // receives the finished script text.
                            MVCViewLiteralElement wgtStartupScript = new MVCViewLiteralElement((string)null)
                            {
                                Id = "modelOpenScriptLiteral",
                                Controller = this,
                                Content = scriptProcessorOpenSB.ToString()
                            };
                            // Adding the literal to the modal's children makes the open script
                            // part of the modal's own markup.
                            _mdboxExternalProposalSubmitedModal.ChildElements.Add(wgtStartupScript);
                        }
                    }
                }
            }
        }

        public override MVCViewSpan InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement(MVCViewElement parent, GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan wgtWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement = base.InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement(parent, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
            // The screen code joins catalog name, profile document unique name and state. For
            // example, catalog "C", document "D" and state "S" give
            // "ProcedureProfile_C_D_State_S". The result's state label is the default value, and
            // Model.CurrentPPI must hold a value.
            wgtWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement.Text = new TranslatorValueWrapper
            {
                ScreenCode = string.Format("ProcedureProfile_{0}_{1}_State_{2}", this.Model.CurrentPPI.Value.CatalogName.Value, awardListItem.Value.ProfileDocUniqueName.Value, awardListItem.Value.State.Value),
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                DefaultValue = new StringValueWrapper(awardListItem.Value.StateLabel.Value)
            };
            return wgtWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement;
        }
    }
}
