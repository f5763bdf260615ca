/*
 * Drives one screen with four navigation links, each with an icon, a screen-number span, a help
 * link and a main form. Index first checks credits and the before-action hook, then calls
 * IndexInternal. That loads the model through a service call, builds the view elements and renders
 * the view. Each element is created lazily into a protected field and published to ViewData under
 * its Id, so later calls reuse it until CleanElements resets the fields. The model's current
 * perspective decides the span's placeholder text, the page id and the package id, so the model
 * must exist before elements are built.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	/// <summary>
	/// Controller class facilitating the Common/CreditManagement screen
	/// </summary>
	public abstract class CreditManagementControllerGenerated : CommunityControllerBase<CreditManagementModel>
	{
		/// <summary>
		/// Area name the Common/CreditManagement belongs to 
		/// </summary>
		private const string AREA_NAME = "Common";

		/// <summary>
        /// Controller name
        /// </summary>
        private const string CONTROLLER_NAME = "CreditManagement";
		/// <summary>
		/// View name associated with the Common/CreditManagement
		/// </summary>
		private const string VIEW_NAME = "CreditManagement";

        /// <summary>
        /// Release name
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }

        /// <summary>
        /// Area name
        /// </summary>
        public override string AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// Controller name
        /// </summary>
        public override string ControllerName { get { return CONTROLLER_NAME; } }

        /// <summary>
        /// View name
        /// </summary>
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Screen code
        /// </summary>
        public override string ScreenCode { get { return "Community.Common.CreditManagement"; } }

		/// <summary>
		/// Backing list for BreadCrumbAvailabledScreenCodes; nothing in this class adds to it, so
		/// it stays empty unless other code fills the returned instance.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Screen codes to be taken into account at filtering BreadCrumb options
		/// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created only on the first call, so every later call on the same
            // controller returns the same instance, and anything a caller adds to it is visible to
            // later callers.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }

            return this.availableScreenCodes;
        }
		
		/// <summary>
		/// Current perspective used at initializing the CreditManagementModel model
		/// </summary>
		private CreditManagementPerspectiveEnum? _currentPerspective = null;
		/// <summary>
		/// Element caches: each Initialize*Element method builds its element only while its field
		/// is null, so repeated calls within a request reuse one instance. CleanElements sets them
		/// back to null so the next InitializeElements builds fresh ones.
		/// </summary>
		protected MVCViewForm _frmMainForm = null;
		protected MVCViewLink _lnkCreditRulesLink1 = null;
		protected MVCViewLink _lnkPaymentMethodsLink1 = null;
		protected MVCViewLink _lnkCreditPacksLink1 = null;
		protected MVCViewLink _lnkCreditTransactionsLink1 = null;
		protected MVCViewImage _imgCreditRulesIcon = null;
		protected MVCViewImage _imgPaymentMethodsIcon = null;
		protected MVCViewImage _imgCreditPacksIcon = null;
		protected MVCViewImage _imgCreditTransactionsIcon = null;
		protected MVCViewSpan _spnScreenNumber = null;
		protected MVCViewLink _lnkHelp = null;
		
		/// <summary>
		/// Registers the form in ViewData under the same key as its Id ("frmMainForm"), which is
		/// how the view finds it; a second call does nothing while the field is set.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm() 
				{
					Controller = this, 
					Id = "frmMainForm"
				};
				this.ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		public virtual void InitializeCreditRulesLink1Element()
		{
			if (_lnkCreditRulesLink1 == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same sentence.
				StringValueWrapper lnkCreditRulesLink1SentenceValue = new StringValueWrapper("Credits Transactions Rules Management");
				_lnkCreditRulesLink1 = new MVCViewLink("Community.Common.CreditManagement.lnkCreditRulesLink1") 
				{
					Controller = this, 
					Id = "lnkCreditRulesLink1", 
					HelpText = lnkCreditRulesLink1SentenceValue, 
					Title = lnkCreditRulesLink1SentenceValue, 
					Text = lnkCreditRulesLink1SentenceValue, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    // The delegate always yields false, so this link opens in the current
					    // window.
					    return false;
					}
					)
				};
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// then becomes an object with an empty Code and the value, or an empty string when
				// the value is absent, and the list is serialized into the data-sentencevalues
				// attribute. For values "5" and an absent value the result is
				// [{Code:"",Value:"5"},{Code:"",Value:""}].
				if (_lnkCreditRulesLink1.Text is StringFormatValueWrapper)
				{
					List<object> lnkCreditRulesLink1TextValues = new List<object>();
					StringFormatValueWrapper lnkCreditRulesLink1StringformatValue = _lnkCreditRulesLink1.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in lnkCreditRulesLink1StringformatValue.Values)
					{
					    lnkCreditRulesLink1TextValues.Add(new
						{
						    Code = string.Empty, 
						    Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkCreditRulesLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCreditRulesLink1TextValues);
				}
				// Clicking redirects to the Index action of CreditsTransactionsRuleManagement in
				// the Credits area, not in this controller's area.
				_lnkCreditRulesLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{
					Controller = this, 
					AreaName = "Credits", 
					ControllerName = "CreditsTransactionsRuleManagement", 
					ActionName = "Index"
				});
				this.ViewData["lnkCreditRulesLink1"] = _lnkCreditRulesLink1;
				// The element is put in ViewData first and then passed to
				// GetServiceActionConfiguration together with the action key
				// "CreditsTransactionsRuleManagement.Index", which has the same Controller.Action
				// form as the trigger above.
				GetServiceActionConfiguration(new List<string> {"CreditsTransactionsRuleManagement.Index"}, _lnkCreditRulesLink1);
			}
		}
		
		public virtual void InitializePaymentMethodsLink1Element()
		{
			if (_lnkPaymentMethodsLink1 == null)
			{
				// Same construction as the credit rules link: one shared sentence wrapper,
				// same-window opening and the optional data-sentencevalues attribute.
				StringValueWrapper lnkPaymentMethodsLink1SentenceValue = new StringValueWrapper("Payment Methods Management");
				_lnkPaymentMethodsLink1 = new MVCViewLink("Community.Common.CreditManagement.lnkPaymentMethodsLink1") 
				{
					Controller = this, 
					Id = "lnkPaymentMethodsLink1", 
					HelpText = lnkPaymentMethodsLink1SentenceValue, 
					Title = lnkPaymentMethodsLink1SentenceValue, 
					Text = lnkPaymentMethodsLink1SentenceValue, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    return false;
					}
					)
				};
				if (_lnkPaymentMethodsLink1.Text is StringFormatValueWrapper)
				{
					List<object> lnkPaymentMethodsLink1TextValues = new List<object>();
					StringFormatValueWrapper lnkPaymentMethodsLink1StringformatValue = _lnkPaymentMethodsLink1.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in lnkPaymentMethodsLink1StringformatValue.Values)
					{
					    lnkPaymentMethodsLink1TextValues.Add(new
						{
						    Code = string.Empty, 
						    Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkPaymentMethodsLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkPaymentMethodsLink1TextValues);
				}
				// AREA_NAME makes the redirect stay in this controller's own area; the target is
				// CreditManagement/Index.
				_lnkPaymentMethodsLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "CreditManagement", 
					ActionName = "Index"
				});
				this.ViewData["lnkPaymentMethodsLink1"] = _lnkPaymentMethodsLink1;
				// The key "CreditManagement.Index" passed here matches the controller and action
				// of the click trigger.
				GetServiceActionConfiguration(new List<string> {"CreditManagement.Index"}, _lnkPaymentMethodsLink1);
			}
		}
		
		public virtual void InitializeCreditPacksLink1Element()
		{
			if (_lnkCreditPacksLink1 == null)
			{
				// Same construction pattern as the other links, with its own text and sentence
				// code.
				StringValueWrapper lnkCreditPacksLink1SentenceValue = new StringValueWrapper("Credit Packs Management");
				_lnkCreditPacksLink1 = new MVCViewLink("Community.Common.CreditManagement.lnkCreditPacksLink1") 
				{
					Controller = this, 
					Id = "lnkCreditPacksLink1", 
					HelpText = lnkCreditPacksLink1SentenceValue, 
					Title = lnkCreditPacksLink1SentenceValue, 
					Text = lnkCreditPacksLink1SentenceValue, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    return false;
					}
					)
				};
				if (_lnkCreditPacksLink1.Text is StringFormatValueWrapper)
				{
					List<object> lnkCreditPacksLink1TextValues = new List<object>();
					StringFormatValueWrapper lnkCreditPacksLink1StringformatValue = _lnkCreditPacksLink1.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in lnkCreditPacksLink1StringformatValue.Values)
					{
					    lnkCreditPacksLink1TextValues.Add(new
						{
						    Code = string.Empty, 
						    Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkCreditPacksLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCreditPacksLink1TextValues);
				}
				// Redirects to CreditPackManagement/Index in the Credits area, and the same
				// "CreditPackManagement.Index" key is passed to GetServiceActionConfiguration
				// below.
				_lnkCreditPacksLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{
					Controller = this, 
					AreaName = "Credits", 
					ControllerName = "CreditPackManagement", 
					ActionName = "Index"
				});
				this.ViewData["lnkCreditPacksLink1"] = _lnkCreditPacksLink1;
				GetServiceActionConfiguration(new List<string> {"CreditPackManagement.Index"}, _lnkCreditPacksLink1);
			}
		}
		
		public virtual void InitializeCreditTransactionsLink1Element()
		{
			if (_lnkCreditTransactionsLink1 == null)
			{
				// Built the same way as the other links; its trigger and action key both use
				// CreditManagement/Index in this area.
				StringValueWrapper lnkCreditTransactionsLink1SentenceValue = new StringValueWrapper("Credit Transactions Report");
				_lnkCreditTransactionsLink1 = new MVCViewLink("Community.Common.CreditManagement.lnkCreditTransactionsLink1") 
				{
					Controller = this, 
					Id = "lnkCreditTransactionsLink1", 
					HelpText = lnkCreditTransactionsLink1SentenceValue, 
					Title = lnkCreditTransactionsLink1SentenceValue, 
					Text = lnkCreditTransactionsLink1SentenceValue, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    return false;
					}
					)
				};
				if (_lnkCreditTransactionsLink1.Text is StringFormatValueWrapper)
				{
					List<object> lnkCreditTransactionsLink1TextValues = new List<object>();
					StringFormatValueWrapper lnkCreditTransactionsLink1StringformatValue = _lnkCreditTransactionsLink1.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in lnkCreditTransactionsLink1StringformatValue.Values)
					{
					    lnkCreditTransactionsLink1TextValues.Add(new
						{
						    Code = string.Empty, 
						    Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkCreditTransactionsLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCreditTransactionsLink1TextValues);
				}
				_lnkCreditTransactionsLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "CreditManagement", 
					ActionName = "Index"
				});
				this.ViewData["lnkCreditTransactionsLink1"] = _lnkCreditTransactionsLink1;
				GetServiceActionConfiguration(new List<string> {"CreditManagement.Index"}, _lnkCreditTransactionsLink1);
			}
		}
		
		/// <summary>
		/// Icons get Alt, HelpText and Title all set to "img". Unlike the links, they get no click
		/// trigger and no GetServiceActionConfiguration call, so they are only registered in
		/// ViewData.
		/// </summary>
		public virtual void InitializeCreditRulesIconElement()
		{
			if (_imgCreditRulesIcon == null)
			{
				StringValueWrapper imgCreditRulesIconSentenceValue = new StringValueWrapper("img");
				_imgCreditRulesIcon = new MVCViewImage("Community.Common.CreditManagement.imgCreditRulesIconAlt") 
				{
					Controller = this, 
					Id = "imgCreditRulesIcon", 
					Alt = new StringValueWrapper("img"), 
					HelpText = imgCreditRulesIconSentenceValue, 
					Title = imgCreditRulesIconSentenceValue, 
					Source = new StringValueWrapper
					(
					    GenerateContentUrl("Images\\CreditRules.gif")
					)
				};
				this.ViewData["imgCreditRulesIcon"] = _imgCreditRulesIcon;
			}
		}
		
		public virtual void InitializePaymentMethodsIconElement()
		{
			if (_imgPaymentMethodsIcon == null)
			{
				// Same pattern as the credit rules icon; only the Id, sentence code and image path
				// differ.
				StringValueWrapper imgPaymentMethodsIconSentenceValue = new StringValueWrapper("img");
				_imgPaymentMethodsIcon = new MVCViewImage("Community.Common.CreditManagement.imgPaymentMethodsIconAlt") 
				{
					Controller = this, 
					Id = "imgPaymentMethodsIcon", 
					Alt = new StringValueWrapper("img"), 
					HelpText = imgPaymentMethodsIconSentenceValue, 
					Title = imgPaymentMethodsIconSentenceValue, 
					Source = new StringValueWrapper
					(
					    GenerateContentUrl("Images\\PaymentMethods.gif")
					)
				};
				this.ViewData["imgPaymentMethodsIcon"] = _imgPaymentMethodsIcon;
			}
		}
		
		public virtual void InitializeCreditPacksIconElement()
		{
			if (_imgCreditPacksIcon == null)
			{
				// Same pattern as the other icons, pointing at the credit packs image.
				StringValueWrapper imgCreditPacksIconSentenceValue = new StringValueWrapper("img");
				_imgCreditPacksIcon = new MVCViewImage("Community.Common.CreditManagement.imgCreditPacksIconAlt") 
				{
					Controller = this, 
					Id = "imgCreditPacksIcon", 
					Alt = new StringValueWrapper("img"), 
					HelpText = imgCreditPacksIconSentenceValue, 
					Title = imgCreditPacksIconSentenceValue, 
					Source = new StringValueWrapper
					(
					    GenerateContentUrl("Images\\CreditPacks.gif")
					)
				};
				this.ViewData["imgCreditPacksIcon"] = _imgCreditPacksIcon;
			}
		}
		
		public virtual void InitializeCreditTransactionsIconElement()
		{
			if (_imgCreditTransactionsIcon == null)
			{
				// Same pattern as the other icons, pointing at the credit transactions image.
				StringValueWrapper imgCreditTransactionsIconSentenceValue = new StringValueWrapper("img");
				_imgCreditTransactionsIcon = new MVCViewImage("Community.Common.CreditManagement.imgCreditTransactionsIconAlt") 
				{
					Controller = this, 
					Id = "imgCreditTransactionsIcon", 
					Alt = new StringValueWrapper("img"), 
					HelpText = imgCreditTransactionsIconSentenceValue, 
					Title = imgCreditTransactionsIconSentenceValue, 
					Source = new StringValueWrapper
					(
					    GenerateContentUrl("Images\\CreditTransactions.gif")
					)
				};
				this.ViewData["imgCreditTransactionsIcon"] = _imgCreditTransactionsIcon;
			}
		}
		
		public virtual void InitializeScreenNumberElement()
		{
			if (_spnScreenNumber == null)
			{
				// HelpText and Title come from the perspective methods, so both are null unless
				// the model's perspective is Default. This.Model must already be set, because
				// those methods read Model.CurrentPerspective.
				_spnScreenNumber = new MVCViewSpan() 
				{
					Controller = this, 
					Id = "spnScreenNumber", 
					HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"), 
					Title = InitializePerspectivePlaceholderToolTip("ScreenNumber")
				};
				// Besides returning the text, this call sets the sentence code on the span when
				// the perspective is Default, so the span's text and its sentence code stay in
				// step.
				_spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				var spnScreenNumberSentenceValue = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				this.ViewData["spnScreenNumber"] = _spnScreenNumber;
			}
		}
		
		public virtual void InitializeHelpElement()
		{
			if (_lnkHelp == null)
			{
				StringValueWrapper lnkHelpSentenceValue = new StringValueWrapper("Help");
				// Built like the navigation links; its trigger goes to Help/Index in this
				// controller's area, and "Help.Index" is the key passed to
				// GetServiceActionConfiguration.
				_lnkHelp = new MVCViewLink("Community.Common.CreditManagement.lnkHelp") 
				{
					Controller = this, 
					Id = "lnkHelp", 
					HelpText = lnkHelpSentenceValue, 
					Title = lnkHelpSentenceValue, 
					Text = lnkHelpSentenceValue, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    return false;
					}
					)
				};
				if (_lnkHelp.Text is StringFormatValueWrapper)
				{
					List<object> lnkHelpTextValues = new List<object>();
					StringFormatValueWrapper lnkHelpStringformatValue = _lnkHelp.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in lnkHelpStringformatValue.Values)
					{
					    lnkHelpTextValues.Add(new
						{
						    Code = string.Empty, 
						    Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkHelpTextValues);
				}
				_lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "Help", 
					ActionName = "Index"
				});
				this.ViewData["lnkHelp"] = _lnkHelp;
				GetServiceActionConfiguration(new List<string> {"Help.Index"}, _lnkHelp);
			}
		}
		
		/// <summary>
		/// Initializes elements for Common/CreditManagement screen
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are built first and OnAfterInitializeElements runs last, so that
			// hook sees every element of this screen already in ViewData. Because each method
			// skips existing elements, calling this twice in one request builds nothing new.
			base.InitializeElements();
		    
			InitializeMainFormElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();
			InitializeCreditRulesLink1Element();
			InitializePaymentMethodsLink1Element();
			InitializeCreditPacksLink1Element();
			InitializeCreditTransactionsLink1Element();
			InitializeCreditRulesIconElement();
			InitializePaymentMethodsIconElement();
			InitializeCreditPacksIconElement();
			InitializeCreditTransactionsIconElement();
			OnAfterInitializeElements();
		}

        /// <summary>
        ///  Initializes with sentence values the current placeholder depending on the current perspective
        /// </summary>
        /// <param name="key">placeholder key</param>
        /// <param name="element">The element to swift culture</param>
        /// <returns>The value based on the current perspective</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Yields "TBD" only when the perspective is Default and the key is "ScreenNumber"; any
            // other key or perspective, including a null perspective, returns null and leaves the
            // element untouched. For example, key "Other" returns null. A null element is allowed
            // and only skips setting the sentence code.
            IValueWrapper<string> result = null;
            CreditManagementPerspectiveEnum? currentPerspective = this.Model.CurrentPerspective;
            if (currentPerspective == CreditManagementPerspectiveEnum.Default && key == "ScreenNumber")
            {
                result = new StringValueWrapper("TBD");

                if (element != null)
                {
                    element.SetSentenceCode("Community.Common.CreditManagement.Default_ScreenNumber");
                }
            }

            return result;
        }

        /// <summary>
        ///  Initializes the help text and the runtime model with sentence values based on the current perspective
        /// </summary>
        /// <param name="key">placeholder key</param>
        /// <returns>The help text value based on the current perspective</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same condition as the placeholder value, but the match yields an empty string; no
            // sentence code is set here.
            IValueWrapper<string> result = null;
            CreditManagementPerspectiveEnum? currentPerspective = this.Model.CurrentPerspective;
            if (currentPerspective == CreditManagementPerspectiveEnum.Default && key == "ScreenNumber")
            {
                result = new StringValueWrapper("");
            }

            return result;
        }

        /// <summary>
        /// Initializes the tool tip text and the runtime model with sentence values based on the current perspective
        /// </summary>
        /// <param name="key">placeholder key</param>
        /// <returns>The tool tip text value based on the current perspective</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same rule as the help text: an empty string for Default with "ScreenNumber",
            // otherwise null.
            IValueWrapper<string> result = null;
            CreditManagementPerspectiveEnum? currentPerspective = this.Model.CurrentPerspective;
            if (currentPerspective == CreditManagementPerspectiveEnum.Default && key == "ScreenNumber")
            {
                result = new StringValueWrapper("");
            }

            return result;
        }
		
		/// <summary>
		/// Cleans the exposed elements instances from memory after the view is rendered
		/// </summary>
		protected virtual void CleanElements()
		{
			// Only the fields are cleared; the ViewData entries set during initialization are not
			// removed here. After this, the next InitializeElements call rebuilds every element.
			_frmMainForm = null;
			_lnkCreditRulesLink1 = null;
			_lnkPaymentMethodsLink1 = null;
			_lnkCreditPacksLink1 = null;
			_lnkCreditTransactionsLink1 = null;
			_imgCreditRulesIcon = null;
			_imgPaymentMethodsIcon = null;
			_imgCreditPacksIcon = null;
			_imgCreditTransactionsIcon = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
		}
		
		/// <summary>
		/// Setts default values in Common/CreditManagement screen
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Initializes model attributes for Common/CreditManagement screen
		/// </summary>
		protected override void InitializeModelAttributes()
		{}
		
		/// <summary>
		/// Fills the Common/CreditManagement model with mainForm form data values
		/// </summary>
		/// <param name="frmData">Common/CreditManagement form data</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{ }
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{ }
		
		private void MainFormExtensibleAttributesUpdate()
		{ }
		
		protected override CreditManagementModel CreateModel()
		{
			// _currentPerspective is only ever null inside this class, so the model built here
			// gets a null perspective. Index instead converts null to 0.
			return new CreditManagementModel(
									CreditManagementInitActionEnum.Index
									, _currentPerspective
									);
		}		

		#region INIT METHODS
		
		/// <summary>
		/// Action to init the Common/CreditManagement screen
		/// </summary>
		/// <returns>Action result</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// With model storage enabled, the model is rebuilt on every GET, wrapped in the before
			// and after instantiation hooks. Attributes are initialized before defaults are
			// applied; both are empty overrides here.
			if (ModelStorageEnabled)
			{
				
				BeforeModelInstanciation();
				this.Model = new CreditManagementModel(
					CreditManagementInitActionEnum.Index
					, _currentPerspective.HasValue ? (CreditManagementPerspectiveEnum) _currentPerspective : 0
				);
				AfterModelInstanciation();
				
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			// This EmptyResult is returned when a check fails on an AJAX request, since only
			// non-AJAX requests get a rendered view on those paths.
			var result = (ActionResult) new EmptyResult();
			
			// Order: the credit check, then the before-action meta action, the real work, the
			// after-action meta action, and finally CreditViewAction only when the action
			// succeeded. The key passed there is
			// "Community.Common.CreditManagement.CreditManagement.Index".
			if (HasCreditsToPerformAction("CreditManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditManagement.Index", "CreditManagement", "Community");
					}
				}
				else
				{
					// When the before-action hook refuses, a message is added and non-AJAX
					// requests still get the view with all elements built, but IndexInternal never
					// runs, so the model is not loaded from the service.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, the same fallback as above applies: a message, then
				// the view for normal requests or an empty result for AJAX.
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
		/// Index actual implementation
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel runs first because the element methods read the model's perspective. If
			// the model setup triggered a redirect, an empty result is returned without building
			// elements or a view.
			InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// With AvoidInitializingElements set, both element and view-action setup are skipped,
			// but the view is still returned.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);

		
		}

        /// <summary>
        /// Gets the Index action hyperlink
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder builder = new StringBuilder();
			builder.Append("Common/CreditManagement/Index");
            // AppendFormat writes the enum's name, so a Default perspective gives
            // "Common/CreditManagement/Index?Perspective=Default", and a null perspective gives an
            // empty value ("?Perspective=").
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builder.ToString();
        }
		
		/// <summary>
		/// Gets the curent client hyperlink destination URL
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;

           // The result is null when there is no model or when InitAction is anything other than
           // Index.
           if (this.Model != null)
           {
                switch(this.Model.InitAction)
                {
                    case CreditManagementInitActionEnum.Index:
                       hyperLink = GetIndexHyperLink();
                       break;
                }
			}
			
			return hyperLink;
		}

        /// <summary>
		/// Gets the current page id
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
           if (this.Model != null)
            {
                // Only the Default perspective gets the fixed page id; any other perspective on an
                // existing model yields null.
                if (this.Model.CurrentPerspective == CreditManagementPerspectiveEnum.Default)
                {
                    pageId = "12001871";
                }
            }
            else
            {
                // Without a model, the same fixed page id is returned, unlike GetPackageId, which
                // returns null in that case.
                pageId = "12001871";
            }

			return pageId;
		}
		
		/// <summary>
		/// Gets the current package id
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
           if (this.Model != null)
           {
                // The package id is the fixed page id with a "common." prefix; it is set only for
                // an existing model in the Default perspective.
                if (this.Model.CurrentPerspective == CreditManagementPerspectiveEnum.Default)
                {
                    packageId = "common.12001871";
                }
			}
			
			return packageId;
		}

		/// <summary>
		/// Fills to modela runtime model from soa
		/// </summary>
		protected override void InitModelInternal()
		{
			// The whole service round trip, including setting CurrentPageName, is skipped when
			// AvoidCallingInitTransaction is set.
			if (!AvoidCallingInitTransaction)
			{
				InitCreditManagementModelResponseMessage inint_model_response = null;

				// The using block disposes the service client before FillModel runs, so only the
				// response outlives it.
				using (CommonServiceClient inint_model_client = new CommonServiceClient())
				{
					InitCreditManagementModelRequestMessage init_model_request = new InitCreditManagementModelRequestMessage(this.CurrentUserContext);
					// The request is created with the current user context, then handed to
					// FillInitModelRequestMessage so overrides can add values before the call; the
					// base version adds nothing.
					FillInitModelRequestMessage(init_model_request);
					inint_model_response = inint_model_client.InitCreditManagementModel(init_model_request);
				}
				
				FillModel(inint_model_response);
                // The page name is set after FillModel, so it is taken from the screen label for
                // this screen code and "CreditManagement", not from the response.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CreditManagement"));
			}
		}

		/// <summary>
		/// Fills the model from the response
		/// </summary>
		/// <param name="resp">InitCreditManagementModel response</param>
		protected virtual void FillModel(InitCreditManagementModelResponseMessage resp)
		{
			// Dummy is copied only when the response has a value; OriginalValue is then set to the
			// same value, so a freshly loaded field starts equal to its original. OnAfterFillModel
			// runs in either case.
			if (resp.Dummy.HasValue)
			{
				Model.Dummy.Value = resp.Dummy;
				Model.Dummy.OriginalValue = Model.Dummy.Value;
			}
			OnAfterFillModel();
		}

		/// <summary>
		/// Fills InitCreditManagementModel request message with values for initial request
		/// </summary>
		/// <param name="req">InitCreditManagementModelRequestMessage message instance to fill</param>
		protected virtual void FillInitModelRequestMessage(InitCreditManagementModelRequestMessage req)
		{}
		#endregion
	}
}
