/*
 * Runs the Tendering Timeline screen. The GET Index action stores its four arguments in fields and
 * makes sure a TimelineModel exists, with its perspective set to Default if none was given. It
 * then wraps IndexInternal in a credit check and before/after meta actions. InitModelInternal
 * sends an InitTimelineModel request, filled from those stored fields, to the tendering service,
 * and FillModel copies the returned timeline and holidays into the model. The view elements (a
 * literal, a screen-number span and a help link) are built lazily and cached in fields and
 * ViewData. The hyperlink, page id and package id are derived from the model's init action and
 * perspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Common.Organization;
using Fenlalio.CommonLibrary.Definitions;
using Fenlalio.CommonLibrary.Definitions.Definitions;
using Fenlalio.CommonLibrary.Dictionaries;
using Fenlalio.CommonLibrary.MetaModels.Input;
using Fenlalio.CommonLibrary.MetaModels.Input.MetaInputItemBase;
using Fenlalio.CommonLibrary.MetaModels.InputItems;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextAreaItem;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Context.MVCUser;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueStore;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ProfileContext;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Summary description for Timeline controller
    /// </summary>
    public abstract class TimelineControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.TimelineModel>
    {
        #region Constants

        /// <summary>
        /// AREA_NAME is returned by AreaName and is also the first segment of the URL built in
        /// GetIndexHyperLink.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "Timeline";
        private const string VIEW_NAME = "Timeline";

		#endregion
        #region Properties

        /// <summary>
        /// Perspective handed to the model when it is created. It stays null until Index sets it,
        /// and Index sets it to Default when it has no value.
        /// </summary>
        private TimelinePerspectiveEnum? _currentPerspective;

        #endregion



        public override string ReleaseName
        {
            get
            {
				 return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.Timeline";
            }
        }

        /// <summary>
        /// Because this is false, Index skips its storage branch and builds the model through
        /// InitializeModel, but only while Model is still null.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        

        protected override String MasterPageName
        {
            get
            {
                return "Empty";
            }
        }
        
        private List<String> availableScreenCodes;
        /// <summary>
        /// Creates the list on the first call and returns that same instance on every later call,
        /// so anything a caller adds is seen by later callers.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }



		protected MVCViewLiteral _litlit;
		/// <summary>
		/// Builds the literal only once per controller instance, until CleanElements clears the
		/// field. When Text is a format wrapper, each format value is written into
		/// data-sentencevalues with an empty key, and a value wrapper with no value adds an empty
		/// string. For example, values "A" and unset give two entries, "A" and "".
		/// </summary>
		public virtual void InitializelitElement()
        {   
			if (_litlit == null) {
				_litlit = new MVCViewLiteral() { Controller = this, Id = "litlit" };
				if (_litlit.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<Object> sentenceValues = new List<Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper converted = (_litlit.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in converted.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });  
					}
					_litlit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				ViewData["litlit"] = _litlit;
			}
        }

		protected MVCViewSpan _spnScreenNumber;
		public virtual void InitializeScreenNumberElement()
        {   
			if (_spnScreenNumber == null) {
				// The help text and title come from the placeholder methods, which return null for
				// any key other than ScreenNumber and for any perspective other than Default.
				_spnScreenNumber = new MVCViewSpan() { Controller = this, Id = "spnScreenNumber", HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"), Title = InitializePerspectivePlaceholderToolTip("ScreenNumber") };
				// The span is passed in so that, under the Default perspective, the placeholder
				// method also sets its sentence code to
				// "BusinessLine.Tendering.Timeline.Default_ScreenNumber".
				_spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				ViewData["spnScreenNumber"] = _spnScreenNumber;
			}
        }

		protected MVCViewLink _lnkHelp;
		public virtual void InitializeHelpElement()
        {   
			if (_lnkHelp == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _lnkHelp__Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Help");
				// One "Help" wrapper is shared as the help text, title and text. OpenInNewWindow
				// is a delegate that returns false on every read.
				_lnkHelp = new MVCViewLink("BusinessLine.Tendering.Timeline.lnkHelp") { Controller = this, Id = "lnkHelp", HelpText = _lnkHelp__Text, Title = _lnkHelp__Text, Text = _lnkHelp__Text, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
				if (_lnkHelp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<Object> sentenceValues = new List<Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper converted = (_lnkHelp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in converted.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });  
					}
					_lnkHelp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click redirects to the Index action of the Help controller in the Common area.
				// The link is put in ViewData before GetServiceActionConfiguration receives it
				// along with "Help.Index".
				_lnkHelp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Common", ControllerName = "Help", ActionName = "Index"});
				ViewData["lnkHelp"] = _lnkHelp;
				GetServiceActionConfiguration(new List<string>() {"Help.Index"}, _lnkHelp);
			}
        }

		/// <summary>
		/// The base elements come first, then this screen's three elements, and
		/// OnAfterInitializeElements runs last so it can see all of them. Each initializer does
		/// nothing if its field is already set.
		/// </summary>
		public override void InitializeElements()
        {
            base.InitializeElements();
			InitializelitElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();
			OnAfterInitializeElements();
        }
			
		/// <summary>
		/// Reads Model.CurrentPerspective, so Model must exist before any element is initialized.
		/// Only the pair Default and "ScreenNumber" yields a value ("TBD") and sets the element's
		/// sentence code. Every other pair returns null and leaves the element alone. A null
		/// element just skips setting the sentence code.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
            {
				case TimelinePerspectiveEnum.Default:
					if (key == "ScreenNumber") 
					{ 
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TBD");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.Timeline.Default_ScreenNumber");
						}
					}
					break;
            }
			return result;
        }

		/// <summary>
		/// Follows the same rule as the value lookup: Default with "ScreenNumber" gives an
		/// empty-string wrapper, and every other pair gives null. The tooltip lookup below works
		/// the same way.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
            {
				case TimelinePerspectiveEnum.Default:
					if (key == "ScreenNumber") result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					break;
            }
			return result;
        }

		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
            {
				case TimelinePerspectiveEnum.Default:
					if (key == "ScreenNumber") result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					break;
            }
			return result;
        }

        /// <summary>
        /// Clears the cached elements so the next Initialize...Element calls rebuild them. The
        /// ViewData entries are not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
			_litlit = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
        }
        #region Custom Methods

        protected override void SetModelDefaultValues()
        {
            
        }

		protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Passes _currentPerspective through as is, which may be null if Index has not yet set it.
        /// </summary>
        protected override TimelineModel CreateModel()
        {
			return new TimelineModel(TimelineInitActionEnum.Index, _currentPerspective);
        }
		/// <summary>
		/// Index keeps its arguments in these fields because the request message is filled later,
		/// in FillInitModelRequestMessage, which has no access to the action's parameters.
		/// </summary>
		private string _indexPPIUniqueIdentifier;
		private string _indexDossierUniqueIdentifier;
		private bool? _indexBuyer;
		private string _indexCompanyCode;
		
		/// <summary>
		/// The model is built before the credit check, so the failure paths below also have a Model
		/// to render. With storage disabled, an existing Model is reused and the arguments stored
		/// above are not reapplied to it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]

		public ActionResult Index(string pPIUniqueIdentifier, string dossierUniqueIdentifier, bool? buyer, string companyCode)
        {
			_indexPPIUniqueIdentifier = pPIUniqueIdentifier;
			_indexDossierUniqueIdentifier = dossierUniqueIdentifier;
			_indexBuyer = buyer;
			_indexCompanyCode = companyCode;
			if (ModelStorageEnabled)
            {
				BeforeModelInstanciation();
				// In this branch an unset perspective becomes the enum's default value rather than
				// staying null.
				Model = new TimelineModel(TimelineInitActionEnum.Index, _currentPerspective.HasValue ? (TimelinePerspectiveEnum)_currentPerspective : default(TimelinePerspectiveEnum));
				AfterModelInstanciation();
	            InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = TimelinePerspectiveEnum.Default;
                }
                InitializeModel(true, ProcessIndexBoundArguments, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Timeline"));
			}

			ActionResult result = new EmptyResult();
			// Credits for "Timeline.Index" are checked first. IndexInternal runs only if the
			// before meta action returns true. The after meta action runs whether or not the
			// action succeeded. The view is credited only when IsActionSuccesful is true, under
			// ScreenCode + ".Timeline.Index", which is
			// "BusinessLine.Tendering.Timeline.Timeline.Index".
			if (HasCreditsToPerformAction("Timeline.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".Timeline.Index", "Timeline", "BusinessLine");
						
                    }
				}
				else
				{
					// Both failure paths add a message. A normal request then gets the view with
					// its elements, while an AJAX request gets the EmptyResult set above.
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
		/// Returns an EmptyResult, with no elements and no view, when initialization leads to a
		/// redirect. AvoidInitializingElements skips the elements and view actions, but the view is
		/// still returned.
		/// </summary>
		protected virtual ActionResult IndexInternal()
        {
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements){
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessIndexBoundArguments()
        {
			
		}
	


		/// <summary>
		/// With the Default perspective this gives "Tendering/Timeline/Index?Perspective=Default".
		/// Only the perspective is carried in the link, not the Index arguments.
		/// </summary>
		protected virtual String GetIndexHyperLink()
        {
			StringBuilder result = new StringBuilder();
			result.Append(AREA_NAME + "/" + "Timeline/Index");
			result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return result.ToString();
		}

		/// <summary>
		/// Returns null when Model is null or its init action is anything other than Index.
		/// </summary>
		protected override String GetHyperLink()
        {
			String hyperLink = null;

			if (Model != null)
			{
				switch (Model.InitAction)
                {
					case TimelineInitActionEnum.Index:
						hyperLink = GetIndexHyperLink();
						break;
                }
			}

			return  hyperLink;
        }

		/// <summary>
		/// Gives "10004227" when there is no model, and also for the Default perspective. Any other
		/// perspective gives null.
		/// </summary>
		protected override System.String GetPageId()
        {
			String editionId = null;

			if (Model != null){
				switch (Model.CurrentPerspective)
                {
					case TimelinePerspectiveEnum.Default:
					editionId = "10004227";
					break;
                }
			}
			else
			{
				editionId = "10004227";
			}

			return editionId;
        }

        /// <summary>
        /// Unlike GetPageId, a null Model yields null here. The Default perspective gives
        /// "tendering.10004227".
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case TimelinePerspectiveEnum.Default:
                        packageId = "tendering" + "." + "10004227";
                        break;
                }
            }

            return packageId;
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is set, the service is not called and the page name is
        /// not set. The client is disposed before FillModel runs, so FillModel works only from the
        /// response. Exceptions from the service call are not caught here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
			{
				
				
					
					InitTimelineModelResponseMessage resp = null;
					using (TenderingServiceClient client = new TenderingServiceClient()) {
						InitTimelineModelRequestMessage req = new InitTimelineModelRequestMessage(CurrentUserContext);
						FillInitModelRequestMessage(req);
						resp = client.InitTimelineModel(req);
					}
					
					FillModel(resp);
				
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Timeline"));
			}
        }

        
		/// <summary>
		/// resp must not be null. A null Timeline leaves the model's timeline as it was. Holidays
		/// are replaced only when the list has at least one entry, so an empty list keeps the
		/// previous value. In both cases OriginalValue is set to the transformed value, and
		/// OnAfterFillModel always runs at the end.
		/// </summary>
		protected virtual void FillModel(InitTimelineModelResponseMessage resp)
        {
			if (resp.Timeline != null)
			{
				Model.Timeline.Value = AlneDex.CommonBusiness.Mvc.Timeline.Models.TimelineModelsAdapter.Transform(Model.Timeline.Value, resp.Timeline);
				Model.Timeline.OriginalValue = Model.Timeline.Value;
				
			}
			if ( resp.Holidays != null )
            {
                if (resp.Holidays.Count > 0)
                {
                    Model.Holidays.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.Holidays.Value, resp.Holidays);
                    Model.Holidays.OriginalValue = Model.Holidays.Value;
                }
            }
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Only the Index init action copies the stored arguments. Any other init action sends the
		/// request with just the user context, and for Index ControllerInitActionName becomes
		/// "Index".
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitTimelineModelRequestMessage req)
        {
			if (Model.InitAction == TimelineInitActionEnum.Index) {
				req.PPIUniqueIdentifier = _indexPPIUniqueIdentifier;
				req.DossierUniqueIdentifier = _indexDossierUniqueIdentifier;
				req.Buyer = _indexBuyer;
				req.CompanyCode = _indexCompanyCode;
				req.ControllerInitActionName = TimelineInitActionEnum.Index.ToString();
			}
		}

        #endregion
    }
}
