/*
 * Backs the comparative analysis map screen, with its step, document and approval key properties
 * reading and writing nodes of the model. Save and CalculateAnalysisInformation both first send
 * the edited business item line values, posted as JSON view models, to the tendering service
 * through SaveAllValuesFromViewModel. Both then have the comparison map controller recalculate the
 * analysis information and ask the parent ComparativeAnalysisEdit controller to refresh its
 * resume. Save also validates the analysis, reloads it from the service and sends it with the
 * current step and evaluations to SaveComparativeAnalysis. Toolbar setup hides ChangeDocState
 * buttons whenever the current step has options.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BasicValidationRules;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.BI.MvcLib.Views;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ComparativeAnalysisMapSupportController : ComparativeAnalysisMapSupportControllerGenerated
    {
        #region Properties

        #region CurrentStep

        /// <summary>
        /// The property "this.CurrentStep" is implemented 
        /// by redirecting access to the property "this.Model.CurrentStep".
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            set
            {
                // The step is held only in Model.CurrentStep; the controller keeps no copy of its
                // own.
                this.Model.CurrentStep.Value = value;
            }
            get
            {
                return this.Model.CurrentStep.Value;
            }
        }

        #endregion

        #region CurrentDocument

        /// <summary>
        /// The property "this.CurrentDocument" is implemented 
        /// by redirecting access to the property "this.Model.CurrentAnalysis".
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // Exposes the analysis as the current document, so document-level calls such as
                // FillBusinessTransactionProcessInfo in Save act on Model.CurrentAnalysis.
                return this.Model.CurrentAnalysis.Value;
            }
        }
        #endregion

        #region TaskApprovalModelKey

        /// <summary>
        /// The property "this.TaskApprovalModelKey" is implemented 
        /// by redirecting access to the property "this.Model.TaskApprovalModelKey".
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            set
            {
                // Only the string value is copied into the existing model node; the node passed in
                // is not kept, and a null argument throws here.
                this.Model.TaskApprovalModelKey.Value = value.Value;
            }
            get
            {
                // Returns the model's own node, so a change made through it changes the model
                // directly.
                return this.Model.TaskApprovalModelKey;
            }
        }
        #endregion

        #region Pages

        #region ApprovalArea

        /// <summary>
        /// The elements area to view the elements regarding the approval process
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // Returning null gives this page no approval area elements.
                return null;
            }
        }
        #endregion

        #endregion

        #endregion

        #region Init state region

        #region GetInitActionName

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }
        #endregion

        #region RefreshPageElements

        /// <summary>
        /// Overridden empty without calling base, so no page-element refresh runs for this screen.
        /// </summary>
        public override void RefresPageElements()
        {
        }

        #endregion

        #region InitModelInternal

        /// <summary>
        /// Empty override, so no model initialisation is done here beyond what the base class does
        /// before or after calling it.
        /// </summary>
        protected override void InitModelInternal()
        {
        }
        #endregion

        #region IndexInternal

        protected override ActionResult IndexInternal()
        {
            // The comparison map key is cleared on every Index, so a key left in the model by an
            // earlier request is not reused.
            Model.ComparisonMapModelKey.Value = null;

            // AddIfNew keeps the screen code list free of duplicates when Index runs more than
            // once.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BusinessItemLineValuePropertyType");
            return base.IndexInternal();
        }
        #endregion

        #endregion

        #region Actions

        #region Save

        protected override ActionResult SaveInternal()
        {
            // The line values are sent first; a failed update throws, so neither validation nor
            // saving runs.
            SaveAllValuesFromViewModel(SaveViewModelsDataJSONStringAnalysisValues, SaveViewModelsDataJSONStringBusinessItemLineValues);

            Model.CurrentAnalysis.Value.Validate();
            // An invalid analysis ends the request with an empty result, after the line values
            // above have already been sent to the service.
            if (!Model.CurrentAnalysis.Value.IsValid)
            {
                return new EmptyResult();
            }

            // Both a missing value and a value of false count as not a budget group analysis, and
            // only those get the extra ComparativeAnalysisEdit validation.
            if (!Model.IsBudgetGroupComparativeAnalysis.HasValue || !Model.IsBudgetGroupComparativeAnalysis.Value.Value)
            {
                ComparativeAnalysisEditController.ValidateComparativeAnalysis(Model, this);
            }

            Save();
            base.CallParentAction(AreaName, "ComparativeAnalysisEdit", "RefreshResume", ModelKey.Value);
            return new EmptyResult();
        }

           
        /// <summary>
        /// Saves the analysis and keeps the returned version number. The reload at its start
        /// replaces Model.CurrentAnalysis with the stored analysis, so the only edit applied on top
        /// of it is the inserted comment.
        /// </summary>
        private void Save()
        {
            RefreshCurrentAnalysisModel();
            // Records the executed document action before the save request is built.
            OnDocumentExecutedAction((ActionTypeName)111);

            // Comments typed in the view perspective are copied onto the reloaded analysis; a null
            // or empty entry leaves the stored comments unchanged.
            if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis && !string.IsNullOrEmpty(Model.AnalysisCommentsInserted.Value))
            {
                Model.CurrentAnalysis.Value.Comments.Value = Model.AnalysisCommentsInserted.Value;
            }

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // Each part of the request is converted from its MVC model by its own adapter: the
                // step, the analysis and the evaluations.
                var saveComparativeAnalysisReqMessage2 = new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveComparativeAnalysisRequestMessage(CurrentUserContext)
                {
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value),
                    ComparativeAnalysis = TenderingModelsAdapter.Transform(Model.CurrentAnalysis.Value),
                    EvaluationsConnect = FenlalioconnectModelsAdapter.Transform(Model.EvaluationsConnect.Value)
                };
                
                // The buyer-side process code comes from the analysis PPI value, the same value
                // used as the process code for the line value update.
                saveComparativeAnalysisReqMessage2.Info.ProcessCodeBuyerSide = Model.CurrentAnalysis.Value.PPI.Value;
               
                // Adds business transaction process info to the request as buyer side for the
                // current document, with no value for the last argument.
                AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(
                    saveComparativeAnalysisReqMessage2, 
                    ProcedureOriginSideDataContract.BuyerSide, 
                    this.CurrentDocument, 
                    null);

                var saveComparativeAnalysisResMessage = serviceClient.SaveComparativeAnalysis
                    (saveComparativeAnalysisReqMessage2);


                // Keeping the returned version number lets the model match the version the service
                // just saved.
                Model.CurrentAnalysis.Value.VersionNumber.Value = saveComparativeAnalysisResMessage.SavedComparativeAnalysisVersionNumber;

                BusinessItemLineMapController comparisonMapController = GetComparisonMapController();
                // Recalculation runs only after the save has returned.
                comparisonMapController.CalculateAnalysisInformation(null);

                base.CallParentAction(AreaName, "ComparativeAnalysisEdit", "RefreshResume", ModelKey.Value);
            }
            
            // Added once the service call and the parent refresh inside the using block have
            // completed without throwing.
            this.AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.ComparativeAnalysis", "Comparative Analysis", 5));
        }
        /// <summary>
        /// Reads the analysis back by its Id; Id.Value.Value requires the analysis to have an id,
        /// and a null QueryResult leaves the current model unchanged.
        /// </summary>
        private void RefreshCurrentAnalysisModel()
        {
            using (TenderingServiceClient serviceProxy = new TenderingServiceClient())
            {
                ComparativeAnalysisGetByIdRequestMessage getByIdReqMessage = new ComparativeAnalysisGetByIdRequestMessage(this.CurrentUserContext);
                getByIdReqMessage.Id = Model.CurrentAnalysis.Value.Id.Value.Value;

                ComparativeAnalysisGetByIdResponseMessage getByIdResMessage = serviceProxy.ComparativeAnalysisGetById(getByIdReqMessage);

                if (getByIdResMessage.QueryResult != null)
                {
                    Model.CurrentAnalysis.Value = TenderingModelsAdapter.Transform(null, getByIdResMessage.QueryResult);
                }
            }
        }

        #endregion

        #region CalculateAnalysisInformation

        /// <summary>
        /// Follows the first step of Save, then recalculates and refreshes the parent without
        /// validating, reloading or saving the analysis.
        /// </summary>
        protected override ActionResult CalculateAnalysisInformationInternal()
        {
            SaveAllValuesFromViewModel(CalculateAnalysisInformationViewModelsDataJSONStringAnalysisValues, CalculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues);
            BusinessItemLineMapController comparisonMapController = GetComparisonMapController();
            comparisonMapController.CalculateAnalysisInformation(null);

            base.CallParentAction(AreaName, "ComparativeAnalysisEdit", "RefreshResume", ModelKey.Value);

            return new EmptyResult();
        }
        #endregion

        #region SaveValuesOfViewModel

        /// <summary>
        /// Each non-empty JSON string is parsed and sent in its own service update, and a null or
        /// empty string is skipped. For example, empty analysisValues with non-empty
        /// businessItemLineValues gives one update and one clear instruction. The clear instruction
        /// is written only if at least one update was sent.
        /// </summary>
        private void SaveAllValuesFromViewModel(string analysisValues, string businessItemLineValues)
        {
            bool anyChangesSaved = false;

            if (!string.IsNullOrEmpty(analysisValues))
            {
                CustomList<BusinessItemLineValuesViewModel> analysisView = base.GetViewModels<BusinessItemLineValuesViewModel>(analysisValues);
                SaveBusinessItemLineValuesFromViewModel(analysisView, this.CurrentUserContext, Model.CurrentAnalysis.Value.PPI.Value);

                anyChangesSaved = true;
            }

            if (!string.IsNullOrEmpty(businessItemLineValues))
            {
                CustomList<BusinessItemLineValuesViewModel> analysisView = base.GetViewModels<BusinessItemLineValuesViewModel>(businessItemLineValues);
                SaveBusinessItemLineValuesFromViewModel(analysisView, this.CurrentUserContext, Model.CurrentAnalysis.Value.PPI.Value);

                anyChangesSaved = true;
            }

            if (anyChangesSaved)
            {
                // Writes an instruction to clear the client's view models once their values have
                // been sent.
                using (HtmlTextWriter writter = CreateHtmlTextWriter())
                {
                    WriteClearViewModelsInstruction(writter);
                }
            }
        }


        /// <summary>
        /// Null or empty names throw ArgumentNullException, and any name other than the two cases
        /// below throws ArgumentException.
        /// </summary>
        protected override Type GetViewModelType(string viewModelName)
        {
            if (string.IsNullOrEmpty(viewModelName))
            {
                throw new ArgumentNullException("viewModelName");
            }

            Type type = null;

            switch (viewModelName)
            {
                case "BusinessItemLineValues":
                    type = typeof(BusinessItemLineValuesViewModel);
                    break;
                case "AnalysisValues":
                    type = typeof(AnalysisValuesViewModel);
                    break;
                default:
                    throw new ArgumentException(String.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
            }

            return type;
        }

        /// <summary>
        /// Merges every model's dictionary into one map keyed by line id and sends it in a single
        /// update tagged with ppiNumber. A key that is not numeric makes Convert.ToInt64 throw, and
        /// a key found in two models makes Dictionary.Add throw ArgumentException. Null models send
        /// nothing, while an empty list still sends an empty map.
        /// </summary>
        public static void SaveBusinessItemLineValuesFromViewModel(CustomList<BusinessItemLineValuesViewModel> models, UserContext userContext, string ppiNumber)
        {
            if (models != null)
            {
                System.Collections.Generic.Dictionary<long,string> businessItemLineValues = new System.Collections.Generic.Dictionary<long, string>();

                if (models != null)
                {
                    foreach (BusinessItemLineValuesViewModel model in models)
                    {
                        foreach (string key in model.DictionaryBusinessItemLineValues.Keys)
                        {
                            businessItemLineValues.Add(Convert.ToInt64(key), model.DictionaryBusinessItemLineValues[key]);
                        }
                    }

                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        var saveBusinessItemLineValuesReqMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBusinessItemLineValuesRequestMessage(userContext)
                        {
                            BusinessItemLineValues = businessItemLineValues
                        };

                        saveBusinessItemLineValuesReqMessage.Info.ProcessCode = ppiNumber;
                        var result = serviceClient.UpdateBusinessItemLineValues(saveBusinessItemLineValuesReqMessage);
                        // A failed update throws, so the caller does not go on to save or
                        // recalculate.
                        var success = result.Sucess;
                        if (success != true)
                        {
                            throw new InvalidOperationException("The business item line values could not be updated.");
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        #region CustomizedBehaviours

        /// <summary>
        /// OnPageToolBarInitialize
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // The base toolbar is built first so its right-hand buttons exist to be inspected.
            base.OnPageToolBarInitialize(toolbar);

            // Buttons are hidden only when the current step has at least one option node;
            // otherwise the toolbar stays as the base built it.
            if (this.CurrentStep != null && this.CurrentStep.Options.HasValue && this.CurrentStep.Options.HasChildNodes
                && this.CurrentStep.Options.Value.ChildNodesCount > 0)
            {
                if (toolbar.RightElements.Count > 0)
                {
                    foreach (MVCViewElement element in toolbar.RightElements)
                    {
                        MVCViewButton viewButton = element as MVCViewButton;

                        // A button matches if any of its OnClick triggers is a postback trigger
                        // for the ChangeDocState action; other buttons keep their visibility.
                        if (viewButton != null &&
                                viewButton.OnClick.Find(o => o is MVCViewElementPostBackTrigger && ((MVCViewElementPostBackTrigger)o).ActionName == "ChangeDocState")
                                    is MVCViewElementPostBackTrigger)
                        {
                            viewButton.IsVisible = new BooleanValueWrapper(false);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
