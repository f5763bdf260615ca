/*
 * Builds and publishes the view elements of a tendering management screen and runs its Index
 * action. Each element initializer creates its link or span once, keeps it in a field, stores it
 * in ViewData and, for links, adds a click trigger that redirects to another area's controller
 * action. InitializeElements calls the base initialization and then a fixed list of initializers,
 * and CleanElements sets the element fields back to null so they are rebuilt on the next call.
 * Index records the requested perspective, may build a fresh model with default paging values,
 * checks credits and a before-action hook, and then renders through IndexInternal or renders the
 * view with a failure message. The placeholder texts, page id and package id all depend on
 * Model.CurrentPerspective.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<Models.TenderingManagementModel>
    {
        #region Action: InitializeActivateItemElement
        /// <summary>
        /// Method that initializes the Link that executes the action Activate in TenderingSupport.BusinessItemSearch controller
        /// </summary>

        public virtual void InitializeActivateItemElement()
        {
          	// The null check means a second call reuses the existing link, so it gets no second
          	// OnClick trigger and is not published again; only CleanElements setting the field
          	// back to null lets it be rebuilt.
          	if(_lnkActivateItem == null)
	        {
		        // One wrapper instance is shared by HelpText, Title and Text, so all three show
		        // the same label.
		        var _helpAndTitleMetaValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate Items");
		        _lnkActivateItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkActivateItem")
		        {
		            Controller = this,					
			              Id="lnkActivateItem",
					      				      HelpText = _helpAndTitleMetaValue_0,
				      				      Title = _helpAndTitleMetaValue_0,
					      					  				  
		            Text = _helpAndTitleMetaValue_0,
				    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
																								  		};
			  // The data-sentencevalues attribute is added only when Text is a format wrapper.
			  // Each format value becomes one entry with an empty sentencecode. A wrapper with no
			  // value gives an empty string. For example, values "A" and an unset wrapper give
			  // [{sentencecode:"",sentencevalue:"A"},{sentencecode:"",sentencevalue:""}].
			  if(_lnkActivateItem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) { 
				var values_0 = new List<object>();
				var stringFormatValues_0 = ( _lnkActivateItem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValues_0.Values){
				values_0.Add(new 
				{
					sentencecode = string.Empty,
					sentencevalue = wrapper.HasValue ? wrapper.Value : string.Empty
				});
				}
			    // The list is serialized with the HTML-attribute helper so the JSON can be placed
			    // inside the attribute value.
			    _lnkActivateItem.Attributes["data-sentencevalues"] =Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_0); 
			  }
			// Clicking the link redirects to the Activate action of the BusinessItemSearch
			// controller in the TenderingSupport area.
			_lnkActivateItem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
			{
					
				Controller = this,
												AreaName = "TenderingSupport",
				ControllerName = "BusinessItemSearch",
				ActionName = "Activate",																								});
			// The ViewData key is the same as the element Id, which is how the view finds this
			// link.
			ViewData["lnkActivateItem"] = _lnkActivateItem;
			// The key passed in "Controller.Action" form matches the ControllerName and ActionName
			// of the trigger above, and the two should be changed together.
			GetServiceActionConfiguration(new List<string>() { "BusinessItemSearch.Activate" }, _lnkActivateItem);
	        }
        }
        #endregion

        #region Action: InitializeDeactivateItemElement
        /// <summary>
        /// Method that initializes the Link that executes the action Deactivate in TenderingSupport.BusinessItemSearch controller
        /// </summary>

        public virtual void InitializeDeactivateItemElement()
        {
          	// This follows the same build-once pattern as the activate link; only the label and
          	// the target action differ.
          	if(_lnkDeactivateItem == null)
	        {
		        var _helpAndTitleMetaValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate Items");
		        _lnkDeactivateItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkDeactivateItem")
		        {
		            Controller = this,					
			              Id="lnkDeactivateItem",
					      				      HelpText = _helpAndTitleMetaValue_0,
				      				      Title = _helpAndTitleMetaValue_0,
					      					  				  
		            Text = _helpAndTitleMetaValue_0,
				    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
																								  		};
			  if(_lnkDeactivateItem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) { 
				var values_0 = new List<object>();
				var stringFormatValues_0 = ( _lnkDeactivateItem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValues_0.Values){
				values_0.Add(new 
				{
					sentencecode = string.Empty,
					sentencevalue = wrapper.HasValue ? wrapper.Value : string.Empty
				});
				}
			    _lnkDeactivateItem.Attributes["data-sentencevalues"] =Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_0); 
			  }
			// The link redirects to the Deactivate action of the same TenderingSupport controller.
			_lnkDeactivateItem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
			{
					
				Controller = this,
												AreaName = "TenderingSupport",
				ControllerName = "BusinessItemSearch",
				ActionName = "Deactivate",																								});
			ViewData["lnkDeactivateItem"] = _lnkDeactivateItem;
			// "BusinessItemSearch.Deactivate" must stay in step with the ActionName set on the
			// trigger.
			GetServiceActionConfiguration(new List<string>() { "BusinessItemSearch.Deactivate" }, _lnkDeactivateItem);
	        }
        }
        #endregion

        #region Action: InitializeDeleteItemElement
        /// <summary>
        /// Method that initializes the Link that executes the action Delete in TenderingSupport.BusinessItemSearch controller
        /// </summary>

        public virtual void InitializeDeleteItemElement()
        {
          	// Like the other item links, this link is built only while the field is null.
          	if(_lnkDeleteItem == null)
	        {
		        var _helpAndTitleMetaValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete Items");
		        _lnkDeleteItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkDeleteItem")
		        {
		            Controller = this,					
			              Id="lnkDeleteItem",
					      				      HelpText = _helpAndTitleMetaValue_0,
				      				      Title = _helpAndTitleMetaValue_0,
					      					  				  
		            Text = _helpAndTitleMetaValue_0,
				    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
																								  		};
			  if(_lnkDeleteItem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) { 
				var values_0 = new List<object>();
				var stringFormatValues_0 = ( _lnkDeleteItem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValues_0.Values){
				values_0.Add(new 
				{
					sentencecode = string.Empty,
					sentencevalue = wrapper.HasValue ? wrapper.Value : string.Empty
				});
				}
			    _lnkDeleteItem.Attributes["data-sentencevalues"] =Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_0); 
			  }
			// The trigger targets the Delete action of BusinessItemSearch in the TenderingSupport
			// area.
			_lnkDeleteItem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
			{
					
				Controller = this,
												AreaName = "TenderingSupport",
				ControllerName = "BusinessItemSearch",
				ActionName = "Delete",																								});
			ViewData["lnkDeleteItem"] = _lnkDeleteItem;
			// The service action key "BusinessItemSearch.Delete" mirrors the trigger target.
			GetServiceActionConfiguration(new List<string>() { "BusinessItemSearch.Delete" }, _lnkDeleteItem);
	        }
        }
        #endregion

        #region Action: InitializeScreenNumberElement
        /// <summary>
        /// Method that initializes the Span responsible for the representation of the CustomizableProperty Screen Number
        /// </summary>

        public virtual void InitializeScreenNumberElement()
        {
          	// The span's texts come from the perspective placeholder methods, which read
          	// Model.CurrentPerspective, so Model must already be set when this runs.
          	if(_spnScreenNumber == null)
	        {
		        // No sentence code is given to the constructor;
		        // InitializePerspectivePlaceholderValue sets it afterwards through SetSentenceCode
		        // when it matches.
		        _spnScreenNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
		        {
		            Controller = this,				
			              Id="spnScreenNumber",
								HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
				Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
			  							  		};
                // Under the Default perspective, Text becomes "TBD" and the span gets a sentence
                // code. Under any other perspective, Text, HelpText and Title are all null.
                _spnScreenNumber.Text =  InitializePerspectivePlaceholderValue("ScreenNumber",_spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber",_spnScreenNumber);
                // The span is published under the same name as its Id.
                ViewData["spnScreenNumber"] = _spnScreenNumber;
          	}
        }

        #endregion

        #region Action: InitializeHelpElement
        /// <summary>
        /// Method that initializes the Link that executes the action Help in Common.Help controller
        /// </summary>

        public virtual void InitializeHelpElement()
        {
          	// The help link follows the same pattern as the item links but redirects to the Index
          	// action of the Help controller in the Common area.
          	if(_lnkHelp == null)
	        {
		        var _helpAndTitleMetaValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Help");
		        _lnkHelp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkHelp")
		        {
		            Controller = this,					
			              Id="lnkHelp",
					      				      HelpText = _helpAndTitleMetaValue_0,
				      				      Title = _helpAndTitleMetaValue_0,
					      					  				  
		            Text = _helpAndTitleMetaValue_0,
				    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
																								  		};
			  // The sentence-values block only applies when Text is a format wrapper, as with the
			  // other links.
			  if(_lnkHelp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) { 
				var values_0 = new List<object>();
				var stringFormatValues_0 = ( _lnkHelp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValues_0.Values){
				values_0.Add(new 
				{
					sentencecode = string.Empty,
					sentencevalue = wrapper.HasValue ? wrapper.Value : string.Empty
				});
				}
			    _lnkHelp.Attributes["data-sentencevalues"] =Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_0); 
			  }
			_lnkHelp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
			{
					
				Controller = this,
												AreaName = "Common",
				ControllerName = "Help",
				ActionName = "Index",																								});
			ViewData["lnkHelp"] = _lnkHelp;
			// The key "Help.Index" matches the trigger's controller and action.
			GetServiceActionConfiguration(new List<string>() { "Help.Index" }, _lnkHelp);
	        }
        }
        #endregion

        #region InitializeElements
        
        /// <summary>
        /// Main method to initialize control's elements
        /// </summary>
		public override void InitializeElements()
        {
            // The base initialization runs first and OnAfterInitializeElements runs last, after
            // every listed initializer. Each initializer returns early when its field is already
            // set, so calling this again without CleanElements builds nothing new.
            base.InitializeElements();
			InitializeMainFormElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();
			InitializePageTitleElement();
			InitializeTaskListElement();
			InitializeProcessListElement();
			InitializeProcessManagementElement();
			InitializeTaskManagementElement();
			InitializeTaskChangePagingStyleElement();
			InitializeProcessChangePagingStyleElement();
			InitializeRequestChangePagingStyleElement();
			InitializeCreateNewButtonElement();
			InitializeOpenProposalButtonElement();
			InitializeBoxOptions1Element();
			InitializeBoxOptions2Element();
			OnAfterInitializeElements();
        }

        #region PerspectivePlaceholders Initializers
        /// <summary>
        /// Method that initializes the value that should be shown on a certain Perspective Place Holder
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // Any key and perspective pair that does not match below returns null, which leaves
            // the caller's Text null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _returnValue = null;
			
			var perspective = Model.CurrentPerspective;
			// Only the pair Default perspective and "ScreenNumber" is recognised. For example,
			// "ScreenNumber" under any other perspective returns null.
			if(perspective == Models.TenderingManagementPerspectiveEnum.Default && key == "ScreenNumber")
			{
				_returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TBD");
				
				// A null element is allowed: the value is still returned, but no sentence code is
				// set.
				if(element != null)
					element.SetSentenceCode("BusinessLine.Tendering.TenderingManagement.Default_ScreenNumber");
			}
			
            return _returnValue;
        }

	/// <summary>
        /// Method that initializes the Help Text that should be shown on a certain Perspective Place Holder
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _returnValue = null;
			
			// Like the value method, this returns null for every pair except Default with
			// "ScreenNumber".
			var perspective = Model.CurrentPerspective;
			if(perspective == Models.TenderingManagementPerspectiveEnum.Default && key == "ScreenNumber")
			{
				// The matched case returns a wrapper around an empty string rather than null.
				_returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

		
			}
			
            return _returnValue;
        }

	/// <summary>
        /// Method that initializes the Tool Tip that should be shown on a certain Perspective Place Holder
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _returnValue = null;
			
			var perspective = Model.CurrentPerspective;
			if(perspective == Models.TenderingManagementPerspectiveEnum.Default && key == "ScreenNumber")
			{
				// As with the help text, the matched case gives an empty string, and all other
				// pairs give null.
				_returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

		
			}
			
            return _returnValue;
        }
        #endregion

        #region CleanElements
        /// <summary>
        /// Method that cleans the initialized elements of the view
        /// </summary>
        protected virtual void CleanElements()
        {
            // Setting each element field to null makes the matching initializer build a fresh
            // element on its next call. A new element field has to be reset here as well, or it
            // keeps its old element across a reset.
            _frmMainForm = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
			_spnPageTitle = null;
			_lnkProcessManagement = null;
			_lnkTaskManagement = null;
			_lnkTaskChangePagingStyle = null;
			_lnkProcessChangePagingStyle = null;
			_lnkRequestChangePagingStyle = null;
			_btnCreateNewButton = null;
			_btnOpenProposalButton = null;
			_boxBoxOptions1 = null;
					_lnkCreateLibrary = null;
					_lnkActivateLibrary = null;
					_lnkDeactivateLibrary = null;
					_lnkDeleteLibrary = null;
					_boxBoxOptions2 = null;
					_lnkCreateItem = null;
					_lnkActivateItem = null;
					_lnkDeactivateItem = null;
					_lnkDeleteItem = null;

        }
        #endregion
        #endregion

		#region SetModelValues
		/// <summary>
        /// Set value of the nodes in the model which are going to be used in the view
        /// </summary>
		protected override void SetModelDefaultValues()
        {
            // Each model node is filled only when it has no value, so values that are already
            // present are kept. Page numbers and paging styles default to 0, start indexes to 1,
            // and end indexes to the DefaultGridDatasourceSize app setting.
            if(!Model.TaskCurrentPagingStyle.HasValue)
            {
                Model.TaskCurrentPagingStyle.Value = 0;
            }
            if(!Model.ProcessPageNumber.HasValue)
            {
                Model.ProcessPageNumber.Value = 0;
            }
            if(!Model.TaskStartIndex.HasValue)
            {
                Model.TaskStartIndex.Value = 1;
            }
            if(!Model.ProcessEndIndex.HasValue)
            {
                // int.Parse throws when the setting is missing or not numeric. With a setting of
                // "20", ProcessStartIndex 1 and ProcessEndIndex 20 would be the defaults.
                Model.ProcessEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); 
            }
            if(!Model.RequestPageNumber.HasValue)
            {
                Model.RequestPageNumber.Value = 0;
            }
            if(!Model.RequestStartIndex.HasValue)
            {
                Model.RequestStartIndex.Value = 1;
            }
            if(!Model.TaskEndIndex.HasValue)
            {
                // The setting is read and parsed again for each end index, so all three end
                // indexes share the same configured size.
                Model.TaskEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); 
            }
            if(!Model.RequestEndIndex.HasValue)
            {
                Model.RequestEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); 
            }
            if(!Model.ProcessCurrentPagingStyle.HasValue)
            {
                Model.ProcessCurrentPagingStyle.Value = 0;
            }
            if(!Model.RequestCurrentPagingStyle.HasValue)
            {
                Model.RequestCurrentPagingStyle.Value = 0;
            }
            if(!Model.TaskPageNumber.HasValue)
            {
                Model.TaskPageNumber.Value = 0;
            }
            if(!Model.ProcessStartIndex.HasValue)
            {
                Model.ProcessStartIndex.Value = 1;
            }
        }
		#endregion
		
        #region InitializeModelAttributes
        /// <summary>
        /// The body is empty, but Index still calls it before SetModelDefaultValues when model
        /// storage is enabled.
        /// </summary>
        protected override void InitializeModelAttributes(){
        }
		#endregion

        #region PopulateModelWithMainFormFormData
        /// <summary>
        /// The body is empty, so no posted form values are copied into the model here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) 
        {
        }

        #region UpdateReferenceDataVersionNorm 
        /// <summary>
        /// Populate ReferenceDataVersionNorm Node with data from the request.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm(){
        }
        #endregion

        #region ExtensibleAttributesUpdate 
        /// <summary>
        /// Populate ExtensibleAttributes Node with data from the request.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate(){
        }
        #endregion

        #endregion



		
		#region CreateModel
		/// <summary>
        /// Instantiate a new Model
        /// </summary>
        protected override Models.TenderingManagementModel CreateModel()
        {
            // The model is built with the Index init action, so GetHyperLink produces an Index
            // link for it. Index sets _currentPerspective from the query before any model is
            // built.
            return new Models.TenderingManagementModel(Models.TenderingManagementInitActionEnum.Index, _currentPerspective);
        }
		#endregion

        #region Action: Index
        /// <summary>
        /// Controller Action responsible for loading the Perspective Index
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementPerspectiveEnum? perspective)
        {
			// The perspective is stored first so that CreateModel and the explicit construction
			// below both see the requested value.
			_currentPerspective = perspective;
            
            //Create model in case model storage is activated
            if(ModelStorageEnabled){
                // A model is built here only when model storage is enabled. The instantiation
                // hooks run around the construction, followed by attribute initialization and the
                // default paging values.
                BeforeModelInstanciation();
                // A missing perspective is turned into the enum value 0 before it is passed to the
                // model.
                Model  = new Models.TenderingManagementModel(Models.TenderingManagementInitActionEnum.Index, (Models.TenderingManagementPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));
                AfterModelInstanciation();

                //Initialize model attributes
                InitializeModelAttributes();
                //Initialize model values
                SetModelDefaultValues();
            }

            // This EmptyResult is what gets returned on Ajax requests when credits are
            // insufficient or the before-action hook fails.
            ActionResult result = new EmptyResult();
            
			// There are three outcomes: no credits, the before-action hook refuses, or the action
			// runs normally.
			if(this.HasCreditsToPerformAction("TenderingManagement.Index")) 
            {
    	      if(this.ExecuteBeforeActionMetaAction("Index"))
    	      {
    	        result = this.IndexInternal();
    	        // The after-action hook runs after IndexInternal in every case, including a
    	        // redirect. A credit view is recorded only when IsActionSuccesful reports success.
    	        this.ExecuteAfterActionMetaAction("Index");
		        if(IsActionSuccesful())
		        {
		            // The credit key is ScreenCode followed by ".TenderingManagement.Index".
		            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,ScreenCode + ".TenderingManagement.Index", "TenderingManagement", "BusinessLine"); 
		        }
		      }
		      else
		      {
		        AddExecuteBeforeActionFailedMessage("Index");
		        // A non-Ajax request still gets the full view with its elements, together with the
		        // failure message just added.
		        if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
		      }
            }
            else
            {
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }  
        #endregion

        #region IndexInternal
        /// <summary>
        /// Auxiliar method for the execution of the Index Controller Action
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
			// The model is set up before the redirect check, because setting it up may itself
			// start a redirect.
			InitModel();
          	// When a redirect is under way, an empty result is returned so that no view is
          	// rendered.
          	if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// If AvoidInitializingElements is set, both element and view-action initialization are
			// skipped, but the view is still returned with the model.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName,Model);           
        }
        #endregion

        #region Links Methods
        #region GetIndexHyperLink
        /// <summary>
        /// Method that responsible for generating the Controller Action Url for the Index Controller Action
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder actionHyperLink = new System.Text.StringBuilder();
            actionHyperLink.Append("Tendering/TenderingManagement/Index");
            // AppendFormat writes the enum by its name. For example, the Default perspective gives
            // "Tendering/TenderingManagement/Index?Perspective=Default".
            actionHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return actionHyperLink.ToString();
        }
        #endregion
        #region HyperLink
        /// <summary>
        /// Controller method that generates the Perspective HyperLinks
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            // A link is produced only for a model built with the Index init action; without a
            // model, or with any other init action, the result is null.
            if(Model != null && Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }
        #endregion
        #endregion

        protected override string GetPageId()
        {
            string pageId = null;

            if(Model != null)
            {
				// With a model, only the Default perspective gets a page id and other perspectives
				// give null. Without a model, the same id is returned anyway.
				if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementPerspectiveEnum.Default)
                {
                    pageId  = "10004333";
                }
            }
            else
            {
                pageId = "10004333";
            }
            return pageId;
        }

        protected override string GetPackageId()
        {
            string packageId = null;

            if(Model != null)
            {
                // Unlike the page id, the package id is null when there is no model.
                if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementPerspectiveEnum.Default)
                {
                    packageId = "tendering.10004333";
                }
            }
            return packageId;
        }


    }
}
