/*
 * Drives the email content detail screen: the View GET action and the MultiLanguageChange post,
 * the bottom toolbar Cancel link, model loading and page identifiers. View builds a fresh model
 * when model storage is enabled, then runs the same gate as MultiLanguageChange: a credit check,
 * the before meta-action, the internal action, the after meta-action, and a credit charge when the
 * action succeeds. ViewInternal calls InitModel and then InitializeElements. InitModelInternal
 * asks the Events service for the screen's data, and FillModel copies each value the response
 * contains into the model's wrappers. The element fields are shared between the Initialize
 * methods, which build each one only while its field is null, and CleanElements, which resets
 * every one of them.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.Mvc.Community.Events.Models;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.QueryElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementHierarchyInformations;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Events.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using AlneDex.Services.Community.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactors;
    
    public abstract partial class EmailContentDetailControllerGenerated : CommunityControllerBase<EmailContentDetailModel>
    {
        /// <summary>
        /// The Cancel link is created only while its field is null, so repeated calls reuse the
        /// same element until CleanElements clears it. It is attached to the bottom toolbar
        /// placeholder element, which must already be set for ParentElement to be non-null.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderBackElement()
        {
            if(this._divBottomToolbarDivTbToolBarPlaceholderLnkBack == null)
            {
                this._divBottomToolbarDivTbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Events.EmailContentDetail.nullCancel")
    			{
    				Controller = this,
    				Id = "divBottomToolbarDiv_tbToolBarPlaceholder_lnkBack", 
    				CssClass = "LinkBack", 
    				ParentElement = this._divBottomToolbarDivTbToolBarPlaceholder, 
    				Text = new StringValueWrapper("Cancel"), 
    				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
    			};
    			// This branch runs only when the Text wrapper is a StringFormatValueWrapper. For
    			// each format argument it stores an entry with an empty "translated" slot and the
    			// argument's value, or an empty string when the argument has no value, and
    			// serializes the list into the data-sentencevalues HTML attribute.
    			if(this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
    			{
    				List<object> sentenceValues = new List<object>();
    				StringFormatValueWrapper stringFormatValueWrapper = this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
    				foreach(IValueWrapper<string> innerItem in stringFormatValueWrapper.Values)
    				{
    					sentenceValues.Add(
                            new { 
                                translated = "",
                                originalValue = innerItem.HasValue ? innerItem.Value : ""
                                });
    				}
    				this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
    			}
    			// The click trigger redirects to the model's PreviousContextUrl. The referer is a
    			// lambda, so the URL is read when the trigger fires, not when the link is built.
    			// If no referer is usable, the fallback redirects to the EmailContentManagement
    			// Index action in this controller's area.
    			this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger () 
    			{
    				Controller = this,
    				Referer = () => Model.PreviousContextUrl,
    				FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "EmailContentManagement",
                        ActionName = "Index"
                    }
    			});
    			// Passes the link together with the key of the action it leads to,
    			// "EmailContentManagement.Index", so the base class can apply that action's
    			// service configuration to it.
    			this.GetServiceActionConfiguration(new [] { "EmailContentManagement.Index" }, this._divBottomToolbarDivTbToolBarPlaceholderLnkBack);
            }
        }

        /// <summary>
        /// Order matters: the base elements come first, then the main form, then the
        /// OnAfterInitializeElements hook. Last, the model's desired culture is set from the
        /// selected language, which InitializeModelAttributes fills from the current culture.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// The value, help text and tooltip placeholder methods read the current perspective and
        /// return null for every key in this class, so no perspective-specific text is supplied
        /// unless an override provides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            EmailContentDetailPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            EmailContentDetailPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            EmailContentDetailPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return result;
        }

        /// <summary>
        /// Setting every cached element field to null makes the next Initialize calls build new
        /// elements instead of reusing ones bound to an earlier model or request.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._divContentDivTemplateDefinition = null;
            this._divTopToolBarDiv = null;
            this._divTopToolBarDivTbToolBar = null;
            this._divTopToolBarDivTbToolBarBtnSendSampleButton = null;
            this._btnUpdate = null;
            this._divTopToolBarDivTbToolBarBtnClosePopUp = null;
            this._divTopToolBarDivTbToolBarLnkBack = null;
            this._divContentDivInformation = null;
            this._fdsContentInformation = null;
            this._divDivContentName = null;
            this._divDivLabelName = null;
            this._lblContentName = null;
            this._divDivContentNameTxt = null;
            this._spnspanName = null;
            this._divDivContentDescription = null;
            this._divDivLabelDescription = null;
            this._lblContentDescription = null;
            this._divDivContentDescriptionTxt = null;
            this._spnspanDescription = null;
            this._divDivTemplateName = null;
            this._divDivLabelTemplateName = null;
            this._lblContentTemplateName = null;
            this._divDivContentTemplateNameTxt = null;
            this._spnspanTemplateName = null;
            this._divDivContentLanguage = null;
            this._divDivLabelLanguage = null;
            this._lblContentLanguage = null;
            this._divDivMultiLanguageSelector = null;
            this._divMultiLanguageElementsContainer = null;
            this._selMultiLanguageSelect = null;
            this._fdsContentTitleCode = null;
            this._divDivTitleHTMLCode = null;
            this._txaTitleHTMLCode = null;
            this._fdsContentBodyCode = null;
            this._divDivBodyHTMLCode = null;
            this._txaBodyHTMLCode = null;
            this._fdsEmailAlertGroupFieldSet = null;
            this._divEventSubscriptionDiv = null;
            this._divBottomToolbarDiv = null;
            this._divBottomToolbarDivTbToolBarPlaceholder = null;
            this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton = null;
            this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate = null;
            this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp = null;
            this._divBottomToolbarDivTbToolBarPlaceholderLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
			// The selected language is reset to the current UI culture's name on every call. The
			// language list, by contrast, is built only when the model does not already have one.
			this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			if(!this.Model.MultiLanguages.HasValue)
			{
				this.Model.MultiLanguages.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				foreach(string itemMultiLanguageElement in CommonCultureHelper.AllowedLanguageCodes)
				{
					// Each allowed language code becomes one StringValueNode child. The select
					// options are later built from these nodes.
					this.Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(itemMultiLanguageElement));
				}
			}
        }
        
        
        /// <summary>
        /// Handles a change of the language selector. Without model storage, a missing model is
        /// rebuilt with InitializeModel(false) before the posted values are applied.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
    	    if(!ModelStorageEnabled && this.Model == null)
    	    {
    	        this.InitializeModel(false);
    	    }
    		// The posted form values must be applied before the culture update, so that the newly
    		// selected language, not the previous one, decides the culture.
    		UpdateValueNodes(frmData);
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			this.MainFormUpdateReferenceDataVersionNorm();
    		// An Ajax request that fails the credit check or the before meta-action receives this
    		// EmptyResult. A normal request instead gets the full view, re-rendered with the
    		// failure message.
    		ActionResult result = new EmptyResult();
    		if(this.HasCreditsToPerformAction("EmailContentDetail.MultiLanguageChange"))
    		{
    			if(this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
    			{
    				result = MultiLanguageChangeInternal(frmData);
    				this.ExecuteAfterActionMetaAction("MultiLanguageChange");
    				if(this.IsActionSuccesful())
    				{
    					// Credits are charged only after the after meta-action runs and the action
    					// reports success, under the key ScreenCode plus
    					// ".EmailContentDetail.MultiLanguageChange".
    					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentDetail.MultiLanguageChange", "EmailContentDetail", "Community");
    				}
    			}
    			else
    			{
    				this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
    				if(!this.Request.IsAjaxRequest())
    				{
    					this.InitializeElements();
    					result = View(ViewName, Model);
    				}
    			}				
    		}
    		else
    		{
    			this.AddCreditsInsufficientMessage();
    			if(!this.Request.IsAjaxRequest())
    			{
    				this.InitializeElements();
    				result = View(ViewName, Model);
    			}
    		}
    		return result;
        }
        
        /// <summary>
        /// Re-initializes the title and body HTML textareas for the new culture and renders both
        /// into the writer from CreateHtmlTextWriter. The action itself returns an EmptyResult, so
        /// the output is the markup written to that writer.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.InitializeTitleHTMLCodeElement();
            this.InitializeBodyHTMLCodeElement();
    		using(System.Web.UI.HtmlTextWriter _writer = this.CreateHtmlTextWriter())
    		{
    			this._txaTitleHTMLCode.Render(_writer);
    			this._txaBodyHTMLCode.Render(_writer);
    		} 
    		return new EmptyResult();        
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
        /// Passes _currentPerspective through as it is, whereas View maps a missing perspective to
        /// Main.
        /// </summary>
        protected override EmailContentDetailModel CreateModel()
        {
            return new EmailContentDetailModel(Models.EmailContentDetailInitActionEnum.View, this._currentPerspective);
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? id)
		{
			// The id is stored on the controller, not on the model, so it is kept even when model
			// storage is disabled and no model is built here.
			this._viewId = id;
		    if(this.ModelStorageEnabled)
		    {
                // With model storage enabled, each GET builds a new model. The steps run in this
                // order: the before hook, the model, the after hook, the language attributes, the
                // bound arguments, the defaults, and last the context URL.
                this.BeforeModelInstanciation();
                // Example: when _currentPerspective has no value, the model starts in the Main
                // perspective. A value of 0 is cast to whichever enum member has that value.
                this.Model = new EmailContentDetailModel(Models.EmailContentDetailInitActionEnum.View, this._currentPerspective.HasValue ? (AlneDex.Mvc.Community.Events.Models.EmailContentDetailPerspectiveEnum)this._currentPerspective.Value : AlneDex.Mvc.Community.Events.Models.EmailContentDetailPerspectiveEnum.Main);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
			    this.SetModelDefaultValues();
			    this.UpdateCurrentContextUrl();
			}
    		ActionResult result = new EmptyResult();
    		if(this.HasCreditsToPerformAction("EmailContentDetail.View"))
    		{
    			if(this.ExecuteBeforeActionMetaAction("View"))
    			{
    				result = ViewInternal();
    				this.ExecuteAfterActionMetaAction("View");
    				if(this.IsActionSuccesful())
    				{
    					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentDetail.View", "EmailContentDetail", "Community");
    				}
    			}
    			else
    			{
    				this.AddExecuteBeforeActionFailedMessage("View");
    				if(!this.Request.IsAjaxRequest())
    				{
    					this.InitializeElements();
    					result = View(ViewName, Model);
    				}
    			}				
    		}
    		else
    		{
    			this.AddCreditsInsufficientMessage();
    			if(!this.Request.IsAjaxRequest())
    			{
    				this.InitializeElements();
    				result = View(ViewName, Model);
    			}
    		}
    		return result;
		}

		/// <summary>
		/// When InitModel starts a redirect, an EmptyResult is returned and no elements are built.
		/// When AvoidInitializingElements is set, the elements and view actions are skipped but the
		/// view is still returned.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			this.InitModel();	
			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if(!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				    this.InitializeViewActions();
			}
		    return View(ViewName, Model);

		}

		protected virtual void ProcessViewBoundArguments() 
		{
		}

		/// <summary>
		/// Example: for the Main perspective this yields
		/// "Events/EmailContentDetail/View?Perspective=Main", because the enum is formatted by its
		/// name.
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder url = new StringBuilder();			
			url.Append("Events/EmailContentDetail/View");


			url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			return url.ToString();
		}

		/// <summary>
		/// Returns a link only when a model exists and was created for the View init action, and
		/// null otherwise.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (this.Model != null && this.Model.InitAction == EmailContentDetailInitActionEnum.View)
			{
				result = this.GetViewHyperLink();
			}
			return result;
		}


		/// <summary>
		/// Returns the same page id when there is no model or when the perspective is Main. Any
		/// other perspective yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;

			if(this.Model != null)
			{
				if (this.Model.CurrentPerspective == EmailContentDetailPerspectiveEnum.Main)
				{
					result = "12003064";
				}
			}
			else
			{
				result = "12003064";
			}
		
			return result;
		}

		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. A package id is given only
		/// for the Main perspective.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;

			if(this.Model != null)
			{
				if (this.Model.CurrentPerspective == EmailContentDetailPerspectiveEnum.Main)
				{
					result = "events.12003064";
				}
			}

			return result;
		}
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridEventSubscriptionOrderBy(string columnId, string sort)
        {
            // Sorting for the event subscription grid is handed to
            // GridEventSubscriptionOrderByInternal with the column and direction unchanged.
            return this.GridEventSubscriptionOrderByInternal(columnId, sort);
        }

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// its current values.
			if(!this.AvoidCallingInitTransaction)
			{
                InitEmailContentDetailModelResponseMessage response = null;
                // The client is disposed when the using block ends. The response is kept in a
                // variable declared outside the block so FillModel can read it after disposal.
                using (EventsServiceClient client = new EventsServiceClient())
                {
                    InitEmailContentDetailModelRequestMessage request = new InitEmailContentDetailModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitEmailContentDetailModel(request);
                }
                this.FillModel(response);
				// The page name is set after FillModel, from the screen label sentence for
				// ScreenCode.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode));
			}
		}

		/// <summary>
		/// Each part is copied only when the response carries it: a non-null object, a
		/// SendEmailType with a value, or a non-empty subscription list. A missing or empty part
		/// leaves the model's existing value untouched. Every copied value is also written to
		/// OriginalValue. The adapter receives the model's current value as its first argument.
		/// </summary>
		protected virtual void FillModel(InitEmailContentDetailModelResponseMessage resp)
		{
			if(resp.CurrentEmailContent != null)
			{
				this.Model.CurrentEmailContent.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.CurrentEmailContent.Value, resp.CurrentEmailContent);
				this.Model.CurrentEmailContent.OriginalValue = this.Model.CurrentEmailContent.Value;
			}
			if(resp.RelatedTemplate != null)
			{
				this.Model.RelatedTemplate.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.RelatedTemplate.Value, resp.RelatedTemplate);
				this.Model.RelatedTemplate.OriginalValue = this.Model.RelatedTemplate.Value;
			}
			if(resp.SendEmailType.HasValue)
			{
				this.Model.SendEmailType.Value = resp.SendEmailType;
				this.Model.SendEmailType.OriginalValue = this.Model.SendEmailType.Value;
			}
			if(resp.EventSuscriptionList != null && resp.EventSuscriptionList.Count > 0)
			{
				this.Model.EventSuscriptionList.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.EventSuscriptionList.Value, resp.EventSuscriptionList);
				this.Model.EventSuscriptionList.OriginalValue = this.Model.EventSuscriptionList.Value;
			}
			// The OnAfterFillModel hook runs after every copy, whichever parts the response
			// contained.
			this.OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitEmailContentDetailModelRequestMessage req)
		{
			// Only the View init action sets ControllerInitActionName, to the string "View". Other
			// init actions send the request without it.
			if (this.Model.InitAction == EmailContentDetailInitActionEnum.View)
			{
				req.ControllerInitActionName = EmailContentDetailInitActionEnum.View.ToString();
			}
		}

        protected EmailContentDetailControllerGenerated() 
    	{
    	}
    	/// <summary>
    	/// The toolbar items that GetToolBarSelectedItem can report.
    	/// </summary>
    	protected enum ToolBarEnum
    	{
			Back, 
			SendSampleButton, 
			Update, 
			ClosePopUp, 
    	}
		ToolBarEnum? GetSelectedToolBarItem()
		{
			return GetToolBarSelectedItem();
		}
		/// <summary>
		/// The folder name is ignored. Only the label becomes the option text.
		/// </summary>
		static IValueWrapper<string> GetToolBarOptionValueText(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		static bool GetToolBarOptionValueSelected()
		{
			return false;
		}
		UrlValueWrapper GetBackUrl()
		{
			return this.Model.PreviousContextUrl;
		}
		INode GetMultiLanguageSelectedSelectedItem()
		{
			return this.Model.MultiLanguageSelected;
		}
		/// <summary>
		/// Example: with "en" selected, the option built from the "en" node is marked selected.
		/// Every option is unselected when no language is selected.
		/// </summary>
		MVCViewOption GetMultiLanguageElementsContainerOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemMultiLanguageSelect)
		{
			return new MVCViewOption(null)
			{
				Text = itemMultiLanguageSelect,
				Value = itemMultiLanguageSelect,
				Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
			};
		}
		static bool GetSubscriptionTypeOptionValueSelected()
		{
			return false;
		}
		static IValueWrapper<string> GetSubscriptionTypeOptionValueText(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		static bool GetButtonSendText()
		{
			return false;
		}
		/// <summary>
		/// Returns the same previous context URL as GetBackUrl.
		/// </summary>
		UrlValueWrapper GetBackUrl01()
		{
			return this.Model.PreviousContextUrl;
		}
    }
}
