/*
 * Builds the buyer messages widget page and its two GET actions. The Index action stores its query
 * arguments and, when model storage is enabled, creates a fresh model and copies those arguments
 * into it. IndexInternal then calls InitModel, and the InitModelInternal override fills the model
 * from a tendering service call. After that, InitializeElements builds the view tree from the top
 * down: a summary widget holding a create button, a "no messages" span and a table whose repeater
 * adds three rows for each message. Each cached element is created once, behind a null check, and
 * is attached to its parent before its children are built. SendMessage is the callback target of
 * the recipient dialog and only re-renders the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using IValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper;
using IValueWrapper_string = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>;
using BooleanValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper;
using StringFormatValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
using IValueWrapper_System_Nullable_T_System_Int32 = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<int>>;
using IntValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper;
using IValueWrapper_System_Nullable_T_System_Boolean = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>;
using DelegateValueWrapper_System_Boolean = Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>;
using DelegateValueWrapper_System_Nullable_T_System_Boolean = Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>;

using MVCViewDiv = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv;
using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
using MVCViewTableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
using MVCViewLabel = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
using MVCViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
using MVCViewLink = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink;
using MVCViewImage = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage;
using MVCViewSummaryWidget = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget;
using MVCUnit = System.Web.UI.WebControls.Unit;
using MVCViewArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract controller typed to WidgetMessagesForBuyerModel. Every Initialize method is
	/// virtual, so a subclass can replace one element's construction while the rest of the tree is
	/// still built here. The cached element fields are protected for the same reason.
	/// </summary>
	public abstract class WidgetMessagesForBuyerControllerGenerated: BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel>
	{
        /// <summary>
        /// Release segment for this screen. The breadcrumb triggers and ScreenCode repeat the same
        /// "BusinessLine" literal rather than reading this property, so renaming the release means
        /// editing all of them.
        /// </summary>
        public override string ReleaseName 
        { 
            get 
            { 
                return "BusinessLine"; 
            } 
        }

		/// <summary>
		/// AREA_NAME is reused by the detail-link triggers, the create-button dialog and its
		/// CallBackUrl, so those move together if it changes. The breadcrumb triggers hard-code
		/// "Tendering" separately and would not follow.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		public override string AreaName 
		{ 
			get 
			{ 
				return AREA_NAME; 
			} 
		}
		
		/// <summary>
		/// Controller name exposed to the base class. The create button's CallBackUrl spells
		/// "WidgetMessagesForBuyer" as its own literal instead of using this constant, so both must
		/// be kept equal for the callback to reach this controller's SendMessage.
		/// </summary>
		private const string CONTROLLER_NAME = "WidgetMessagesForBuyer";
		public override string ControllerName 
		{ 
			get 
			{ 
				return CONTROLLER_NAME; 
			} 
		}
		
		/// <summary>
		/// Every View(...) call in this class renders ViewName, including the failure paths of
		/// Index and SendMessage, so all of them show the same view.
		/// </summary>
		private const string VIEW_NAME = "WidgetMessagesForBuyer";
		public override string ViewName 
		{ 
			get 
			{ 
				return VIEW_NAME;
			} 
		}

		/// <summary>
		/// ScreenCode joins release, area and controller with dots. InitModelInternal passes it to
		/// GetScreenLabelSentenceValue to look up the page label stored in CurrentPageName.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.WidgetMessagesForBuyer";
			}
		}
		
		/// <summary>
		/// Optional perspective. When it has no value, Index builds the model with the Index
		/// perspective, while CreateModel passes the null straight to the model constructor.
		/// </summary>
		private System.Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum> _currentPerspective;

		/// <summary>
		/// Lazily built cache behind BreadCrumbAvailabledScreenCodes. It stays null until the first
		/// call, and CleanElements does not reset it.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;

		#region "Elements"
		
		#region "Root Elements"
		
		/// <summary>
		/// Root of the element tree, null until InitializeWidgetBuyerMessagesContainerElement runs.
		/// Its children read this field as their ParentElement, so it must be assigned before they
		/// are built.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divWidgetBuyerMessagesContainer;

		#endregion
		
		#region "child elements"
		
		/// <summary>
		/// Summary widget inside the root div. Its header holds _btnNewGen and its body holds the
		/// padding div.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget _divWidgetBuyerMessagesContainerSumMessageWidget;
		
		/// <summary>
		/// Padding div inside the widget body. It holds the "no messages" span first and the
		/// message table second, and that order is the order they render in.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding;
		
		/// <summary>
		/// Span shown in place of the table when there are no messages to display. Its visibility
		/// is decided when it is read, not when it is built.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNoMessagesGen;
		
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblPaddingTable;
		
		/// <summary>
		/// Only the repeater itself is cached. Its rows are rebuilt for each item by the creator
		/// callback set up in InitializePaddingTableMessageRepeaterElement and are never stored in
		/// fields.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblPaddingTableRptMessageRepeater;
		
		/// <summary>
		/// Create button placed in the widget header. It opens the recipient-selection dialog.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnNewGen;
		#endregion

		#endregion
        
        #region "Initialize Elements Methods"
        
        /// <summary>
        /// Builds the breadcrumb once per controller instance. The list holds five elements: a
        /// label, then four links. The breadcrumb's ScreenCodes gets four codes, one per link and
        /// in the same order. Each link gets its own redirect trigger to the Index action of its
        /// target.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb breadcrumb = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb();
                breadcrumb.Id = "breadcrumb";
                breadcrumb.Controller = this;
                breadcrumb._list = new global::System.Collections.Generic.List<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // _breadcrumb is assigned before the list is filled, so the later Add calls go
                // through the field. The whole block, including the ViewData entry, runs only on
                // the first call.
                this._breadcrumb = breadcrumb;
				{
					//Action for 1 Component: BusinessLine.Tendering.WidgetMessagesForBuyer
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel currentLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.WidgetMessagesForBuyer.BreadCrumb");
                    currentLabel.Controller = this;
                    currentLabel.CssClass = "BreadCrumbLabel";
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = currentLabel;
                    // The leading label and the first link both read "Buyer Work Area". Only the
                    // link gets a click trigger.
                    label.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Work Area");
                    this._breadcrumb._list.Add(label);
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink workAreaLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
                    workAreaLink.Controller = this;
                    workAreaLink.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Work Area");
                    workAreaLink.CssClass = "BreadCrumbLink";
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link = workAreaLink;
                    this._breadcrumb._list.Add(link);
					//Trigger for Component BusinessLine.Tendering.WidgetMessagesForBuyer
	                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
	                trigger.Controller = this;
	                trigger.ActionName = "Index";
	                trigger.AreaName = "Tendering";
	                trigger.ControllerName = "BuyerWorkArea";
	                trigger.ReleaseName = "BusinessLine";
	                link.OnClick.Add(trigger);
    				// Each screen code added here must match the list in
    				// BreadCrumbAvailabledScreenCodes, entry for entry, because the two are kept
    				// as separate literals.
    				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                    //Action for 1 Component: BusinessLine.Tendering.BuyerDossierWorkspace
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink dossierWorkspaceLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                    dossierWorkspaceLink.Controller = this;
                    dossierWorkspaceLink.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Dossier Workspace");
                    dossierWorkspaceLink.CssClass = "BreadCrumbLink";
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link2 = dossierWorkspaceLink;
                    this._breadcrumb._list.Add(link2);
					//Trigger for Component BusinessLine.Tendering.BuyerDossierWorkspace
	                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
	                trigger2.Controller = this;
	                trigger2.ActionName = "Index";
	                trigger2.AreaName = "Tendering";
	                trigger2.ControllerName = "BuyerDossierWorkspace";
	                trigger2.ReleaseName = "BusinessLine";
	                link2.OnClick.Add(trigger2);
    				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                    //Action for 1 Component: BusinessLine.Tendering.Marketplace
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink marketplaceLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                    marketplaceLink.Controller = this;
                    // This link's text is "Configuration Manager", but its trigger targets the
                    // Marketplace controller.
                    marketplaceLink.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
                    marketplaceLink.CssClass = "BreadCrumbLink";
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link3 = marketplaceLink;
                    this._breadcrumb._list.Add(link3);
					//Trigger for Component BusinessLine.Tendering.Marketplace
	                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
	                trigger3.Controller = this;
	                trigger3.ActionName = "Index";
	                trigger3.AreaName = "Tendering";
	                trigger3.ControllerName = "Marketplace";
	                trigger3.ReleaseName = "BusinessLine";
	                link3.OnClick.Add(trigger3);
    				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    //Action for 1 Component: Marketplace.Common.WorkArea
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink commonWorkAreaLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                    commonWorkAreaLink.Controller = this;
                    // The text starts with a space, so it renders as " Work Area".
                    commonWorkAreaLink.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");
                    commonWorkAreaLink.CssClass = "BreadCrumbLink";
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link4 = commonWorkAreaLink;
                    this._breadcrumb._list.Add(link4);
					//Trigger for Component Marketplace.Common.WorkArea
	                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger4 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
	                trigger4.Controller = this;
	                trigger4.ActionName = "Index";
	                // Unlike the three links before it, this trigger leaves the Tendering area. It
	                // targets the Common area of the Marketplace release.
	                trigger4.AreaName = "Common";
	                trigger4.ControllerName = "WorkArea";
	                trigger4.ReleaseName = "Marketplace";
	                link4.OnClick.Add(trigger4);
    				this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

					// The breadcrumb is published to the view under the "breadcrumbKey" ViewData
					// entry. This happens only when the breadcrumb is first built.
					base.ViewData["breadcrumbKey"] = this._breadcrumb;
				}
				
            }
        }
        
        /// <summary>
        /// Returns the same four screen codes as the breadcrumb links, in the same order. The
        /// cached list instance is returned itself, so a caller that edits it changes what later
        /// calls return.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		
        /// <summary>
        /// Creates the root div and its child collection, assigns the field, and only then builds
        /// the summary widget. The widget reads this field as its ParentElement, so reversing the
        /// order would give it a null parent. Finally the root is exposed both through ViewData and
        /// through AddViewElementInstance under the name "WidgetBuyerMessagesContainer".
        /// </summary>
        public virtual void InitializeWidgetBuyerMessagesContainerElement()
		{
			if(_divWidgetBuyerMessagesContainer == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				element.Controller = this;
				element.Id = "divWidgetBuyerMessagesContainer";
				this._divWidgetBuyerMessagesContainer = element;
				this._divWidgetBuyerMessagesContainer.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				this.InitializeWidgetBuyerMessagesContainerMessageWidgetElement();
				_divWidgetBuyerMessagesContainer.ChildElements.Add(_divWidgetBuyerMessagesContainerSumMessageWidget);
				base.ViewData["divWidgetBuyerMessagesContainer"] = _divWidgetBuyerMessagesContainer;
				this.AddViewElementInstance("WidgetBuyerMessagesContainer", _divWidgetBuyerMessagesContainer);
			}
		}
		/// <summary>
		/// Builds the summary widget titled "Messages". One StringValueWrapper is shared as
		/// HelpText and Title, and WidgetTitle gets its own. The "see more" trigger, the header
		/// button and the padding body are attached in that order. The field is assigned before the
		/// button and the padding div are built, because both use it as their ParentElement.
		/// </summary>
		public virtual void InitializeWidgetBuyerMessagesContainerMessageWidgetElement()
		{
			if(_divWidgetBuyerMessagesContainerSumMessageWidget == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Messages");
				
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.WidgetMessagesForBuyer.divWidgetBuyerMessagesContainer_sumMessageWidget");
				element.Controller = this;
				element.Id = "divWidgetBuyerMessagesContainer_sumMessageWidget";
				element.ParentElement = this._divWidgetBuyerMessagesContainer;
				element.HelpText = value;
                element.Title = value;
				this._divWidgetBuyerMessagesContainerSumMessageWidget = element;
				this._divWidgetBuyerMessagesContainerSumMessageWidget.HeaderChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this._divWidgetBuyerMessagesContainerSumMessageWidget.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this._divWidgetBuyerMessagesContainerSumMessageWidget.WidgetTitle = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Messages");
                // The widget shows its title, does not use the elevator, starts with its content
                // open, and opens that content at the bottom.
                this._divWidgetBuyerMessagesContainerSumMessageWidget.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				this._divWidgetBuyerMessagesContainerSumMessageWidget.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				this._divWidgetBuyerMessagesContainerSumMessageWidget.ContentStartsClosed = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
				this._divWidgetBuyerMessagesContainerSumMessageWidget.OpenContentPosition = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Bottom;
				
				// The "see more" link redirects to MessageBoxManagement/Index in the Messages
				// area. Its argument values are read here, at build time. The CurrentDossier cast
				// and CurrentUrl must therefore already be filled by InitModel before
				// InitializeElements runs. prevCtxLbl is an empty string here, while the row links
				// pass CurrentPageName.
				this._divWidgetBuyerMessagesContainerSumMessageWidget.SeeMore.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
					Controller = this,
					AreaName = "Messages",
					ControllerName = "MessageBoxManagement",
					ActionName = "Index",
					ReleaseName = "Marketplace",
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
							{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "messageBoxId" ,
							Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).GeneralMessageBoxId
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "buyerDossierUniqueIdentifier" ,
							Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "prevCtxLbl" ,
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "prevCtxUrl" ,
							Value = this.Model.CurrentUrl
						}
						})
					});
				// Hands the "MessageBoxManagement.Index" service action key to the base class for
				// the "see more" element. What it configures is decided there.
				this.GetServiceActionConfiguration(new string[] { "MessageBoxManagement.Index" }, this._divWidgetBuyerMessagesContainerSumMessageWidget.SeeMore);
				
				// The button goes into HeaderChildElements and the padding div into ChildElements,
				// so the button renders in the widget header, not in its body.
				this.InitializeNewGenElement();
				this._divWidgetBuyerMessagesContainerSumMessageWidget.HeaderChildElements.Add(_btnNewGen);
				
				this.InitializeWidgetBuyerMessagesContainerMessageWidgetPaddingElement();
				_divWidgetBuyerMessagesContainerSumMessageWidget.ChildElements.Add(_divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding);
			}
		}
		/// <summary>
		/// Padding div with the OverflowHidden class. It adds the empty-state span and then the
		/// table, so the span comes first when both are present.
		/// </summary>
		public virtual void InitializeWidgetBuyerMessagesContainerMessageWidgetPaddingElement()
		{
			if(_divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				element.Controller = this;
				element.Id = "divWidgetBuyerMessagesContainer_sumMessageWidget_divPadding";
				element.CssClass = "OverflowHidden";
				element.ParentElement = _divWidgetBuyerMessagesContainerSumMessageWidget;
				this._divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding = element;
				this._divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				this.InitializeNoMessagesGenElement();
				_divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding.ChildElements.Add(_spnNoMessagesGen);
				
				this.InitializePaddingTableElement();
				_divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding.ChildElements.Add(_tblPaddingTable);
			}
		}
		/// <summary>
		/// Empty-state span with the text "You do not have any message". Its IsVisible delegate is
		/// evaluated when the span is rendered. It returns true when GeneralMessagesToDisplay has
		/// no value or its ChildNodesCount equals 0. For example, if the service returns zero
		/// display messages, FillModel skips the list and the empty NodeBase from
		/// InitializeModelAttributes stays in place. That node has 0 children, so the span shows.
		/// </summary>
		public virtual void InitializeNoMessagesGenElement()
		{
			if(_spnNoMessagesGen == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You do not have any message");
				
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.WidgetMessagesForBuyer.spnNoMessagesGen");
				element.Controller = this;
				element.Id = "spnNoMessagesGen";
				element.CssClass = "SummaryWidgetNoElementsMessage PaddingTable";
				element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !this.Model.GeneralMessagesToDisplay.HasValue || System.Object.Equals(this.Model.GeneralMessagesToDisplay.Value.ChildNodesCount,0);});
				element.ParentElement = this._divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding;
				element.HelpText = value;
                element.Title = value;
                element.Text = value;
				this._spnNoMessagesGen = element;
				// Sentence-values block, used only when Text is a StringFormatValueWrapper. For
				// each format value it adds an object with an empty Url and a Label, using an
				// empty string when the value has none. The list is serialized into the
				// data-sentencevalues attribute. For example, values "A" and an unset one give two
				// entries with Labels "A" and "".
				if(_spnNoMessagesGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = _spnNoMessagesGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in formatValue.Values)
					{
						sentenceValues.Add(new { Url =string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueItem).HasValue ? valueItem.Value : string.Empty });
					}
					_spnNoMessagesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Table at 100% width with the PaddingTable class. Its only child is the message repeater.
		/// </summary>
		public virtual void InitializePaddingTableElement()
		{
			if(_tblPaddingTable == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				element.Controller = this;
				element.Id = "tblPaddingTable";
				element.CssClass = "PaddingTable";
				element.Width = new global::System.Web.UI.WebControls.Unit("100%");
				element.ParentElement = this._divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding;
				this._tblPaddingTable = element;
				this._tblPaddingTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				this.InitializePaddingTableMessageRepeaterElement();
				_tblPaddingTable.ChildElements.Add(_tblPaddingTableRptMessageRepeater);
			}
		}
		/// <summary>
		/// Builds the repeater. The ValueNode delegate reads Model.GeneralMessagesToDisplay again
		/// each time it is called. The ElementCreator, by contrast, receives the node that property
		/// holds at this moment. If the model's node is replaced after this runs, the two can point
		/// at different data.
		/// </summary>
		public virtual void InitializePaddingTableMessageRepeaterElement()
		{
			if(_tblPaddingTableRptMessageRepeater == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
				element.Controller = this;
                element.Id = "tblPaddingTable_rptMessageRepeater";
                element.ValueNode = delegate()
                    {
                        return Model.GeneralMessagesToDisplay;
                    };
				element.ParentElement = this._tblPaddingTable;
                
 				this._tblPaddingTableRptMessageRepeater = element;
				
				// Row callback, called with a row index and a message item. It returns one
				// repeater element holding one item, and that item holds three table rows in
				// order: sender/subject, date, and a 4px separator. The row index is passed down
				// so every child id gets a unique suffix.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> messageRepeaterCreatorMethod = delegate(int rowIdxMessageRepeater, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item)
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_tblPaddingTableRptMessageRepeater, rowIdxMessageRepeater);
                    repeaterElement.Controller = this;
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement root1 = repeaterElement;

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(root1);
                    item1.ParentElement = root1;
                    root1.Items.Add(item1);

                    // The three rows are added in this order, so the icon cell's RowSpan of 2
                    // covers the from row and the date row, and the separator follows them.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow conditionalelements_trFromRow = InitializeMessageConditionalElementsFromRowElement(item1, item, rowIdxMessageRepeater);
                    item1.Elements.Add(conditionalelements_trFromRow);
                    
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow conditionalelements_trDateRow = InitializeMessageConditionalElementsDateRowElement(item1, item, rowIdxMessageRepeater);
                    item1.Elements.Add(conditionalelements_trDateRow);
                    
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow conditionalelements_trPendingActivitiesRowSeparator = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(item1, item, rowIdxMessageRepeater);
                    item1.Elements.Add(conditionalelements_trPendingActivitiesRowSeparator);
                    
                    
                    return repeaterElement;
                };
				_tblPaddingTableRptMessageRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode,global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>
                    (
                        this.Model.GeneralMessagesToDisplay,
						messageRepeaterCreatorMethod
					);
                // The repeater's navigation node id is set only when the display node exists and
                // is enabled. Its Name matches the repeater's element Id.
                if(this.Model.GeneralMessagesToDisplay != null && this.Model.GeneralMessagesToDisplay.IsEnabled)
                {
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementNavigationNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.GeneralMessagesToDisplay);
                    elementNavigationNodeId.Name = "tblPaddingTable_rptMessageRepeater";
                    this.Model.GeneralMessagesToDisplay.NodeId = elementNavigationNodeId;
                }
			}
		
		}
		/// <summary>
		/// First row of a message. It has an icon cell spanning two rows and a subject cell
		/// spanning two columns, which makes the row three columns wide. For row index 3 the id is
		/// "rpteMessageConditionalElements_trFromRow_3", and child ids append "_tdCell1" or
		/// "_tdSubjectCell".
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsFromRowElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trFromRow_" + rowIdxMessageRepeater.ToString();
			element.ParentElement = parent;
			element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rpteMessageConditionalElements_trFromRow_tdCell1 = InitializeMessageConditionalElementsFromRowCell1Element(element, item, rowIdxMessageRepeater);
            element.Cells.Add(rpteMessageConditionalElements_trFromRow_tdCell1);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rpteMessageConditionalElements_trFromRow_tdSubjectCell = InitializeMessageConditionalElementsFromRowSubjectCellElement(element, item, rowIdxMessageRepeater);
            element.Cells.Add(rpteMessageConditionalElements_trFromRow_tdSubjectCell);

			return element;
		}
		/// <summary>
		/// Icon cell at 1% width with a RowSpan of 2. It holds six images, each with its own
		/// visibility test on MessageState and IsReply. New and Read split on IsReply, while Sent
		/// and Draft ignore it. So for each of these states exactly one icon passes its test: a
		/// Read reply shows only the read-reply icon. A state outside these four shows none.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsFromRowCell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trFromRow_" + rowIdxMessageRepeater.ToString() + "_tdCell1";
			element.Width = new global::System.Web.UI.WebControls.Unit("1%");
			element.ParentElement = parent;
			element.RowSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage newMessageIcon1P2Gen = InitializeNewMessageIcon1P2GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(newMessageIcon1P2Gen);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage newMessageReplyIcon1P2Gen = InitializeNewMessageReplyIcon1P2GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(newMessageReplyIcon1P2Gen);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageIcon1P2Gen = InitializeReadMessageIcon1P2GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(readMessageIcon1P2Gen);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageReplyIcon1P2Gen = InitializeReadMessageReplyIcon1P2GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(readMessageReplyIcon1P2Gen);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage sentMessageIcon1P2Gen = InitializeSentMessageIcon1P2GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(sentMessageIcon1P2Gen);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage draftMessageIcon1P2Gen = InitializeDraftMessageIcon1P2GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(draftMessageIcon1P2Gen);

			element.RowSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			return element;
		}
		/// <summary>
		/// "New" icon, visible when the state is New and IsReply is false. IsReply.Value.Value is
		/// unwrapped when the delegate runs. The image path goes through GenerateContentUrl, and
		/// the id gets the row suffix, for example "imgNewMessageIcon1P2Gen_0".
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageIcon1P2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetMessagesForBuyer.imgNewMessageIcon1P2Gen@Alt");
			element.Controller = this;
			element.Id = "imgNewMessageIcon1P2Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetIcon";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && !item.Value.IsReply.Value.Value;});
			element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\new.png"));
			return element;
		}
		/// <summary>
		/// Reply counterpart of the New icon. It is visible only when the state is New and IsReply
		/// is true, so it never shows together with the plain New icon.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageReplyIcon1P2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetMessagesForBuyer.imgNewMessageReplyIcon1P2Gen@Alt");
			element.Controller = this;
			element.Id = "imgNewMessageReplyIcon1P2Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetIcon";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && item.Value.IsReply.Value.Value;});
			element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\newReply.png"));
			return element;
		}
		/// <summary>
		/// "Read" icon, visible for the Read state when IsReply is false. The read-reply image
		/// below covers the same state when IsReply is true.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageIcon1P2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetMessagesForBuyer.imgReadMessageIcon1P2Gen@Alt");
			element.Controller = this;
			element.Id = "imgReadMessageIcon1P2Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetIcon";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read) && !item.Value.IsReply.Value.Value;});
			element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\read.png"));
			return element;
		}
		/// <summary>
		/// Visible for the Read state when IsReply is true, with newReply's counterpart image
		/// readReply.png.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageReplyIcon1P2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetMessagesForBuyer.imgReadMessageReplyIcon1P2Gen@Alt");
			element.Controller = this;
			element.Id = "imgReadMessageReplyIcon1P2Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetIcon";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read) && item.Value.IsReply.Value.Value;});
			element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\readReply.png"));
			return element;
		}
		/// <summary>
		/// Sent icon. Its test checks only MessageState, so both replies and non-replies in the
		/// Sent state show it.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeSentMessageIcon1P2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetMessagesForBuyer.imgSentMessageIcon1P2Gen@Alt");
			element.Controller = this;
			element.Id = "imgSentMessageIcon1P2Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetIcon";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent);});
			element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\sent.png"));
			return element;
		}
		/// <summary>
		/// Draft icon. It checks only the state, like the Sent icon. Draft is also the state that
		/// sends the subject links to the edit screen instead of the display screen.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDraftMessageIcon1P2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetMessagesForBuyer.imgDraftMessageIcon1P2Gen@Alt");
			element.Controller = this;
			element.Id = "imgDraftMessageIcon1P2Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetIcon";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft);});
			element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\draft.png"));
			return element;
		}
		/// <summary>
		/// Subject cell spanning two columns. It holds the subject link and the "No subject" link.
		/// Their visibility tests are opposite checks of Subject.HasValue, so exactly one of them
		/// renders.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsFromRowSubjectCellElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trFromRow_" + rowIdxMessageRepeater.ToString() + "_tdSubjectCell";
			element.ParentElement = parent;
			element.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLink = InitializeMessageConditionalElementsFromRowSubjectCellDetailLinkElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(detailLink);
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLinkNoSubjectP3Gen = InitializeDetailLinkNoSubjectP3GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(detailLinkNoSubjectP3Gen);

			element.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			return element;
		}
        /// <summary>
        /// The subject link uses the item's Subject wrapper directly as its Text. The click target
        /// is chosen once, at build time, from MessageState: a Draft opens ProcedureMessage/Edit,
        /// and any other state opens ProcedureMessageDisplay/Index. Both carry the message id, the
        /// dossier's UniqueIdentifier, CurrentUrl and CurrentPageName.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMessageConditionalElementsFromRowSubjectCellDetailLinkElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trFromRow_" + rowIdxMessageRepeater.ToString() + "_tdSubjectCell_lnkDetailLink";
			element.CssClass = "FenlalioBlueButton";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return item.Value.Subject.HasValue;  });
			element.ParentElement = parent;
			element.Text = item.Value.Subject;
			element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });
			if(element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in formatValue.Values)
				{
					sentenceValues.Add(new { Url =string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueItem).HasValue ? valueItem.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Because the branch is chosen here, a message whose state changes after the row is
			// built keeps the trigger it got at build time until the elements are rebuilt.
			if(object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft))
			{
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessage",
				ActionName = "Edit",
				Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "id",
						Value = item.Value.Id
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "buyerDossierUniqueIdentifier",
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				})
				});
			}
			else
			{
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessageDisplay",
				ActionName = "Index",
				Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "id",
						Value = item.Value.Id
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "buyerDossierUniqueIdentifier",
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				})
				});
			}
			// Both service action keys are passed whichever branch was taken, so the base
			// configuration sees the edit and display actions alike.
			this.GetServiceActionConfiguration(new string[] { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, element);
			return element;
		}
		/// <summary>
		/// Fallback link with the fixed text "No subject", shown when the item has no Subject. It
		/// repeats the subject link's Draft-or-display choice, with the same four arguments and the
		/// same service action keys, so a message opens the same way with or without a subject.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailLinkNoSubjectP3GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No subject");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.WidgetMessagesForBuyer.lnkDetailLinkNoSubjectP3Gen" + "@" + "");
			element.Controller = this;
			element.Id = "lnkDetailLinkNoSubjectP3Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "FenlalioBlueButton";
			element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !item.Value.Subject.HasValue;  });
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Text = value;
			element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });
			if(element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in formatValue.Values)
				{
					sentenceValues.Add(new { Url =string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueItem).HasValue ? valueItem.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Same build-time choice as the subject link: a Draft goes to ProcedureMessage/Edit,
			// and any other state goes to ProcedureMessageDisplay/Index.
			if(object.Equals(item.Value.MessageState.Value,global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft))
			{
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessage",
				ActionName = "Edit",
				Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "id",
						Value = item.Value.Id
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "buyerDossierUniqueIdentifier",
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				})
				});
			}
			else
			{
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessageDisplay",
				ActionName = "Index",
				Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "id",
						Value = item.Value.Id
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "buyerDossierUniqueIdentifier",
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				})
				});
			}
			this.GetServiceActionConfiguration(new string[] { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, element);
			return element;
		}
		/// <summary>
		/// Second row of a message, with the WidgetLineHeight class. It has only two cells, because
		/// the icon cell from the row above still covers the first column. The sender and date
		/// therefore sit under the subject cell's two columns.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsDateRowElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trDateRow_" + rowIdxMessageRepeater.ToString();
			element.CssClass = "WidgetLineHeight";
			element.ParentElement = parent;
			element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rpteMessageConditionalElements_trDateRow_tdcellFrom = InitializeMessageConditionalElementsDateRowcellFromElement(element, item, rowIdxMessageRepeater);
            element.Cells.Add(rpteMessageConditionalElements_trDateRow_tdcellFrom);

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rpteMessageConditionalElements_trDateRow_tddateCell = InitializeMessageConditionalElementsDateRowdateCellElement(element, item, rowIdxMessageRepeater);
            element.Cells.Add(rpteMessageConditionalElements_trDateRow_tddateCell);

			return element;
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsDateRowcellFromElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trDateRow_" + rowIdxMessageRepeater.ToString() + "_tdcellFrom";
			element.ParentElement = parent;
			element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis rpteMessageConditionalElements_trDateRow_tdcellFrom_spnspanFrom = InitializeMessageConditionalElementsDateRowcellFromspanFromElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(rpteMessageConditionalElements_trDateRow_tdcellFrom_spnspanFrom);
			return element;
		}
		/// <summary>
		/// Sender span, set up with a 20-character limit and "..." as its ellipsis symbol. How
		/// longer text is cut is left to the span type. Text is the item's From wrapper only when
		/// both the item and From have values, and null otherwise.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMessageConditionalElementsDateRowcellFromspanFromElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trDateRow_" + rowIdxMessageRepeater.ToString() + "_tdcellFrom_spnspanFrom";
			element.ParentElement = parent;
			element.NumberOfCharactersToDisplay = 20;
			element.EllipsisSymbol = @"...";
			element.Text = item.HasValue && item.Value.From.HasValue ? item.Value.From : null;
			if(element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in formatValue.Values)
				{
					sentenceValues.Add(new { Url =string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueItem).HasValue ? valueItem.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsDateRowdateCellElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trDateRow_" + rowIdxMessageRepeater.ToString() + "_tddateCell";
			element.ParentElement = parent;
			element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox rpteMessageConditionalElements_trDateRow_tddateCell_dtmbMessageDate1Gen = InitializeMessageDate1GenElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(rpteMessageConditionalElements_trDateRow_tddateCell_dtmbMessageDate1Gen);
			return element;
		}
		/// <summary>
		/// Read-only date box for the message date, using the long date pattern and empty help and
		/// title text. It is bound both through a ValueNode delegate and through a direct Value.
		/// ValidateWorkingHours is computed by the base class under the key "item_MessageDate".
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMessageDate1GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.WidgetMessagesForBuyer.dtmbMessageDate1Gen" + "@" + "");
			element.Controller = this;
			element.Id = "dtmbMessageDate1Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.Name = "dtmbMessageDate1Gen" + "_" + rowIdxMessageRepeater.ToString();
			element.ValueNode = () => { return item.Value.MessageDate; };
			element.CssClass = "ws_rc_date NoWrapText pull-right";

			element.IsEnabled = false;
			element.ParentElement = parent;
			element.HelpText = value;
            element.Title = value;
			element.Value = item.Value.MessageDate;
			element.Pattern = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Long;
			element.ValidateWorkingHours = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(element,"item_MessageDate"));
			// The navigation node name inserts "txt", so row 2 gets the node name
			// "dtmbMessageDate1Gen_txt_2" while the element Id is "dtmbMessageDate1Gen_2".
			if(item.HasValue && item.Value.MessageDate!=null && item.Value.MessageDate.IsEnabled)
			{
				global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeNavigationId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.MessageDate);
				nodeNavigationId.Name = "dtmbMessageDate1Gen" + "_" + "txt" + "_" + rowIdxMessageRepeater.ToString();
				item.Value.MessageDate.NodeId = nodeNavigationId;
			}
			return element;
		}
		/// <summary>
		/// Third row of a message: a 4px-high spacer with one cell holding an empty literal. It
		/// separates one message's block from the next.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trPendingActivitiesRowSeparator_" + rowIdxMessageRepeater.ToString();
			element.Height = new global::System.Web.UI.WebControls.Unit("4px");
			element.ParentElement = parent;
			element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(element, item, rowIdxMessageRepeater);
            element.Cells.Add(rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell);
			return element;
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trPendingActivitiesRowSeparator_" + rowIdxMessageRepeater.ToString() + "_tdSeparatorCell";
			element.ParentElement = parent;
			element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(element, item, rowIdxMessageRepeater);
            element.ChildElements.Add(rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty);
			return element;
		}
		/// <summary>
		/// The literal's Text is never assigned in this method, so the sentence-values block runs
		/// only if the literal type itself supplies a StringFormatValueWrapper.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
		{
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral();
			element.Controller = this;
			element.Id = "rpteMessageConditionalElements_trPendingActivitiesRowSeparator_" + rowIdxMessageRepeater.ToString() + "_tdSeparatorCell_litEmpty";
			element.ParentElement = parent;
			if(element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in formatValue.Values)
				{
					sentenceValues.Add(new { Url =string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueItem).HasValue ? valueItem.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}
		/// <summary>
		/// Create button placed in the widget header. Its visibility delegate unwraps
		/// CanCreateMessage.Value.Value when it is read. That value comes from the Index argument
		/// or, when the response has one, from FillModel. Clicking opens
		/// SelectMessageRecipients/Index in an 800×600 modal. Escape does not close the modal, but
		/// the modal-close control does.
		/// </summary>
		public virtual void InitializeNewGenElement()
		{
			if(_btnNewGen == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
				
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.WidgetMessagesForBuyer.btnNewGen");
				element.Controller = this;
				element.Id = "btnNewGen";
				element.Text = value;
				element.CssClass = "btn btn-sm btn-secondary pull-right";
				// CanCreateMessage is unwrapped twice here, so the delegate reads a nullable bool
				// inside the value wrapper.
				element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return this.Model.CanCreateMessage.Value.Value.Equals(true);});
				element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New message");
				element.ParentElement = this._divWidgetBuyerMessagesContainerSumMessageWidget;
				element.HelpText = value;
                element.Title = value;
				this._btnNewGen = element;
				if(_btnNewGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = _btnNewGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in formatValue.Values)
					{
						sentenceValues.Add(new { Url =string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueItem).HasValue ? valueItem.Value : string.Empty });
					}
					_btnNewGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					// The modal dialog id, size and scroll settings are fixed values. The iframe
					// scrolls even though the dialog itself does not.
					ModalDialogId = "SelectMessageRecipientsModalIndex",
					DialogHeight = 600,
					DialogWidth = 800,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle= true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "SelectMessageRecipients",
					ActionName = "Index",
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
							{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// All five argument values, including the dossier's PPI and
							// UniqueIdentifier, are read when the button is built. The model must
							// therefore already be filled.
							Name = "requestUniqueIdentifier" ,
							Value = this.Model.RequestUniqueIdentifier
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "pPI" ,
							Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).PPI
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "buyerDossierUniqueIdentifier" ,
							Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "buyerDossierWorkareaModelKey" ,
							Value = this.Model.ModelKey
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "sendMessageRecipientsGroupPublic" ,
							Value = this.Model.SendMessageRecipientsGroupPublic
						}
						}),
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "WidgetMessagesForBuyer", "SendMessage", false)
				});
				this.GetServiceActionConfiguration(new string[] { "SelectMessageRecipients.Index" }, this._btnNewGen);
			}
		}
		/// <summary>
		/// Runs the base initialization first, then builds the whole widget tree through the root
		/// element, then calls the OnAfterInitializeElements hook on the finished tree. A second
		/// call does not rebuild anything unless CleanElements has cleared the cached fields first.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeWidgetBuyerMessagesContainerElement();
			this.OnAfterInitializeElements();
		}
		#endregion
		
        #region "Perspective Methods"

        /// <summary>
        /// Placeholder hook for each perspective. The switch covers Default, Index and Print with
        /// empty cases, so it returns null for every key and element. A subclass override supplies
        /// real values.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholder = null;
            switch(this.Model.CurrentPerspective)
            {
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Default:
                    break;
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Index:
                    break;
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Print:
                    break;
            }
            return placeholder;
        }

        /// <summary>
        /// Help-text counterpart of the placeholder hook. It returns null in every perspective.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholder = null;
            switch(this.Model.CurrentPerspective)
            {
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Default:
                    break;
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Index:
                    break;
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Print:
                    break;
            }
            return placeholder;
        }
        
        /// <summary>
        /// Tooltip counterpart. Like the other two hooks, it returns null whatever the perspective
        /// or key.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholder = null;
            switch(this.Model.CurrentPerspective)
            {
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Default:
                    break;
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Index:
                    break;
                case Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Print:
                    break;
            }
            return placeholder;
        }
        
        #endregion

		/// <summary>
		/// Nulls the seven cached element fields, so the next InitializeElements builds a fresh
		/// tree. The breadcrumb and the screen-code list are not reset here.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._divWidgetBuyerMessagesContainer = null;
			this._divWidgetBuyerMessagesContainerSumMessageWidget = null;
			this._divWidgetBuyerMessagesContainerSumMessageWidgetDivPadding = null;
			this._spnNoMessagesGen = null;
			this._tblPaddingTable = null;
			this._tblPaddingTableRptMessageRepeater = null;
			this._btnNewGen = null;
		}
		
		#region "Model Methods"

        protected override void SetModelDefaultValues()
        {
        }
        
		/// <summary>
		/// Gives the three message lists empty NodeBase values before any service data arrives.
		/// FillModel then passes these nodes to Transform only when the response list is non-empty.
		/// Otherwise the empty node stays in place, which is what the empty-state span's test
		/// expects.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
                this.Model.GeneralMessages.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
                this.Model.GeneralMessagesToPrint.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
                this.Model.GeneralMessagesToDisplay.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
        }
        
        /// <summary>
        /// Model factory for the base class. It always uses the Index init action and passes
        /// _currentPerspective even when that has no value.
        /// </summary>
        protected override global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel CreateModel()
        {
            return new global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerInitActionEnum.Index, _currentPerspective);
        }
        #endregion
        
		#region "Index"
        
        /// <summary>
        /// Index arguments kept for later steps. The dossier id never enters the model and is only
        /// sent in the init request. The other three are copied into the model by
        /// ProcessIndexBoundArguments.
        /// </summary>
        private System.String _indexDossierUniqueIdentifier;
        private System.String _indexRequestUniqueIdentifier;
        private System.Nullable<System.Boolean> _indexCanCreateMessage;
        private System.Nullable<System.Boolean> _indexSendMessageRecipientsGroupPublic;
		
        /// <summary>
        /// GET entry point. The order is: store the arguments, rebuild the model if storage is on,
        /// then run the before-action check, IndexInternal and the after-action hook.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string dossierUniqueIdentifier, string requestUniqueIdentifier, bool? canCreateMessage, bool? sendMessageRecipientsGroupPublic)
        {
            this._indexDossierUniqueIdentifier = dossierUniqueIdentifier;
            this._indexRequestUniqueIdentifier = requestUniqueIdentifier;
            this._indexCanCreateMessage = canCreateMessage;
            this._indexSendMessageRecipientsGroupPublic = sendMessageRecipientsGroupPublic;
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective goes through an int cast in both branches. It is the stored
                // value when present, otherwise the Index perspective.
                this.Model = new global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerInitActionEnum.Index, (global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : (int)global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Index));
                this.AfterModelInstanciation();
                // The order here matters. The attributes are created first, the bound arguments
                // are copied over them, and SetModelDefaultValues runs last. A subclass default
                // would therefore overwrite an argument value. The context URL is updated after
                // all of that.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // When the before-action check fails, a failure message is added. A normal request
            // then gets the full view with elements built. An AJAX request gets the EmptyResult,
            // and IndexInternal is never called.
            if(this.ExecuteBeforeActionMetaAction("Index"))
            {
                result = this.IndexInternal();
                this.ExecuteAfterActionMetaAction("Index");
            }
            else
            {
				this.AddExecuteBeforeActionFailedMessage("Index"); 
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
            }
            return result;
        }
        
        /// <summary>
        /// Fills the model first, because the elements read dossier and URL values at build time.
        /// If the fill leads to a redirect, it returns an empty result. When
        /// AvoidInitializingElements is set, the view is rendered without building elements or view
        /// actions.
        /// </summary>
        protected virtual ActionResult IndexInternal()
		{
			this.InitModel();
			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
			return this.View(this.ViewName, this.Model);
		}
        
        /// <summary>
        /// Copies three Index arguments into the model. FillModel later replaces
        /// RequestUniqueIdentifier and CanCreateMessage only when the response carries them, but it
        /// always replaces SendMessageRecipientsGroupPublic, even with null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.RequestUniqueIdentifier.Value = this._indexRequestUniqueIdentifier;
            this.Model.CanCreateMessage.Value = this._indexCanCreateMessage;
            this.Model.SendMessageRecipientsGroupPublic.Value = this._indexSendMessageRecipientsGroupPublic;
        }
		
		/// <summary>
		/// Builds a relative link to this Index action. It starts with the perspective as the first
		/// query argument, and isFirstArgument stays false, so each set argument is joined with
		/// '&amp;'. For example, with the Index perspective and only RequestUniqueIdentifier set,
		/// the result is
		/// "Tendering/WidgetMessagesForBuyer/Index?Perspective=Index&amp;RequestUniqueIdentifier="
		/// followed by the wrapper's string form.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder sbReturn = new System.Text.StringBuilder();
			sbReturn.Append("Tendering/WidgetMessagesForBuyer/Index");
			sbReturn.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			bool isFirstArgument = false;
			
			if(this.Model.RequestUniqueIdentifier.HasValue)
			{
				sbReturn.Append(isFirstArgument ? '?' : '&');
				sbReturn.AppendFormat("RequestUniqueIdentifier={0}", this.Model.RequestUniqueIdentifier);
				isFirstArgument = false;
			}
			
			if(this.Model.CanCreateMessage.HasValue)
			{
				sbReturn.Append(isFirstArgument ? '?' : '&');
				sbReturn.AppendFormat("CanCreateMessage={0}", this.Model.CanCreateMessage);
				isFirstArgument = false;
			}
			
			if(this.Model.SendMessageRecipientsGroupPublic.HasValue)
			{
				sbReturn.Append(isFirstArgument ? '?' : '&');
				sbReturn.AppendFormat("SendMessageRecipientsGroupPublic={0}", this.Model.SendMessageRecipientsGroupPublic);
				isFirstArgument = false;
			}

			return sbReturn.ToString();
		}
		#endregion
		
        #region "Permission Methods"
		
		/// <summary>
		/// Returns the Index link only when a model exists and was created by the Index init
		/// action, and null otherwise.
		/// </summary>
		protected override string GetHyperLink()
		{
			string sbReturn = null;
			if(this.Model != null && this.Model.InitAction == Tendering.Models.WidgetMessagesForBuyerInitActionEnum.Index)
			{
				sbReturn = this.GetIndexHyperLink();
			}
			return sbReturn;
		}
        
        /// <summary>
        /// Maps each perspective to its own fixed page id, using separate checks rather than a
        /// switch. When the model is null it returns the Default perspective's id. A model whose
        /// perspective matches none of the three checks yields null.
        /// </summary>
        protected override string GetPageId()
        {
			string sbReturn = null;
			if(this.Model != null)
			{
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Default)
                {
			        sbReturn = "10004519";
			    }
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Index)
                {
			        sbReturn = "10004528";
			    }
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Print)
                {
			        sbReturn = "10004537";
			    }
            }
			else
			{
			    sbReturn = "10004519";
			}
			return sbReturn;
        }
        
		/// <summary>
		/// Package id made of "tendering." plus the same per-perspective id as GetPageId. Unlike
		/// GetPageId, a null model yields null here.
		/// </summary>
		protected override string GetPackageId()
		{
			string sbReturn = null;
			if(this.Model != null)
			{
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Default)
                {
					sbReturn = "tendering.10004519";
				}
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Index)
                {
					sbReturn = "tendering.10004528";
				}
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerPerspectiveEnum.Print)
                {
					sbReturn = "tendering.10004537";
				}
			}
			return sbReturn;
		}
		
		#endregion
		
        #region "SendMessage"

        /// <summary>
        /// Key passed by the recipient dialog's callback. It is stored on each call and exposed
        /// through the property, but ProcessSendMessageBoundArguments is empty here, so this class
        /// does not copy it into the model.
        /// </summary>
        private string _sendMessagePopUpModelKey;
        public string SendMessagePopUpModelKey { get { return this._sendMessagePopUpModelKey; } set { this._sendMessagePopUpModelKey = value; } }
        
        /// <summary>
        /// Callback action for the recipient dialog. Unlike Index, it creates no new model, so the
        /// view is rendered with whatever Model the controller already holds. It uses the same
        /// before-action and after-action gating as Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendMessage(string popUpModelKey)
        {
            this._sendMessagePopUpModelKey = popUpModelKey;
            if(this.ModelStorageEnabled)
            {
                this.ProcessSendMessageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(this.ExecuteBeforeActionMetaAction("SendMessage"))
            {
                result = this.SendMessageInternal();
                this.ExecuteAfterActionMetaAction("SendMessage");
            }
            else
            {
				this.AddExecuteBeforeActionFailedMessage("SendMessage"); 
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
            }
            return result;
        }
        
        /// <summary>
        /// Builds the elements and view actions and renders the view without calling InitModel.
        /// Unlike IndexInternal, it also ignores AvoidInitializingElements.
        /// </summary>
        protected virtual ActionResult SendMessageInternal()
		{
            this.InitializeElements();
            InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}
        
        protected virtual void ProcessSendMessageBoundArguments()
        {
        }
        #endregion
        
		#region "WCF Init"

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. The request carries the
		/// current user context plus the fields set by FillInitModelRequestMessage. The using block
		/// disposes the service client before FillModel runs. CurrentPageName is then set from the
		/// screen label found for ScreenCode.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!this.AvoidCallingInitTransaction) 
			{
				global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForBuyerModelResponseMessage response = null;
				using(global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForBuyerModelRequestMessage request = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForBuyerModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);    
					response = client.InitWidgetMessagesForBuyerModel(request);
				}
				FillModel(response);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer messages Widget"));
	        }
		}

		/// <summary>
		/// Copies the response into the model, setting OriginalValue equal to Value for each field
		/// it copies. The dossier and request id are copied only when non-null, and
		/// CanCreateMessage only when it has a value. The three message lists are copied only when
		/// non-null with a Count above 0, transformed into the existing nodes.
		/// SendMessageRecipientsGroupPublic is always copied, null included. The OnAfterFillModel
		/// hook runs last.
		/// </summary>
		protected virtual void FillModel(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForBuyerModelResponseMessage resp)
		{
			if(resp.CurrentDossier != null)
			{
                this.Model.CurrentDossier.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentDossier.Value, resp.CurrentDossier);
				this.Model.CurrentDossier.OriginalValue = this.Model.CurrentDossier.Value;
			}
			if(resp.RequestUniqueIdentifier != null)
			{
				this.Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
				this.Model.RequestUniqueIdentifier.OriginalValue = this.Model.RequestUniqueIdentifier.Value;
			}
			if(resp.CanCreateMessage.HasValue)
			{
				this.Model.CanCreateMessage.Value = resp.CanCreateMessage;
				this.Model.CanCreateMessage.OriginalValue = this.Model.CanCreateMessage.Value;
			}
			if(resp.GeneralMessages != null && resp.GeneralMessages.Count > 0 )
			{
				this.Model.GeneralMessages.Value = global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.GeneralMessages.Value, resp.GeneralMessages);
				this.Model.GeneralMessages.OriginalValue = this.Model.GeneralMessages.Value;
			}
			if(resp.GeneralMessagesToPrint != null && resp.GeneralMessagesToPrint.Count > 0 )
			{
				this.Model.GeneralMessagesToPrint.Value = global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.GeneralMessagesToPrint.Value, resp.GeneralMessagesToPrint);
				this.Model.GeneralMessagesToPrint.OriginalValue = this.Model.GeneralMessagesToPrint.Value;
			}
			if(resp.GeneralMessagesToDisplay != null && resp.GeneralMessagesToDisplay.Count > 0 )
			{
				this.Model.GeneralMessagesToDisplay.Value = global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.GeneralMessagesToDisplay.Value, resp.GeneralMessagesToDisplay);
				this.Model.GeneralMessagesToDisplay.OriginalValue = this.Model.GeneralMessagesToDisplay.Value;
			}
			this.Model.SendMessageRecipientsGroupPublic.Value = resp.SendMessageRecipientsGroupPublic;
			this.Model.SendMessageRecipientsGroupPublic.OriginalValue = this.Model.SendMessageRecipientsGroupPublic.Value;
            this.OnAfterFillModel();
		}
		
        /// <summary>
        /// Fills the request only for the Index init action. It sends the dossier id kept from the
        /// Index arguments and the action name "Index", taken from the enum's name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForBuyerModelRequestMessage req)
		{
            if(this.Model.InitAction == Tendering.Models.WidgetMessagesForBuyerInitActionEnum.Index)
            {
                req.DossierUniqueIdentifier = this._indexDossierUniqueIdentifier;
                req.ControllerInitActionName = global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerInitActionEnum.Index.ToString();            
            }
		}
		
		#endregion		
    }
}
