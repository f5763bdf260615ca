/*
 * Saves the comparative analysis being edited, taking one of two service paths depending on
 * whether the analysis is new. For a new analysis it checks the lot, price-list and supplier-item
 * state held in Model. It then copies the selected lot or budget group onto the analysis and asks
 * the tendering service to create it, storing the identifiers and version that come back. For an
 * existing analysis it copies any entered comments, sends a save request, records the returned
 * version and then asks the same client to recalculate buyer totals. Unless an early validation
 * returns, the base state captured at the start is compared with the one after saving, and a
 * change triggers the export-on-connect availability update.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Evaluation;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated {
        protected void Save() {
            // Captured before any service call so the comparison at the end can tell whether
            // saving changed the base state.
            var eBaseState = Model.CurrentAnalysis.Value.BaseState.Value;
            if (Model.CurrentAnalysis.Value.IsNew) {
                var canSave = true;
                // HasLots wraps a nullable bool, so each level is checked and only an explicit
                // true with no selected lot blocks saving. The return also skips the base-state
                // comparison at the end of the method.
                if (Model.HasLots.HasValue && Model.HasLots.Value.HasValue && Model.HasLots.Value.Value && string.IsNullOrEmpty((string)Model.SelectedLot)) {
                    canSave = false;
                    AddMessageToPanel(MessageType.Warning,BusinessLineSentences.TenderingMessages.LotSelectionisMandatory.Value);
                    return;
                }

                // The same three-level check applies here: if the request has no price lists, the
                // method stops before any service call.
                if (Model.RequestHasNoPriceLists.HasValue && Model.RequestHasNoPriceLists.Value.HasValue && Model.RequestHasNoPriceLists.Value.Value) {
                    AddMessageToPanel(MessageType.Warning,BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditSavePriceListValidation.Value);
                    return;
                }
                // At least one supplier-item node is needed to build the comparison; with none,
                // only the reply warning in the final else is shown.
                if (Model.SupplierItemsBySupplier.HasValue && Model.SupplierItemsBySupplier.Value.ChildNodesCount > 0) {
                    // Lots take priority over budget groups, so if both are present only the lot
                    // branch runs.
                    if (Model.LotsToCompare.HasValue) {
                        if (Model.SelectedLot.HasValue && !string.IsNullOrEmpty(Model.SelectedLot.Value)) {
                            Model.CurrentAnalysis.Value.LotIdentifier.Value = Model.SelectedLot.Value;
                        }
                        else {
                            canSave = false;
                            AddMessageToPanel(MessageType.Warning,BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditSaveLotValidation.Value);
                        }
                    }
                    else if (Model.BudgetGroupsToCompare.HasValue) {
                        // Exactly one selected budget group is accepted; zero or several fall
                        // through. For example, two selected groups on a non-budget analysis
                        // produce the budget warning.
                        if (Model.SelectedBudgetGroup.HasValue && Model.SelectedBudgetGroup.Value.ChildNodesCount == 1) {
                            Model.CurrentAnalysis.Value.BudgetGroupUniqueIdentifier.Value = Model.SelectedBudgetGroup.Value[0].Value;
                        }
                        else if (Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.HasValue && Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.Value.Value) {
                            canSave = true;
                        }
                        else {
                            canSave = false;
                            AddMessageToPanel(MessageType.Warning,BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditSaveBudgetValidation.Value);
                        }
                    }
                    // The decision level is reset before canSave is tested, so it changes even
                    // when validation has failed.
                    Model.CurrentAnalysis.Value.DecisionLevel.Value = ComparativeAnalysisDecisionLevelDataContract.NotDefined;
                    if (canSave) {
                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                            // The request carries the current step, the analysis and the
                            // supplier-item tree, each converted through Transform.
                            var request = new CreateComparativeAnalysisRequestMessage(CurrentUserContext) {
                                CurrentStep = Model.CurrentStep.Value.Transform(),
                                ComparativeAnalysis = Model.CurrentAnalysis.Value.Transform(),
                                ItemsByOwner = Model.SupplierItemsBySupplier.Value.Transform()
                            };
                            var request1 = request;
                            // Adds buyer-side process information taken from CurrentDocument to
                            // the request before it is sent.
                            AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request1,ProcedureOriginSideDataContract.BuyerSide, CurrentDocument);
                            var response = client.CreateComparativeAnalysis(request1);
                            // A null response and a null CanCreateComparativeMap both count as
                            // failure because of GetValueOrDefault(false).
                            if (response != null && response.CanCreateComparativeMap.GetValueOrDefault(false)) {
                                // The identifiers and version assigned by the service are written
                                // back so that the model refers to the stored analysis.
                                Model.CurrentAnalysis.Value.UniqueIdentifier.Value = response.SavedComparativeAnalysisUniqueIdentifier;
                                Model.CurrentAnalysis.Value.Id.Value = response.SavedComparativeAnalysisId;
                                Model.CurrentAnalysis.Value.VersionNumber.Value = response.SavedComparativeAnalysisVersionNumber;
                                Model.CurrentAnalysis.Value.UnderCreationProcess.Value = true;
                                // When the service asks for a redirect, its DorviFen data is
                                // passed to HandleDorviFen instead of refreshing the page
                                // elements.
                                if (response.NeedsRedirectToDorviFen) {
                                    HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen), false);
                                }
                                else {
                                    RefresPageElements();
                                }
                                // The success message is added after either of the two branches
                                // above.
                                AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.ComparativeAnalysis", "Comparative Analysis", 5));    
                            }
                            else if (response != null && !string.IsNullOrEmpty(response.ErrorMessage)) {
                                // Error text from the service takes precedence over the generic
                                // warning.
                                AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                            }
                            else {
                                // When no error text came back, the fallback reuses the price-list
                                // warning.
                                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditSavePriceListValidation.Value); 
                            }
                        }
                    }
                }
                else {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditSaveReplyValidation.Value);
                }
            }
            else {
                // Comments are copied only in the ViewAnalysis perspective and only when text was
                // entered, so empty input keeps the existing comments.
                if (this.Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis && !string.IsNullOrEmpty(Model.AnalysisCommentsInserted.Value)) {
                    Model.CurrentAnalysis.Value.Comments.Value = Model.AnalysisCommentsInserted.Value;
                }

                SaveComparativeAnalysisResponseMessage response = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    var request1 = new SaveComparativeAnalysisRequestMessage(CurrentUserContext) {
                        CurrentStep = Model.CurrentStep.Value.Transform(),
                        ComparativeAnalysis = Model.CurrentAnalysis.Value.Transform(),
                        EvaluationsConnect = Model.EvaluationsConnect.Value.Transform()
                    };
                    var request = request1;
                    // The process code is set from PPI before FillBusinessTransactionProcessInfo
                    // adds the remaining buyer-side information.
                    request.Info.ProcessCodeBuyerSide = Model.CurrentAnalysis.Value.PPI.Value;
                    AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,ProcedureOriginSideDataContract.BuyerSide, CurrentDocument);
                    response = client.SaveComparativeAnalysis(request);
                    // The version returned by the service replaces the one in the model so that
                    // the next save sends the current version.
                    Model.CurrentAnalysis.Value.VersionNumber.Value = response.SavedComparativeAnalysisVersionNumber;
                    if (response.NeedsRedirectToDorviFen) {
                        HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen), false);
                        // After the redirect is handled, the page is refreshed with the returned
                        // version and state label.
                        RefreshAfterWorkflowApproval(response.SavedComparativeAnalysisVersionNumber, response.SavedComparativeAnalysisStateLabel);
                    }

                    // Totals are recalculated after every save of an existing analysis, using the
                    // same client. Info is built by hand here, and Id.Value.Value requires the
                    // analysis to have an Id.
                    var request2 = new CalculateBuyerTotalsForComparativeMapRequestMessage(CurrentUserContext) {
                        ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value,
                        Info = new RequestMessageInfo() {
                            ApplicationName = CommonSettings.ApplicationName,
                            CompanyCode = CurrentUserContext.CurrentCompanyCode,
                            UserCode = CurrentUserContext.UserCode,
                            ProcessCodeBuyerSide = Model.CurrentAnalysis.Value.PPI.Value
                        }
                    };
                    // The result of the recalculation is not read.
                    client.CalculateBuyerTotalsForComparativeMap(request2);
                }

                // The success message is left out when the service asked for a redirect.
                if (response == null || !response.NeedsRedirectToDorviFen) {
                    AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.ComparativeAnalysis", "Comparative Analysis", 5));
                }
            }

            var before = eBaseState;
            var after = Model.CurrentAnalysis.Value.BaseState.Value;
            // This also runs when a new analysis failed validation inside the supplier-item
            // branch, but then the state is normally unchanged.
            if (before != after) {
                UpdateExportOnConnectAvailability();    
            }
            
        }
    }
}
