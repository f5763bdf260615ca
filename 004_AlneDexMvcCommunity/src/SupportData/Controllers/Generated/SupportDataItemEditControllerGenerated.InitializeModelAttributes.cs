/*
 * Controller actions for editing one support data item. Create and Update build a new model when
 * model storage is enabled. Confirm and MultiLanguageChange first make sure a model exists, copy
 * the posted form into it and set its desired culture from the selected language. Every action
 * then passes the same gate: a credit check, a before-action meta action, the overridable
 * ...Internal method, an after-action meta action and, on success, a credit charge. The hyperlink,
 * page id and package id come from the model's init action or perspective, and InitModelInternal
 * fills the model from a service call.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel>
    {
        /// <summary>
        /// Resets SelectedLanguage to an empty node and presets MultiLanguageSelected to the
        /// current culture's language name. It builds the MultiLanguages list with one child node
        /// per allowed language code, so codes "en" and "fr" give two children.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SelectedLanguage.Value = new StringValueNode();
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The list is built only when it has no value yet, so calling this again keeps the
            // existing nodes and adds no duplicates.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                var allowedLanguages = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes;
                
                foreach (var allowedLanguage in allowedLanguages)
                {
                	Model.MultiLanguages.Value.AddChildNode(new StringValueNode(allowedLanguage));
                }
            }
        }


        /// <summary>
        /// Validation runs in two stages. Model.Validate runs first, and only if it passes is each
        /// node in the validation context validated and its messages copied onto the model. The
        /// save-or-redisplay gate below runs only when the model stays valid.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // With model storage disabled and no model yet, the model is rebuilt before the form
            // data is applied. Otherwise the existing Model is updated in place.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            // Uses the language value that UpdateValueNodes has just taken from the posted form.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            // A model already marked invalid skips all validation here and falls straight through
            // to the redisplay branch.
            if (Model.IsValid)
            {
                using (var valCtx = new NodeValidationContext())
                {
                    // The Description of the item being edited is always checked. Overrides of
                    // AddValidationNodesForConfirm run inside the same open context.
                    valCtx.AddNode(Model.CurrentDataItemInEdition.Value.Description);
                    AddValidationNodesForConfirm();
                    // When model validation fails, the node loop is skipped and IsValid is not
                    // assigned in this block.
                    var hasMoreErrors = !Model.Validate();
                    if (!hasMoreErrors)
                    {
                        foreach (var validationNode in valCtx.Nodes)
                        {
                            var isValid = validationNode.Validate();
                            // A node that fails but has null ValidationMessages does not set
                            // hasMoreErrors, so on its own it leaves the model valid.
                            if (!isValid && validationNode.ValidationMessages != null)
                            {
                                hasMoreErrors = true;
                                Model.AddValidationMessages(validationNode.ValidationMessages);
                            }
                        }
                        Model.IsValid = !hasMoreErrors;
                    } // if !hasMoreErrors
                }
            } // if model.valid

            
            if(Model.IsValid)
            {
            	// Starts as EmptyResult and stays so for an Ajax request whose credit check or
            	// before-action step fails; only non-Ajax requests get the view redisplayed.
            	var res = new EmptyResult() as ActionResult;
            	if (HasCreditsToPerformAction("SupportDataItemEdit.Confirm"))
            	{
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
					    res =  ConfirmInternal(frmData);
					    ExecuteAfterActionMetaAction("Confirm");
					    // Credits are charged only after the action and its after-action step
					    // report success. The charge key is ScreenCode followed by
					    // ".SupportDataItemEdit.Confirm".
					    if (IsActionSuccesful()) {
						    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataItemEdit.Confirm", "SupportDataItemEdit", "Community");
					    }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Confirm");
                        if (!Request.IsAjaxRequest()) {
                        	InitializeElements();
							res = View(ViewName, Model);
						}
                    }
                }
				else
				{
                    AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
                return res;     
            }
            else
            {
                // Invalid input on an Ajax request returns nothing; a full request redisplays the
                // view with the messages added during validation.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(ViewName, Model);
            }
        }
        
        
        /// <summary>
        /// Default behaviour only redisplays the edit view; an override carries out whatever
        /// confirming should do.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Override hook called while the Confirm validation context is open, after Description is
        /// added and before Model.Validate runs.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm() { }
        
        /// <summary>
        /// Follows the same model preparation and credit/meta-action gate as Confirm, but without
        /// any validation step.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            var res = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("SupportDataItemEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
			    	res = MultiLanguageChangeInternal(frmData);
			    	ExecuteAfterActionMetaAction("MultiLanguageChange");
			    	if (IsActionSuccesful()) {
			    		CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataItemEdit.MultiLanguageChange", "SupportDataItemEdit", "Community");
			    	}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
			    	if (!Request.IsAjaxRequest()) {
						InitializeElements();
						res = View(ViewName, Model);
			    	}
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					res = View(ViewName, Model);
				}
            }
            return res;
        }
        
        
        /// <summary>
        /// Reapplies the selected culture, rebuilds the description element and renders it into the
        /// writer. The returned EmptyResult adds no view, so the response content is only what that
        /// render produces.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
        	Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        	InitializeDescriptionElement();
            using (var htw = CreateHtmlTextWriter()) 
            {
                _txaDescription.Render(htw);
            }
            return new EmptyResult();
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) { }
        private void MainFormUpdateReferenceDataVersionNorm(){ }
        private void MainFormExtensibleAttributesUpdate(){ }


        #region creating perspective
        /// <summary>
        /// Builds the model from the _currentInitAction and _currentPerspective fields, so those
        /// must be set before the base class calls this.
        /// </summary>
        protected override SupportDataItemEditModel CreateModel()
        {
            return new SupportDataItemEditModel(_currentInitAction, _currentPerspective);
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(String pmkey, string selectedLanguage)
        {
            // The query arguments are kept in fields rather than passed on, so later steps such as
            // ProcessCreateBoundArguments can use them.
            _createpmkey = pmkey;
            _createSelectedLanguage = selectedLanguage;

            // Order matters: the model is instantiated between the before and after hooks, then
            // gets its attributes, bound arguments, defaults and context URL. Without model
            // storage none of this runs here.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no explicit perspective requested, the Create perspective is used.
                Model = new SupportDataItemEditModel(SupportDataItemEditInitActionEnum.Create, (_currentPerspective ?? SupportDataItemEditPerspectiveEnum.Create));
                AfterModelInstanciation();
			    InitializeModelAttributes();
            	ProcessCreateBoundArguments();
                SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }

            var res = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("SupportDataItemEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
		    		res = CreateInternal();
		    		ExecuteAfterActionMetaAction("Create");
		    		if (IsActionSuccesful())
		    		{
		    			CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataItemEdit.Create", "SupportDataItemEdit", "Community");
		    		}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
			    	if (!Request.IsAjaxRequest()) {
		    			InitializeElements();
			    		res = View(ViewName, Model);
			    	}
                }
		    }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }

        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            // If InitModel has started a redirect, an empty result is returned so no view is
            // rendered over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements skips building both the view elements and the view
            // actions, but the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessCreateBoundArguments()
        {
        }

        /// <summary>
        /// Gives a relative link such as
        /// "SupportData/SupportDataItemEdit/Create?Perspective=Create", with the enum value written
        /// by name.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            var hyperlink = new System.Text.StringBuilder();
            hyperlink.Append("SupportData/SupportDataItemEdit/Create");
            hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperlink.ToString();
        }
        #endregion

        #region updating perspective
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(String pmkey, long? id, string selectedLanguage)
        {
            // The same pattern as Create, plus the optional id of the item to load, stored for
            // later initialization steps.
            _updatepmkey = pmkey;
            _updateId = id;
            _updateSelectedLanguage = selectedLanguage;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no explicit perspective requested, the Update perspective is used.
                Model = new SupportDataItemEditModel(SupportDataItemEditInitActionEnum.Update, (_currentPerspective ?? SupportDataItemEditPerspectiveEnum.Update));
                AfterModelInstanciation();
			    InitializeModelAttributes();
            	ProcessUpdateBoundArguments();
                SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }

            var res = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("SupportDataItemEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
		    		res = UpdateInternal();
		    		ExecuteAfterActionMetaAction("Update");
		    		if (IsActionSuccesful())
		    		{
		    			CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataItemEdit.Update", "SupportDataItemEdit", "Community");
		    		}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
			    	if (!Request.IsAjaxRequest()) {
		    			InitializeElements();
			    		res = View(ViewName, Model);
			    	}
                }
		    }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }

        protected virtual ActionResult UpdateInternal()
        {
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

        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Gives a relative link such as
        /// "SupportData/SupportDataItemEdit/Update?Perspective=Update".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            var hyperlink = new System.Text.StringBuilder();
            hyperlink.Append("SupportData/SupportDataItemEdit/Update");
            hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperlink.ToString();
        }
        #endregion
        
        
        #region common to all perspectives

       	/// <summary>
       	/// Returns null when there is no model or its init action is neither Create nor Update.
       	/// </summary>
       	protected override string GetHyperLink()
		{
			string hyperLinkStr = null;
			if (Model != null)
			{
				if (Model.InitAction == SupportDataItemEditInitActionEnum.Create)
				{
					hyperLinkStr = GetCreateHyperLink();
				}
				else if (Model.InitAction == SupportDataItemEditInitActionEnum.Update)
				{
					hyperLinkStr = GetUpdateHyperLink();
				}
			}
			return hyperLinkStr;
		}
		
		/// <summary>
		/// With no model, returns the same id as the Main perspective. A model in any perspective
		/// other than the three listed gets null.
		/// </summary>
		protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Main)
                {
                    pageId = "12003666";
                }
                else if (Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Create)
                {
                    pageId = "12003675";
                }
                else if (Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Update)
                {
                    pageId = "12003684";
                }
            }
            else
            {
                pageId = "12003666";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this has no fallback for a missing model and returns null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Main)
                {
                    packageId = "support.data.12003666";
                }
                else if (Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Create)
                {
                    packageId = "support.data.12003675";
                }
                else if (Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Update)
                {
                    packageId = "support.data.12003684";
                }
            }
            return packageId;
        }
        #endregion
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitSupportDataItemEditModelResponseMessage responseMsg = null;
                // The service client is disposed right after the call; the response message is
                // used only after that.
                using (var client = new SupportDataServiceClient())
                {
                    var requestMsg = new InitSupportDataItemEditModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context plus whatever
                    // FillInitModelRequestMessage adds before it is sent.
                    this.FillInitModelRequestMessage(requestMsg);
                    responseMsg = client.InitSupportDataItemEditModel(requestMsg);
                }
                FillModel(responseMsg);
                // The page name is taken from GetScreenLabelSentenceValue for ScreenCode and the
                // literal text, and is set only when the service call has run.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Support Data Item Edition"));
            }
        }
    }
}
