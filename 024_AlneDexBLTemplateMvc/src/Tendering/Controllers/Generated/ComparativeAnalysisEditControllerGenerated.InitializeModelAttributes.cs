/*
 * Handles the comparative-analysis edit screen. Three GET entry points (Create, Update, View)
 * build a fresh model, and four form-post actions apply posted values to the current model. Every
 * action runs the same pipeline: check credits for the action key, run the before-action meta
 * action, call an overridable ...Internal method, run the after-action meta action, and record a
 * credit view only on success. GET actions first store their query arguments in fields so the
 * Process...BoundArguments hooks can copy them onto the model. SaveAndReturn and ChangeDocState
 * also validate nodes and skip the pipeline when the model is invalid.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents.Generated;
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated
        : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Gives each nested value node a new empty object so later steps can write into
        /// CurrentAnalysis, the resume, its item tree and Currency. Create, Update and View call it
        /// right after constructing the model and before their bound-argument hook, so those hooks
        /// find these objects in place. The resume must be assigned before its item tree, because
        /// the item tree node lives on the resume object.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentAnalysis.Value = new ComparativeAnalysisModel();
            this.Model.ComparativeAnalysisResume.Value = new ComparativeAnalysisResumeModel();
            this.Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems.Value = new NodeBase<ComparativeAnalysisResumeItemModelValueNode>();
            this.Model.Currency.Value = new CurrencyRefDataModel();
        }
        
        public System.Web.Mvc.ActionResult SaveAndReturn(System.Web.Mvc.FormCollection frmData)
        {
            // Only when model storage is off and no model exists is one built through the base
            // InitializeModel, giving the posted values somewhere to land. With storage on, this
            // step is skipped. The inner null check repeats the outer condition.
            if(this.ModelStorageEnabled == false && this.Model == null)
            { if (this.Model == null) base.InitializeModel(false); }
            // Posted values are written onto the model's value nodes before validation, so the
            // checks below see what the user submitted, not the previous state.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only on a model that is still valid. A model that is already invalid
            // goes straight to the invalid branch at the end.
            if (this.Model.IsValid)
			{
				// The context collects individual nodes to check on top of the model-wide Validate
				// call. It is disposed when the using block ends.
				using (NodeValidationContext validationContext = new NodeValidationContext())
                {
					// Name and Reference of the current analysis are always checked for this
					// action. The cast exposes those nodes and throws InvalidCastException if
					// CurrentAnalysis holds a different type.
					validationContext.AddNode(((ComparativeAnalysisModelGenerated)this.Model.CurrentAnalysis.Value).Name);
					validationContext.AddNode(((ComparativeAnalysisModelGenerated)this.Model.CurrentAnalysis.Value).Reference);
					// Derived controllers can add more nodes here before any check runs. The
					// default body is empty.
					AddValidationNodesForSaveAndReturn();
                    // Flag means "errors found". If model-wide validation fails, Flag starts true,
                    // the per-node loop is skipped, and IsValid is not rewritten by this method.
                    bool Flag = !this.Model.Validate();
                    if (!Flag)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
							// A node that fails but returns null messages does not set Flag, so it
							// leaves the model valid. Example: Name fails with one message and
							// Reference passes, so Flag becomes true, the message is added to the
							// model, and IsValid becomes false.
							if (node.Validate() == false)
                            {
                                var retValidationMessages = node.ValidationMessages;
                                if (retValidationMessages != null)
                                {
                                    Flag = true;
									this.Model.AddValidationMessages(retValidationMessages);
								}
                            }
                        }
						// IsValid is recomputed only when model-wide validation passed, after
						// every collected node has been checked.
						this.Model.IsValid = !(Flag);
					}
                }
			}
            // This re-reads IsValid, which the block above may just have cleared.
            if ((this.Model.IsValid))
            {
                // This EmptyResult stays the answer for an Ajax request that fails the credit
                // check or the before-action meta action.
                ActionResult result = new EmptyResult();
                // The credit check uses the bare screen-action key. The credit view recorded below
                // prefixes the same key with ScreenCode.
                if (HasCreditsToPerformAction("ComparativeAnalysisEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        // The after-action meta action runs whenever the before-action passed,
                        // whatever the internal action returned. Only the credit view depends on
                        // IsActionSuccesful.
                        result = this.SaveAndReturnInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.SaveAndReturn")), "ComparativeAnalysisEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // A full-page request re-renders the edit view with elements initialized
                        // so the failure message can be shown. An Ajax request keeps the empty
                        // result.
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                    }
                }
                else
                {
                    // The insufficient-credits message is added to the model; rendering then
                    // follows the same Ajax rule as above.
                    AddCreditsInsufficientMessage();
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
                return result;
            }
            else
            {
                // An invalid Ajax post gets no markup back. A normal post re-renders the view with
                // the validation messages gathered above.
                if (System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request)) { return new System.Web.Mvc.EmptyResult(); }
                this.InitializeElements();
                return View(ViewName, this.Model);
            }
        }

		/// <summary>
		/// By default this re-initializes elements and re-renders the view. Overrides supply the
		/// action's real work, and their result becomes the action's response.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }

		/// <summary>
		/// Hook for SaveAndReturn validation: add nodes to the active NodeValidationContext here.
		/// It runs inside the using block, after Name and Reference are added.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn()
        {
		}
        
        /// <summary>
        /// This action applies the form values and runs the credit and meta-action pipeline with no
        /// validation step, so it proceeds even when the model holds invalid data.
        /// </summary>
        public System.Web.Mvc.ActionResult SelectSupplierChanged(System.Web.Mvc.FormCollection frmData)
        {
            if(this.ModelStorageEnabled == false && this.Model == null)
            { if (this.Model == null) base.InitializeModel(false); }
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.SelectSupplierChanged"))
            {
                if (ExecuteBeforeActionMetaAction("SelectSupplierChanged"))
                {
                    // The internal method's result is returned as-is once the before-action meta
                    // action has allowed the call.
                    result = this.SelectSupplierChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SelectSupplierChanged");
                    if (this.IsActionSuccesful())
                    {
                        // A credit view is recorded only after a successful action, under the
                        // ScreenCode-prefixed key.
                        CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.SelectSupplierChanged")), "ComparativeAnalysisEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectSupplierChanged");
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
            }
            return result;
        }

		protected virtual ActionResult SelectSupplierChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as SelectSupplierChanged under its own action key, again without
        /// validation, so a partially filled form can still trigger it.
        /// </summary>
        public System.Web.Mvc.ActionResult SelectBudgetSupplierChanged(System.Web.Mvc.FormCollection frmData)
        {
            if(this.ModelStorageEnabled == false && this.Model == null)
            { if (this.Model == null) base.InitializeModel(false); }
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.SelectBudgetSupplierChanged"))
            {
                if (ExecuteBeforeActionMetaAction("SelectBudgetSupplierChanged"))
                {
                    // Overrides of SelectBudgetSupplierChangedInternal decide the response; the
                    // default re-renders the view.
                    result = this.SelectBudgetSupplierChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SelectBudgetSupplierChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.SelectBudgetSupplierChanged")), "ComparativeAnalysisEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectBudgetSupplierChanged");
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
            }
            return result;
        }

		protected virtual ActionResult SelectBudgetSupplierChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
		/// Like SaveAndReturn, but it also captures two raw JSON strings from the posted form and
		/// uses its own validation hook and action key.
		/// </summary>
		public System.Web.Mvc.ActionResult ChangeDocState(System.Web.Mvc.FormCollection frmData)
        {
            if(this.ModelStorageEnabled == false && this.Model == null)
            { if (this.Model == null) base.InitializeModel(false); }
            this.UpdateValueNodes(frmData);

			// These values are read directly from Request.Form rather than from value nodes and
			// are kept in controller fields for later steps of this request. They are captured
			// before validation, so they are stored even when validation later fails.
			_changeDocStateviewModelsDataJSONStringBusinessItemLineValues = System.Convert.ToString(base.Request.Form["viewModelsDataJSONStringBusinessItemLineValues"]);
			_changeDocStateviewModelsDataJSONStringAnalysisValues = System.Convert.ToString(base.Request.Form["viewModelsDataJSONStringAnalysisValues"]);
            MainFormUpdateReferenceDataVersionNorm();
            if (this.Model.IsValid)
			{
				using (NodeValidationContext validationContext = new NodeValidationContext())
                {
					// The same Name and Reference checks as SaveAndReturn guard the state change.
					validationContext.AddNode(((ComparativeAnalysisModelGenerated)this.Model.CurrentAnalysis.Value).Name);
					validationContext.AddNode(((ComparativeAnalysisModelGenerated)this.Model.CurrentAnalysis.Value).Reference);
					AddValidationNodesForChangeDocState();
                    bool Flag = !this.Model.Validate();
                    if (!Flag)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
							if (node.Validate() == false)
                            {
                                var retValidationMessages = node.ValidationMessages;
                                if (retValidationMessages != null)
                                {
                                    Flag = true;
									this.Model.AddValidationMessages(retValidationMessages);
								}
                            }
                        }
						// IsValid is rewritten only when model-wide validation passed; any node
						// with messages makes it false.
						this.Model.IsValid = !(Flag);
					}
                }
			}
            if ((this.Model.IsValid))
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("ComparativeAnalysisEdit.ChangeDocState"))
                {
                    if (ExecuteBeforeActionMetaAction("ChangeDocState"))
                    {
                        // The state change itself happens in ChangeDocStateInternal, reached only
                        // when the model is valid, credits suffice and the before-action meta
                        // action passes.
                        result = this.ChangeDocStateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ChangeDocState");
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.ChangeDocState")), "ComparativeAnalysisEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
                return result;
            }
            else
            {
                // An invalid Ajax request returns an empty result without rendering.
                if (System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request)) { return new System.Web.Mvc.EmptyResult(); }
                this.InitializeElements();
                return View(ViewName, this.Model);
            }
        }

        /// <summary>
        /// The default implementation only re-renders the view.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Hook for ChangeDocState validation: add nodes to the active validation context. The
        /// default adds none.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
        {
		}
        
		private void MainFormExtensibleAttributesUpdate()
        {
		}
        
        /// <summary>
        /// Builds the model from the stored init action and perspective fields. The GET actions
        /// instead construct the model themselves with an explicit init action and a default
        /// perspective.
        /// </summary>
        protected override ComparativeAnalysisEditModel CreateModel()
        {
            return new ComparativeAnalysisEditModel(this._currentInitAction, this._currentPerspective);
        }
        
        /// <summary>
        /// Query arguments are stored in fields before the model exists, so
        /// ProcessCreateBoundArguments and later steps can read them.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Create(string pPI, string requestUniqueName, string docUniqueName, string budgetUniqueIdentifier, string profileName, string profileVersion)
        {
            _createPPI = pPI;
            _createRequestUniqueName = requestUniqueName;
            _createDocUniqueName = docUniqueName;
            _createBudgetUniqueIdentifier = budgetUniqueIdentifier;
            _createProfileName = profileName;
            _createProfileVersion = profileVersion;
            // With storage enabled, the model is rebuilt on every Create request in a fixed order:
            // before hook, construction, after hook, attribute objects, bound arguments, default
            // values, context URL. With storage off, no model is built in this method.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // If no perspective was chosen, Create falls back to BusinessLine. Update falls
                // back to Supplier and View to ViewBusinessLine.
                this.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Create, this._currentPerspective.HasValue ? this._currentPerspective.Value : ComparativeAnalysisEditPerspectiveEnum.BusinessLine);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl(); 
            }
            ActionResult result = new EmptyResult();
            // The credit and meta-action pipeline runs whether or not a model was built above.
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.Create")), "ComparativeAnalysisEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
            }
            return result;
        }
        
		/// <summary>
		/// InitModel runs first. If it started a redirect, an empty result is returned so no view
		/// competes with the redirect. Element and view-action setup can be skipped with
		/// AvoidInitializingElements, and rendering with AvoidRender, which also yields an empty
		/// result.
		/// </summary>
		protected virtual ActionResult CreateInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            if (!this.AvoidRender)
            {
                return View(ViewName, this.Model);
            }
            return new EmptyResult();
        }
        
		protected virtual void ProcessCreateBoundArguments()
        {
		}
        
        /// <summary>
        /// Only the perspective is carried in the link, not the Create arguments. For example,
        /// perspective BusinessLine gives
        /// "Tendering/ComparativeAnalysisEdit/Create?Perspective=BusinessLine".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            System.Text.StringBuilder URL = new System.Text.StringBuilder();
            URL.Append("Tendering/ComparativeAnalysisEdit/Create");
            URL.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return URL.ToString();
        }
        
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Update(string docUniqueIdentifier, bool? showComparativeMap)
        {
            // The document identifier is kept in a field for later use; the default
            // ProcessUpdateBoundArguments does not copy it onto the model.
            _updateDocUniqueIdentifier = docUniqueIdentifier;
          
            // The value is null when the query string omits it, and that null is copied to the
            // model as well.
            _updateShowComparativeMap = showComparativeMap;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The Update init action is passed so the model knows which entry point created
                // it; the default perspective here is Supplier.
                this.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, this._currentPerspective.HasValue ? this._currentPerspective.Value : ComparativeAnalysisEditPerspectiveEnum.Supplier);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl(); 
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal follows the same InitModel, redirect, element and render
                    // sequence as CreateInternal.
                    result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.Update")), "ComparativeAnalysisEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
            }
            return result;
        }
        
		/// <summary>
		/// An early empty result on redirect keeps a view from rendering after InitModel has
		/// redirected.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();  
                this.InitializeViewActions();
            }
            if (!this.AvoidRender)
            {
                return View(ViewName, this.Model);
            }
            return new EmptyResult();  
        }
        
		/// <summary>
		/// Copies the optional flag onto the model before SetModelDefaultValues runs, including a
		/// null value.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
        {
			this.Model.ShowComparativeMap.Value = _updateShowComparativeMap;
		}
        
        /// <summary>
        /// The query string already opens with "?Perspective=", and FlagUrlParam stays false, so
        /// the optional parameter is always joined with '&amp;'. Example: with a Supplier
        /// perspective and no flag the link ends "Update?Perspective=Supplier". With a flag it
        /// gains "&amp;ShowComparativeMap=" followed by the node's string form.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            System.Text.StringBuilder URL = new System.Text.StringBuilder();
            URL.Append("Tendering/ComparativeAnalysisEdit/Update");
            URL.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool FlagUrlParam = false;
            if(this.Model.ShowComparativeMap.HasValue)
            {
                URL.Append(FlagUrlParam ? '?' : '&');
                URL.AppendFormat("ShowComparativeMap={0}", this.Model.ShowComparativeMap);
                FlagUrlParam = false;
            }
            return URL.ToString();
        }
        
        /// <summary>
        /// Four optional arguments are stored in fields. The default ProcessViewBoundArguments
        /// copies none of them onto the model.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult View(string docUniqueIdentifier, long? id, bool? isFromAwardView, string aWUID)
        {
            _viewDocUniqueIdentifier = docUniqueIdentifier;
          
            _viewId = id;
          
            _viewIsFromAwardView = isFromAwardView;
          
            _viewAWUID = aWUID;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // View builds its model with the View init action and defaults to the
                // ViewBusinessLine perspective.
                this.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.View, this._currentPerspective.HasValue ? this._currentPerspective.Value : ComparativeAnalysisEditPerspectiveEnum.ViewBusinessLine);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl(); 
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // As in the other actions, this result is kept only when the before-action
                    // meta action succeeds.
                    result = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".ComparativeAnalysisEdit.View")), "ComparativeAnalysisEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!(System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))) { this.InitializeElements(); result = View(ViewName, this.Model); }
            }
            return result;
        }
        
		/// <summary>
		/// Same sequence as CreateInternal; a redirect started by InitModel ends the action with an
		/// empty result.
		/// </summary>
		protected virtual ActionResult ViewInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            if (!this.AvoidRender)
            {
                return View(ViewName, this.Model);
            }
            return new EmptyResult();
        }
        
		protected virtual void ProcessViewBoundArguments()
        {
		}
        
        /// <summary>
        /// Only the perspective is encoded, so the identifier, id, award-view flag and aWUID
        /// arguments are not in the link, for example
        /// "Tendering/ComparativeAnalysisEdit/View?Perspective=ViewBusinessLine".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            System.Text.StringBuilder URL = new System.Text.StringBuilder();
            URL.Append("Tendering/ComparativeAnalysisEdit/View");
            URL.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return URL.ToString();
        }
        
    }
}
