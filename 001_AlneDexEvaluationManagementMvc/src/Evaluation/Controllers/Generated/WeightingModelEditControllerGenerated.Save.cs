/*
 * Runs each action of the weighting model edit screen through one shared pipeline. It makes sure a
 * model exists, copies the posted form values into it and applies the chosen language culture. It
 * then checks action credits, runs the before-action meta logic, calls an overridable Internal
 * method, runs the after-action meta logic and records a credit use on success. Save first
 * validates the model and three nodes of the weighting model. Create and Update build a new
 * WeightingModelEditModel when model storage is enabled, and its init action and perspective later
 * decide the link, page id and package id. Derived controllers change behaviour by overriding the
 * virtual Internal methods and empty hooks, not the public actions.
 */
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<WeightingModelEditModel>
    {
        #region public members

        /// <summary>
        /// Called when save button is pressed.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult Save(FormCollection frmData)
        {
            // UpdateValueNodes and the next line both dereference Model, so it must exist here.
            // When storage is off and no model exists yet, a new one is built; otherwise the
            // existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Form values are copied before the culture update, so MultiLanguageSelected holds the
            // language that was just posted and not the previous selection.
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        MainFormUpdateReferenceDataVersionNorm();


            // Node validation runs only while the model is still valid after the form update; a
            // model that is already invalid goes straight to the re-rendering at the end.
            if (Model.IsValid)
            {
                using (var validation = new NodeValidationContext())
                {
            // The cast needs WeightingModel.Value to be a WeightingModelModelGenerated: any other
            // type throws InvalidCastException and a null value throws NullReferenceException.
            // Name, EvaluationSystemWeightingModelsId and Items are checked on every save that
            // reaches this point.
            validation.AddNode(((WeightingModelModelGenerated)Model.WeightingModel.Value).Name);
                    validation.AddNode(((WeightingModelModelGenerated)Model.WeightingModel.Value).EvaluationSystemWeightingModelsId);
                    validation.AddNode(((WeightingModelModelGenerated)Model.WeightingModel.Value).Items);
                    // Hook for derived controllers to register more nodes while the validation
                    // context is still open; the default registers none.
                    AddValidationNodesForSave();
                    // Nodes are checked only when the model's own Validate passes, so a
                    // model-level failure means no node messages are gathered for this request.
                    var isInvalid = !Model.Validate();
                    if (!isInvalid)
                    {
                        foreach (var node in validation.Nodes)
                        {
                            var nodeIsValid = node.Validate();
                            // A failing node marks the save invalid only when it supplies
                            // messages; a node that fails with null messages leaves isInvalid as
                            // it is. The loop goes on after a failure, so the messages of every
                            // failing node are collected, not only the first.
                            if (!nodeIsValid && node.ValidationMessages != null)
                            {
                                isInvalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Model.IsValid is assigned only in this branch; when Model.Validate
                        // returns false, the flag keeps whatever value it had after that call.
                        Model.IsValid = !isInvalid;
                    }
                }
            }


            // Read again because the validation block above may have set it to false.
            if (Model.IsValid)
            {
                // Starts empty, so an Ajax request that the credit or meta-action checks refuse
                // gets an empty response.
                ActionResult result = new EmptyResult();

                // The credit check uses the key without ScreenCode, while the credit recorded
                // after success adds it as a prefix; for example, ScreenCode "S" records
                // "S.WeightingModelEdit.Save".
                if (HasCreditsToPerformAction("WeightingModelEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = SaveInternal(frmData);
                        // The after-action meta logic runs whatever SaveInternal returned; only
                        // the recording of the credit depends on IsActionSuccesful, which is
                        // checked after this call.
                        ExecuteAfterActionMetaAction("Save");
                    if (IsActionSuccesful())
                    {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.Save", "WeightingModelEdit", "EvaluationManagement");
                    }
                    }
                    else
                    {
                        // When the action is refused, a full request redisplays the current view
                        // with the added message, while an Ajax request keeps the empty result.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            // Validation failed: Ajax callers get an empty response, and full requests get the
            // view again with the validation messages added above.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Save logic implementation logic
        /// </summary>
        /// <param name="frmData">submitted form data</param>
        /// <returns></returns>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // The default does nothing and returns an empty result, so Save renders no page unless
            // a derived controller overrides this method.
            return new EmptyResult();
        }

        /// <summary>
        /// Called inside the NodeValidationContext of Save, after the three fixed nodes have been
        /// added and before Model.Validate runs.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {

        }
        /// <summary>
        /// Called when add item under button is pressed.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult AddItemUnder(FormCollection frmData)
        {
            // Same pipeline as Save but with no validation step, so the form values are applied
            // and the Internal method runs even when the model holds invalid data.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
 
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();

            // The credit key and the recorded credit key follow the same pattern as Save, with
            // AddItemUnder as the action part.
            if (HasCreditsToPerformAction("WeightingModelEdit.AddItemUnder"))
            {
                if (ExecuteBeforeActionMetaAction("AddItemUnder"))
                {
                                        result = AddItemUnderInternal(frmData);
                    ExecuteAfterActionMetaAction("AddItemUnder");
                // The credit is recorded only when the action reports success, checked after the
                // after-action meta logic has run.
                if (IsActionSuccesful())
                {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.AddItemUnder", "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddItemUnder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }



        /// <summary>
        /// Logic on the add item under action
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult AddItemUnderInternal(FormCollection frmData)
        {
            // The default only rebuilds the view elements and redisplays the posted values;
            // nothing is added to the model unless a derived controller overrides this method.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Called when add top weighting item button is pressed.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult AddTopWeightingItem(FormCollection frmData)
        {
            // Same unvalidated pipeline as AddItemUnder, with AddTopWeightingItem as the credit
            // and meta-action name.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
 
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("WeightingModelEdit.AddTopWeightingItem"))
            {
                if (ExecuteBeforeActionMetaAction("AddTopWeightingItem"))
                {
                                        result = AddTopWeightingItemInternal(frmData);
                    ExecuteAfterActionMetaAction("AddTopWeightingItem");
                if (IsActionSuccesful())
                {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.AddTopWeightingItem", "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddTopWeightingItem");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }



        /// <summary>
        /// Logic on the add top weighting item action
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult AddTopWeightingItemInternal(FormCollection frmData)
        {
            // The default only redisplays the posted values; a derived controller must override
            // this for the action to change the model.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Called when CheckSum button is pressed.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult CheckSum(FormCollection frmData)
        {
            // No validation runs before CheckSumInternal, so this action can run on values that
            // Save would reject.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
 
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();


            if (HasCreditsToPerformAction("WeightingModelEdit.CheckSum"))
            {
                if (ExecuteBeforeActionMetaAction("CheckSum"))
                {
                                        result = CheckSumInternal(frmData);
                    ExecuteAfterActionMetaAction("CheckSum");
                if (IsActionSuccesful())
                {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.CheckSum", "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CheckSum");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }



        /// <summary>
        /// Logic on the CheckSum action
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult CheckSumInternal(FormCollection frmData)
        {
            // The default rebuilds the elements and redisplays the view without changing the
            // model.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Called when SaveModelData button is pressed.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult SaveModelData(FormCollection frmData)
        {
            // Unlike Save, this action validates nothing before calling SaveModelDataInternal; any
            // checks must come from an override or from the meta actions.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
 
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("WeightingModelEdit.SaveModelData"))
            {
                if (ExecuteBeforeActionMetaAction("SaveModelData"))
                {
                                        result = SaveModelDataInternal(frmData);
                    ExecuteAfterActionMetaAction("SaveModelData");
                if (IsActionSuccesful())
                {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.SaveModelData", "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveModelData");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }



        /// <summary>
        /// Logic on the SaveModelData action
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult SaveModelDataInternal(FormCollection frmData)
        {
            // The default only redisplays the view with the posted values.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Called when multi language combo box changes selection.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
 
            UpdateValueNodes(frmData);
            // The posted language selection becomes the desired culture here, before the credit
            // and meta-action checks run.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("WeightingModelEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                                        result = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                if (IsActionSuccesful())
                {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.MultiLanguageChange", "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }



        /// <summary>
        /// Logic on the MultiLanguageChange action
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Applies the selected culture again and then rebuilds only the name element, so that
            // element picks up the new culture.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            InitializeNameWMGenElement();

            // Only the name text box is rendered, through the writer from CreateHtmlTextWriter;
            // the empty result that follows means no view is rendered on top of that element's
            // output.
            using (
                  HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                 _txtNameWMGen.Render(writer);
            }
            return new EmptyResult();
         }
        #endregion


        public virtual void FillModelWithMainFormFormData (FormCollection frmData)
        {
        }

       private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the _currentInitAction and _currentPerspective fields as they
        /// stand, whereas Create and Update fix the init action themselves and only default the
        /// perspective.
        /// </summary>
        protected override WeightingModelEditModel CreateModel()
        {
            return  new WeightingModelEditModel(_currentInitAction,_currentPerspective);
        }

        /// <summary>
        /// Default method executed (non-ajax) when intially invoked.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // With storage enabled, every GET builds a new model with init action Create. The
            // hooks run in a fixed order: before instantiation, after instantiation, attribute
            // setup and then default values.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A perspective already held in _currentPerspective wins; only when it is null
                // does CreateWeightingModel apply.
                Model = new WeightingModelEditModel(WeightingModelEditInitActionEnum.Create,_currentPerspective ?? WeightingModelEditPerspectiveEnum.CreateWeightingModel);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                
            }

            ActionResult result = new EmptyResult();

            // Same credit and meta-action pipeline as the posted actions, but no form data is read
            // because this is a GET.
            if (HasCreditsToPerformAction("WeightingModelEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                                        result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.Create" , "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Default implementation to render the data.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CreateInternal()
        {
            // InitModel runs first; if it started a redirect, returning the empty result leaves
            // that redirect in place instead of rendering a view over it.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }


            // Derived controllers can set AvoidInitializingElements to return the view without
            // rebuilding the elements and view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Generates the URL when the Create action is used.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            // For example, perspective CreateWeightingModel yields
            // Evaluation/WeightingModelEdit/Create?Perspective=CreateWeightingModel; the enum
            // value is written by its name, and the path has no leading slash.
            sb.Append("Evaluation/WeightingModelEdit/Create");
            sb.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString(); ;
        }


        /// <summary>
        /// Default method executed (non-ajax) when intially invoked.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? weightingModel)
        {
            // The id is stored before the model is built, so ProcessUpdateBoundArguments and the
            // later steps of this call can read it; a null id is stored as well.
            _updateWeightingModel = weightingModel;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Same defaulting as Create: UpdateWeightingModel applies only when no perspective
                // is already set.
                Model = new WeightingModelEditModel(WeightingModelEditInitActionEnum.Update,_currentPerspective ?? WeightingModelEditPerspectiveEnum.UpdateWeightingModel);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed after the attributes are initialised and before
                // the default values are set, and the context URL is refreshed last.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("WeightingModelEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                                        result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelEdit.Update" , "WeightingModelEdit", "EvaluationManagement");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Default implementation to render the data.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult UpdateInternal()
        {
            // As in CreateInternal, a redirect started by InitModel ends the action with an empty
            // result.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }


            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; an override runs during Update with _updateWeightingModel already set and
        /// the model attributes already initialised.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Generates the URL when the Update action is used.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Evaluation/WeightingModelEdit/Update");
            // For example, perspective UpdateWeightingModel yields
            // Evaluation/WeightingModelEdit/Update?Perspective=UpdateWeightingModel; the weighting
            // model id is not part of this link.
            sb.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString(); ;
        }

        /// <summary>
        /// Picks the link builder by init action; it returns null when there is no model or when
        /// the init action is neither Create nor Update.
        /// </summary>
        protected override string GetHyperLink()
        {
            string currentURL = null;

            if (Model != null)
            {
                if (Model.InitAction == WeightingModelEditInitActionEnum.Create)
                {
                    currentURL = GetCreateHyperLink();
                }

                else if (Model.InitAction == WeightingModelEditInitActionEnum.Update)
                {
                    currentURL = GetUpdateHyperLink();
                }
            }
            return currentURL;
        }

        /// <summary>
        /// Maps each of three perspectives to a fixed page id, and any other perspective yields
        /// null. With no model, it returns the same id as SubmitRequesterProposalsCalculation.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == WeightingModelEditPerspectiveEnum.SubmitRequesterProposalsCalculation)
                {
                    pageId = "25000243";
                }
                else if (Model.CurrentPerspective == WeightingModelEditPerspectiveEnum.CreateWeightingModel)
                {
                    pageId = "25000252";
                }
                else if (Model.CurrentPerspective == WeightingModelEditPerspectiveEnum.UpdateWeightingModel)
                {
                    pageId = "25000261";
                }

            }
            else
            {
                pageId = "25000243";
            }
            return pageId;
        }
        /// <summary>
        /// The package id is the page id for the same perspective with "evaluation." in front.
        /// Unlike GetPageId, there is no default here, so a missing model gives null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == WeightingModelEditPerspectiveEnum.SubmitRequesterProposalsCalculation)
                {
                    packageId = "evaluation." + "25000243";
                }
                else if (Model.CurrentPerspective == WeightingModelEditPerspectiveEnum.CreateWeightingModel)
                {
                    packageId = "evaluation." + "25000252";
                }
                else if (Model.CurrentPerspective == WeightingModelEditPerspectiveEnum.UpdateWeightingModel)
                {
                    packageId = "evaluation." + "25000261";
                }

            }
            return packageId;
        }
    }
}
