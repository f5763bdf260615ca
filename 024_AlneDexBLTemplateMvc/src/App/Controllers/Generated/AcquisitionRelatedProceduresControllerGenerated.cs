/*
 * Builds and serves the screen that lists the procedures related to an acquisition, as a tree of
 * view elements bound to an AcquisitionRelatedProceduresModel. Each action runs the same sequence:
 * optionally rebuild the model, check credits, run the before meta-action, call a virtual Internal
 * method, run the after meta-action and record a credited view on success. On that path
 * InitializeElements builds a div holding a repeater, and the repeater creates one container per
 * related procedure with a cancel warning image, a link and a remove icon. The link and icon wire
 * AJAX GET triggers back to this controller's RedirectToProcedureEdit and RemoveProcedure actions.
 * Model data comes from one AppServiceClient call in InitModelInternal and is copied into the
 * model by FillModel.
 */
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Services.Core;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Resources;
using Fenlalio.CommonLibrary.EnterpriseLibrary.BusinessItemLibrary.DocumentManagement.DocumentsManager.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using System.Text;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated 
{
	/// <summary> 
 	/// Class 'AcquisitionRelatedProceduresControllerGenerated'. 
	/// </summary>
	public abstract class AcquisitionRelatedProceduresControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel>
	{
		#region Constructors

		/// <summary> 
		/// Class 'AcquisitionRelatedProceduresController'. 
		/// </summary>
		protected AcquisitionRelatedProceduresControllerGenerated()
		{
		}

		#endregion

		#region Private fields

		/// <summary> 
		/// The area name     
		/// </summary>
		private const string AREA_NAME = "App";
		/// <summary> 
		/// The controller name     
		/// </summary>
		private const string CONTROLLER_NAME = "AcquisitionRelatedProcedures";
		/// <summary> 
		/// The view name     
		/// </summary>
		private const string VIEW_NAME = "AcquisitionRelatedProcedures";
		/// <summary>
		/// Perspective of the controller {@link AcquisitionRelatedProceduresModel}
		/// </summary>
		private AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresPerspectiveEnum? _currentPerspective;
		 
		/// <summary>
		/// Root element of the screen; created once by InitializeRenderElementElement and cleared
		/// by CleanElements.
		/// </summary>
		protected MVCViewDiv _divRenderElement;

		/// <summary>
		/// Repeater over Model.RelatedProcedures; built lazily and kept across calls to
		/// CleanElements, which clears only the root div.
		/// </summary>
		protected MVCViewRepeater _rptRelatedProceduresRepeater;

		// String arguments for the remove procedure action
 
		private string _removeProcedureAcqUniqueIdentifier;
 
		/// <summary>
		/// Set at the start of RemoveProcedure, together with the two fields around it, so
		/// overrides and ProcessRemoveProcedureBoundArguments can read the request values through
		/// the public properties.
		/// </summary>
		private long? _removeProcedureBuyerDossierId;
 
		private string _removeProcedureBuyerDossierReference;

		// String arguments for the redirect to procedure edit action
 
		private string _redirectToProcedureEditBuyerDossierUniqueIdentifier;

		#endregion
 
		#region Public Properties

		/// <summary>
		/// Release, area, controller, view and screen codes that the base controller uses to find
		/// the view and to build credit and meta-action keys.
		/// </summary>
		public override string ReleaseName => "BusinessLine";

		public override string AreaName => AREA_NAME;

		public override string ControllerName => CONTROLLER_NAME;

		public override string ViewName => VIEW_NAME;

		public override string ScreenCode => "BusinessLine.App.AcquisitionRelatedProcedures";

		public string RemoveProcedureAcqUniqueIdentifier {
			get { return _removeProcedureAcqUniqueIdentifier; }
			set { _removeProcedureAcqUniqueIdentifier = value; }
		}

		public long? RemoveProcedureBuyerDossierId {
			get { return _removeProcedureBuyerDossierId; }
			set { _removeProcedureBuyerDossierId = value; }
		}

		public string RemoveProcedureBuyerDossierReference {
			get { return _removeProcedureBuyerDossierReference; }
			set { _removeProcedureBuyerDossierReference = value; }
		}

		public string RedirectToProcedureEditBuyerDossierUniqueIdentifier {
			get { return _redirectToProcedureEditBuyerDossierUniqueIdentifier; }
			set { _redirectToProcedureEditBuyerDossierUniqueIdentifier = value; }
		}

		/// <summary>
		/// Returns a list with the availabled screen-codes to be used in the breadcumb's behavior site
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on first call and then reused for the life of this controller
			// instance; it starts empty.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				// You can include here screen-codes from other controllers
				   
			}
			
			return availableScreenCodes;
		}

		private System.Collections.Generic.List<string> availableScreenCodes;

		#endregion

		public virtual void InitializeRenderElementElement()
		{
			// Guarded so repeated calls within one request neither duplicate the tree nor
			// re-register the element.
			if (_divRenderElement == null)
			{
				// The div must exist before the repeater is built, because the repeater takes
				// _divRenderElement as its parent.
				_divRenderElement = new MVCViewDiv(null) { Controller = this, Id = "divRenderElement" };
				_divRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds or reuses the repeater, then attaches it as the div's only child.
				InitializeRelatedProceduresRepeaterElement();
                _divRenderElement.ChildElements.Add(_rptRelatedProceduresRepeater);
				// The element is published both in ViewData and through AddViewElementInstance
				// under the key "RenderElement", so the view can find it either way.
				ViewData["divRenderElement"] = _divRenderElement;
				this.AddViewElementInstance("RenderElement", _divRenderElement);
			}
		}
		

		public virtual void InitializeRelatedProceduresRepeaterElement()
		{
			if (_rptRelatedProceduresRepeater == null)
			{
				// ValueNode is a lambda, so the repeater reads Model.RelatedProcedures when it
				// renders rather than when it is built.
				_rptRelatedProceduresRepeater = new MVCViewRepeater(null){ Controller = this, Id = "rptRelatedProceduresRepeater",
				ValueNode = () => Model.RelatedProcedures, ParentElement=_divRenderElement };
				// Called once per row with the row index and the row's value node; it wraps the
				// row's container div in a repeater element item.
				MVCViewRepeaterElementCreator<ProcedureRelatedToAcquisitionModelValueNode> creator = (rowIdxRelatedProceduresRepeater, item) => {
 
					var result = new MVCViewRepeaterElement(_rptRelatedProceduresRepeater, rowIdxRelatedProceduresRepeater) { Controller = this};
					var mvcViewRepeaterElement = result;
					var rep1 = new MVCViewRepeaterElementItem(mvcViewRepeaterElement) { ParentElement = mvcViewRepeaterElement};
						mvcViewRepeaterElement.Items.Add(rep1);
						// The row index is passed down so that every child id gets a per-row
						// suffix.
						var children = InitializeRelatedProceduresContainerElement(rep1, item, rowIdxRelatedProceduresRepeater);
						rep1.Elements.Add(children);
 
					return result;
				};

				// The creator is bound to the RelatedProcedures node as it is at this point, so
				// the model must already be filled before elements are initialized.
				_rptRelatedProceduresRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureRelatedToAcquisitionModelValueNode, ProcedureRelatedToAcquisitionModel>(Model.RelatedProcedures, creator);
				

				// A node identifier named after the repeater is attached only when the list node
				// exists and is enabled; a null or disabled list gets none.
				if(Model.RelatedProcedures != null && Model.RelatedProcedures.IsEnabled)
				{
					var relatedProceduresRepeaterNodeId = new MVCViewElementNodeIdentifier(Model.RelatedProcedures);
					relatedProceduresRepeaterNodeId.Name = "rptRelatedProceduresRepeater";
					Model.RelatedProcedures.NodeId = relatedProceduresRepeaterNodeId;
				}
			}
		}
 

		/// <summary>
		/// Builds one row: a fixed-width inline-block div with three children added in display
		/// order, the warning image, the link div and the remove icon.
		/// </summary>
		public virtual MVCViewDiv InitializeRelatedProceduresContainerElement(MVCViewElement parent, ProcedureRelatedToAcquisitionModelValueNode item, int rowIdxRelatedProceduresRepeater)
		{
 
			// Example: row 3 gets the id "divRelatedProceduresContainer_3", which keeps ids unique
			// across rows.
			var result = new MVCViewDiv(null) { Controller = this, Id = string.Format("divRelatedProceduresContainer_{0}", rowIdxRelatedProceduresRepeater), CssClass = "WidthPixel150 DisplayInlineBlock", ParentElement = parent};
			var mvcViewDiv = result;
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			var addBasicElementWarningP2Gen = InitializeWaningP2GenElement(mvcViewDiv, item, rowIdxRelatedProceduresRepeater);
			mvcViewDiv.ChildElements.Add(addBasicElementWarningP2Gen);

			var addBasicElementDivRelatedProcedureLinkDiv = InitializeRelatedProcedureLinkDivElement(mvcViewDiv, item, rowIdxRelatedProceduresRepeater);
			mvcViewDiv.ChildElements.Add(addBasicElementDivRelatedProcedureLinkDiv);

			var addBasicElementRemoveRelatedProcedure = InitializeRemoveRelatedProcedureElement(mvcViewDiv, item, rowIdxRelatedProceduresRepeater);
			mvcViewDiv.ChildElements.Add(addBasicElementRemoveRelatedProcedure);

			return result;
		}
 
		/// <summary>
		/// Warning icon for a canceled procedure; it is visible only while the row's
		/// BuyerDossierCanceled value is true.
		/// </summary>
		public virtual MVCViewImage InitializeWaningP2GenElement(MVCViewElement parent, ProcedureRelatedToAcquisitionModelValueNode item, int rowIdxRelatedProceduresRepeater)
		{
 
			// A single wrapper instance is shared by HelpText and Title, so both show the same
			// text.
			StringValueWrapper unformattedImgWaningP2GenAlt = new StringValueWrapper("This procedure was canceled");

			// The key passed to the constructor names the Alt sentence of this screen's image; Alt
			// is also given the same literal text directly.
			var result = new MVCViewImage("BusinessLine.App.AcquisitionRelatedProcedures.imgWaningP2Gen@Alt")
			{
				Controller = this, 
				Id = string.Format("imgWaningP2Gen_{0}", rowIdxRelatedProceduresRepeater)
				, IsVisible=new DelegateValueWrapper<bool?>(() => item.Value.BuyerDossierCanceled.Value)
 
				, Alt=new StringValueWrapper("This procedure was canceled")
				, ParentElement = parent,
				HelpText = unformattedImgWaningP2GenAlt,
				Title = unformattedImgWaningP2GenAlt
				,Source=new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
			};
			var rep1 = result;
			// Adds an extra align="left" attribute to the rendered image.
			rep1.AddAttributes[new StringValueWrapper("align")] = new StringValueWrapper("left");

			return rep1;
		}
 
		/// <summary>
		/// Wraps the row's link in a float-left div whose CSS classes size it and mark it as the
		/// size reference for ellipsis display.
		/// </summary>
		public virtual MVCViewDiv InitializeRelatedProcedureLinkDivElement(MVCViewElement parent, ProcedureRelatedToAcquisitionModelValueNode item, int rowIdxRelatedProceduresRepeater)
		{
 
			var result = new MVCViewDiv(null) { Controller = this, Id = string.Format("divRelatedProcedureLinkDiv_{0}", rowIdxRelatedProceduresRepeater), CssClass = "WidthPixel110 ellipsisSizeReference FloatLeft", ParentElement = parent};
			var mvcViewDiv = result;
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			var addBasicElementLinkRelatedProcedure = InitializeLinkRelatedProcedureElement(mvcViewDiv, item, rowIdxRelatedProceduresRepeater);
			mvcViewDiv.ChildElements.Add(addBasicElementLinkRelatedProcedure);

			return result;
		}
 
		/// <summary>
		/// Link showing the procedure reference; it opens in a new window and, on click, calls
		/// RedirectToProcedureEdit over AJAX.
		/// </summary>
		public virtual MVCViewLink InitializeLinkRelatedProcedureElement(MVCViewElement parent, ProcedureRelatedToAcquisitionModelValueNode item, int rowIdxRelatedProceduresRepeater)
		{
 
			// Text is taken directly from the row's BuyerDossierReference wrapper rather than from
			// a formatted sentence.
			var result = new MVCViewLink(null)
			{
				Controller = this, 
				Id = string.Format("lnkLinkRelatedProcedure_{0}", rowIdxRelatedProceduresRepeater),
				CssClass = "ws_ellipsis",
				ParentElement = parent
				, Text=item.Value.BuyerDossierReference
				, OpenInNewWindow=new DelegateValueWrapper<bool>(() => true)
 
			};
			var mvcViewElement = result;
 
			// When the text is a format wrapper, its arguments are serialized into a
			// data-sentencevalues attribute so the client side has the values.
			if(result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var msg = result.Text as StringFormatValueWrapper;
				foreach(var par in msg.Values)
				{

					// Each argument becomes a pair with an empty Name; a missing value becomes an
					// empty string, so values "A" and none yield
					// [{Name:"",Value:"A"},{Name:"",Value:""}].
					sentenceValues.Add(new { Name = string.Empty, Value = (par.HasValue? par.Value : string.Empty) });
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			mvcViewElement.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("1.5");
 
			// The trigger is added to the element's existing OnClick collection, so triggers
			// already registered there are kept.
			var onClickTriggerWrapperlnkLinkRelatedProcedure = mvcViewElement.OnClick;
			{
				// The GET request blocks the form while it runs and sends only the row's buyer
				// dossier unique identifier, which RedirectToProcedureEdit binds by parameter
				// name.
				var mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger { AreaName=AREA_NAME  , 
 
					ControllerName="AcquisitionRelatedProcedures"  , 
					ActionName="RedirectToProcedureEdit"  , 
 
					UseAjax = true , 
					BlockForm = true , 
					Method = HttpVerbs.Get , 
 
					Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { 
 
						new MVCViewArgument{ Name="buyerDossierUniqueIdentifier", Value=item.Value.BuyerDossierUniqueIdentifier}} 
				};
 
				// After the trigger is added, the element is passed to
				// GetServiceActionConfiguration with the action key of the target action.
				onClickTriggerWrapperlnkLinkRelatedProcedure.Add(mvcViewElementCallActionTrigger);
				GetServiceActionConfiguration(new[] { "AcquisitionRelatedProcedures.RedirectToProcedureEdit" }, mvcViewElement);

				return result;

			}
		}
 
		/// <summary>
		/// Remove icon for a row; clicking it sends the acquisition identifier plus the row's
		/// dossier id and reference to RemoveProcedure.
		/// </summary>
		public virtual MVCViewImage InitializeRemoveRelatedProcedureElement(MVCViewElement parent, ProcedureRelatedToAcquisitionModelValueNode item, int rowIdxRelatedProceduresRepeater)
		{
 
			// The ?: has lower precedence than &&, so the condition is: not in administrator mode
			// and CreatedInPAA has a value; if so, visible only when LatestAPP is true, the app
			// state is RunningPurchasingPlan, CreatedInPAA is true and the dossier is not
			// canceled; otherwise hidden.
			var result = new MVCViewImage(null)
			{
				Controller = this, 
				Id = string.Format("imgRemoveRelatedProcedure_{0}", rowIdxRelatedProceduresRepeater),
				CssClass = "FloatRight",
				IsVisible=new DelegateValueWrapper<bool?>(() => !UserContext.CurrentUserContext.InAnAdministratorMode == true && item.Value.CreatedInPAA.HasValue? Model.LatestAPP.Value.Value && Model.AppBaseState.Value == AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.RunningPurchasingPlan && item.Value.CreatedInPAA.Value == true && !((item.Value.BuyerDossierCanceled.Value == true)): false),
 
				ParentElement = parent
			};
			var mvcViewImage = result;
			// The image path is resolved through GenerateContentUrl, the same as the warning icon.
			mvcViewImage.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\cross_small_gray.png"));
 
			var onClickTriggerWrapperimgRemoveRelatedProcedure = mvcViewImage.OnClick;
			{
				// The argument names match the RemoveProcedure parameters so the model binder maps
				// them; the acquisition identifier comes from the screen model, not from the row.
				var mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger { AreaName=AREA_NAME  , 
 
					ControllerName="AcquisitionRelatedProcedures"  , 
					ActionName="RemoveProcedure"  , 
 
					UseAjax = true , 
					BlockForm = true , 
					Method = HttpVerbs.Get , 
 
					Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { 
 
						new MVCViewArgument{ Name="acqUniqueIdentifier", Value=Model.AquisitionUniqueIdentifier }, 
						new MVCViewArgument{ Name="buyerDossierId", Value=item.Value.BuyerDossierId}, 
						new MVCViewArgument{ Name="buyerDossierReference", Value=item.Value.BuyerDossierReference} 
					} 
				};
 
				onClickTriggerWrapperimgRemoveRelatedProcedure.Add(mvcViewElementCallActionTrigger);
				GetServiceActionConfiguration(new[] { "AcquisitionRelatedProcedures.RemoveProcedure" }, mvcViewImage);

				return result;

			}
		}
 


		/// <summary> 
		/// Initialize elements     
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are built first and OnAfterInitializeElements runs last, so the
			// hook sees the complete element tree.
			base.InitializeElements();
			InitializeRenderElementElement();
			this.OnAfterInitializeElements();
		}

		#region  Dynamic placeholder methods

		/// <summary>
		/// Hook for perspective-specific placeholder values; for Default, View or any other
		/// perspective it returns null unless overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case AcquisitionRelatedProceduresPerspectiveEnum.Default:
				{					
					break;
				}
				case AcquisitionRelatedProceduresPerspectiveEnum.View:
				{					
					break;
				}
			}
			
			return result; 
		}

		/// <summary>
		/// Same shape as the value hook: returns null for every perspective unless a derived class
		/// overrides it.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case AcquisitionRelatedProceduresPerspectiveEnum.Default:
				{					
					break;
				}
				case AcquisitionRelatedProceduresPerspectiveEnum.View:
				{					
					break;
				}
			}
			return result; 
		}

		/// <summary>
		/// Tooltip hook with the same behavior: null for every perspective in this class.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case AcquisitionRelatedProceduresPerspectiveEnum.Default:
				{					
					break;
				}
				case AcquisitionRelatedProceduresPerspectiveEnum.View:
				{					
					break;
				}
			}
			return result; 
		}
		#endregion 

 
		/// <summary> 
		/// Clean elements     
		/// </summary>
		protected virtual void CleanElements()
		{
			// Only the root div is dropped; the next InitializeRenderElementElement builds a new
			// div and re-adds the existing repeater, because that method is guarded by its own
			// null check.
			_divRenderElement = null;
		}

		/// <summary> 
		/// Sets default values to the model {@link AcquisitionRelatedProceduresModel}
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary> 
		/// Initializes model attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary> 
		/// Creates {@link AcquisitionRelatedProceduresModel}
		/// </summary>
		protected override AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel CreateModel()
		{
			// Passes the perspective field as is, so the model receives null when no perspective
			// has been set.
			return new AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel(AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresInitActionEnum.View, _currentPerspective);
		}

		/// <summary>
		///  
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View()
		{
			// Always initialize the model in mvc context
			if (ModelStorageEnabled)
			{
				// The model is rebuilt here only when model storage is enabled; otherwise the
				// existing Model is used.
				BeforeModelInstanciation();
				// Model initialization
				Model = new AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel(AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresInitActionEnum.View, (this._currentPerspective.HasValue ? (AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresPerspectiveEnum)this._currentPerspective : AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresPerspectiveEnum.View));
				// After the model is created, the base post-creation hook runs, then attributes
				// and default values are applied in that order.
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			// EmptyResult is what an AJAX request gets when the credit check or the before
			// meta-action fails.
			ActionResult result = new EmptyResult();
			// Credit keys take the form "<controller>.<action>", for example
			// "AcquisitionRelatedProcedures.View".
			if (HasCreditsToPerformAction("AcquisitionRelatedProcedures.View"))
			{
				// A false result from the before meta-action skips ViewInternal and the after
				// meta-action entirely.
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
				    // The view is credited only when the action reports success; the key is the
				    // screen code followed by ".AcquisitionRelatedProcedures.View".
				    if (IsActionSuccesful())
				    {
				        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AcquisitionRelatedProcedures.View"), CONTROLLER_NAME, "BusinessLine");
				    }
				}
				else
				{
					// On failure a message is added, and a full page is rendered only for non-AJAX
					// requests, with elements rebuilt first so the view has something to show.
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits follow the same fallback: message, then a full view only
				// for non-AJAX requests.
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
		/// View action implementation 
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			// Loads the model through the base InitModel before any element is built, because the
			// repeater binds to the loaded list.
			InitModel();
			// If the model load started a redirect, nothing is rendered so the redirect response
			// is not replaced.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// Overrides can set AvoidInitializingElements to render the view without building the
			// element tree or view actions.
			if (!AvoidInitializingElements)
			{

				InitializeElements();
				InitializeViewActions();

			}
			return View(ViewName, Model);
		}
		

		/// <summary>
		/// Builds the relative link to this screen's View action, carrying the current perspective.
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
            StringBuilder result = new StringBuilder();
            result.Append("App/AcquisitionRelatedProcedures/View");
            // The enum is formatted by name, so the View perspective gives
            // "App/AcquisitionRelatedProcedures/View?Perspective=View".
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return result.ToString();
		}

		protected override string GetHyperLink()
		{
			string result = null;
			// A link exists only for a model initialized through the View action; otherwise the
			// result is null.
			if (Model != null && Model.InitAction == AcquisitionRelatedProceduresInitActionEnum.View)
			{
				result = GetViewHyperLink();
			}

			return result;
		}

		/// <summary>
		/// Chooses the page id by perspective; a null model falls back to the same id as Default,
		/// and any other perspective returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if(Model != null)
			{			
				if (Model.CurrentPerspective == AcquisitionRelatedProceduresPerspectiveEnum.Default) 
				{
					result = "10000027";
				}
				else if (Model.CurrentPerspective == AcquisitionRelatedProceduresPerspectiveEnum.View)
				{
					result = "10000036";
				}			
			}
			else
			{
				result = "10000027";
			}
			return result;
		}

		/// <summary>
		/// Package id by perspective; unlike GetPageId, a null model returns null here.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if(Model != null)
			{			
				if (Model.CurrentPerspective == AcquisitionRelatedProceduresPerspectiveEnum.Default) 
				{
					result = "app.10000027";
				}
				else if (Model.CurrentPerspective == AcquisitionRelatedProceduresPerspectiveEnum.View)
				{
					result = "app.10000036";
				}			
			}
			return result;
		}
		/// <summary> 
		///  
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshGrid()
		{
			// Same credit and meta-action sequence as View, but without rebuilding the model
			// first.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AcquisitionRelatedProcedures.RefreshGrid"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshGrid"))
				{
					result = RefreshGridInternal();
					ExecuteAfterActionMetaAction("RefreshGrid");
				    if (IsActionSuccesful())
				    {
				        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedProcedures.RefreshGrid", CONTROLLER_NAME, "BusinessLine");
				    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshGrid");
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
		/// RefreshGrid action implementation 
		/// </summary>
		protected virtual ActionResult RefreshGridInternal()
		{

			// Rebuilds the elements from the current model and renders the full view again.
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		/// <summary> 
		///  
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RemoveProcedure(string acqUniqueIdentifier, long? buyerDossierId, string buyerDossierReference)
		{
			// The arguments are stored before any other step so that every later step in this
			// request can read them.
			_removeProcedureAcqUniqueIdentifier = acqUniqueIdentifier;
			_removeProcedureBuyerDossierId = buyerDossierId;
			_removeProcedureBuyerDossierReference = buyerDossierReference;
			// With model storage enabled, the bound-argument hook runs and the current context URL
			// is updated before the credit check.
			if (ModelStorageEnabled)
			{
				ProcessRemoveProcedureBoundArguments();
				UpdateCurrentContextUrl();
			}

			// From here on the flow matches View: credit check, before meta-action, Internal call,
			// after meta-action and credit on success.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AcquisitionRelatedProcedures.RemoveProcedure"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveProcedure"))
				{
					result = RemoveProcedureInternal();
					ExecuteAfterActionMetaAction("RemoveProcedure");
				    if (IsActionSuccesful())
				    {
				        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedProcedures.RemoveProcedure", CONTROLLER_NAME, "BusinessLine");
				    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveProcedure");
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
		/// RemoveProcedure action implementation 
		/// </summary>
		protected virtual ActionResult RemoveProcedureInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook that runs after the remove arguments are stored; derived classes can apply
		/// them to the model here.
		/// </summary>
		protected virtual void ProcessRemoveProcedureBoundArguments()
		{
		
		}
		/// <summary> 
		///  
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToProcedureEdit(string buyerDossierUniqueIdentifier)
		{
			// Stored for overrides and exposed through
			// RedirectToProcedureEditBuyerDossierUniqueIdentifier.
			_redirectToProcedureEditBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
			if (ModelStorageEnabled)
			{
				ProcessRedirectToProcedureEditBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AcquisitionRelatedProcedures.RedirectToProcedureEdit"))
			{
				if (ExecuteBeforeActionMetaAction("RedirectToProcedureEdit"))
				{
					// In this class the implementation re-renders the view; being virtual, it can
					// be replaced by a derived class.
					result = RedirectToProcedureEditInternal();
					ExecuteAfterActionMetaAction("RedirectToProcedureEdit");
				    if (IsActionSuccesful())
				    {
				        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedProcedures.RedirectToProcedureEdit", CONTROLLER_NAME, "BusinessLine");
				    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RedirectToProcedureEdit");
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
		/// RedirectToProcedureEdit action implementation 
		/// </summary>
		protected virtual ActionResult RedirectToProcedureEditInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook that runs after the redirect argument is stored when model storage is
		/// enabled.
		/// </summary>
		protected virtual void ProcessRedirectToProcedureEditBoundArguments()
		{
		
		}


		/// <summary>
		/// Loads the screen data from the application service unless AvoidCallingInitTransaction is
		/// set, in which case the model is left as it is.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{ 
                InitAcquisitionRelatedProceduresModelResponseMessage resp = null;
				// The client is disposed as soon as the call returns, before the response is
				// copied into the model.
				using (var client = new AppServiceClient())
				{
					// The request carries the current user context; FillInitModelRequestMessage
					// can add more before the call is sent.
					var req = new InitAcquisitionRelatedProceduresModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitAcquisitionRelatedProceduresModel(req);
				}
				// The page name is set after FillModel, from this screen's label sentence.
				FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AcquisitionRelatedProcedures"));
			}
		}
		
		/// <summary>
		/// Copies the response into the model, setting each OriginalValue equal to the value just
		/// loaded.
		/// </summary>
		protected virtual void FillModel(InitAcquisitionRelatedProceduresModelResponseMessage resp)
		{			
			// Lists are replaced only when the response has at least one item; a null or empty
			// list leaves the model's previous list in place.
			if(resp.RelatedProcedures != null && resp.RelatedProcedures.Count > 0)
			{
				// The adapter is given both the current model value and the response list and
				// returns the value to store.
				this.Model.RelatedProcedures.Value = AppModelsAdapter.Transform(this.Model.RelatedProcedures.Value, resp.RelatedProcedures);
				this.Model.RelatedProcedures.OriginalValue = this.Model.RelatedProcedures.Value;;
			}
			// Scalar values are copied unconditionally, so a null in the response overwrites the
			// model value.
			this.Model.AquisitionUniqueIdentifier.Value = resp.AquisitionUniqueIdentifier;
			this.Model.AquisitionUniqueIdentifier.OriginalValue = this.Model.AquisitionUniqueIdentifier.Value;;
			this.Model.AppBaseState.Value = resp.AppBaseState;
			this.Model.AppBaseState.OriginalValue = this.Model.AppBaseState.Value;;
			if(resp.CurrentAquisitionRelatedProcedures != null && resp.CurrentAquisitionRelatedProcedures.Count > 0)
			{
				this.Model.CurrentAquisitionRelatedProcedures.Value = AppModelsAdapter.Transform(this.Model.CurrentAquisitionRelatedProcedures.Value, resp.CurrentAquisitionRelatedProcedures);
				this.Model.CurrentAquisitionRelatedProcedures.OriginalValue = this.Model.CurrentAquisitionRelatedProcedures.Value;;
			}
			this.Model.CurrentAnnualPurchasingPlanId.Value = resp.CurrentAnnualPurchasingPlanId;
			this.Model.CurrentAnnualPurchasingPlanId.OriginalValue = this.Model.CurrentAnnualPurchasingPlanId.Value;;
			// LatestAPP is copied only when the response has a value, so a missing value keeps the
			// previous one.
			if(resp.LatestAPP.HasValue)
			{
				this.Model.LatestAPP.Value = resp.LatestAPP;
				this.Model.LatestAPP.OriginalValue = this.Model.LatestAPP.Value;;
			}

			// Runs after every field is copied, so the hook sees the fully filled model.
			OnAfterFillModel();
		}
		/// <summary>
		/// Empty hook called just before the service request is sent, allowing derived classes to
		/// add data to it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAcquisitionRelatedProceduresModelRequestMessage req)
		{
		}
	}
}
