/*
 * Builds the view for a tendering clarifications screen as a tree of MVC view elements. An outer
 * div holds a summary widget whose header takes three buttons and whose body is a padded div
 * holding a no-messages span and a clarifications table. Each Initialize method creates its
 * element only while its field is null, sets Controller, Id and ParentElement, then calls its
 * children's initializers and appends the results, so calling
 * InitializeWidgetClarificationsContainerElement builds the tree top-down. Only the root is
 * published through ViewData and AddViewElementInstance. The See more link reads the Model when
 * the widget is built, and the span's visibility reads it each time it is evaluated.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Security;
using Fenlalio.CommonLibrary.ServicesBase;

using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

#endregion Using Directives

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class WidgetClarificationsControllerGenerated : BusinessLineControllerBase<WidgetClarificationsModel>
	{
		#region Constants
		
		private const String AREA_NAME = "Tendering";
		
		private const String CONTROLLER_NAME = "WidgetClarifications";
		
		private const String VIEW_NAME = "WidgetClarifications";
		
		#endregion Constants
		
		#region Variables
		
		#region general Variables

        /// <summary>
        /// Nullable so that "no perspective chosen" is distinct from any enum value.
        /// </summary>
        private WidgetClarificationsPerspectiveEnum? _currentPerspective;
		private WidgetClarificationsInitActionEnum? _currentInitAction;

        #endregion general Variables

        #region divWidgetClarificationsContainer variables
		
		protected MVCViewDiv _divWidgetClarificationsContainer;
		
		#endregion divWidgetClarificationsContainer variables
		
		#region divWidgetClarificationsContainer_sumClarifications variables
		
		protected MVCViewSummaryWidget _divWidgetClarificationsContainerSumClarifications;
		
		#endregion divWidgetClarificationsContainer_sumClarifications variables
		
		
		#region divWidgetClarificationsContainer_sumClarifications_divPadding variables
		
		protected MVCViewDiv _divWidgetClarificationsContainerSumClarificationsDivPadding;
		
		#endregion divWidgetClarificationsContainer_sumClarifications_divPadding variables
		
		
		#region spnNoMessages2Gen variables
		
		protected MVCViewSpan _spnNoMessages2Gen;
		
		#endregion spnNoMessages2Gen variables
		
		#region divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList variables
		
		protected MVCViewTable _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList;
		
		#endregion divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList variables
		
		
		#region divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList_rptClarifications variables
		
		protected MVCViewRepeater _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarifications;
		
		#endregion divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList_rptClarifications variables
		
		
		#region btnNew2Gen variables
		
		protected MVCViewButton _btnNew2Gen;
		
		#endregion btnNew2Gen variables

        #region btnNew8Gen variables

        protected MVCViewButton _btnNew8Gen;

        #endregion btnNew8Gen variables

        #region btnBuyerReplyGen variables

        protected MVCViewButton _btnBuyerReplyGen;

        #endregion btnBuyerReplyGen variables

        #region SupplierView variables

        /// <summary>
        /// Supplier-side context values, kept apart from the buyer-side set below, so each
        /// perspective keeps its own identifiers.
        /// </summary>
        private String _supplierViewDossierUniqueIdentifier;

        private String _supplierViewRequestUniqueIdentifier;

        private String _supplierViewSupplierPPIUniqueIdentifier;

        private String _supplierViewBuyerPPIUniqueIdentifier;

        private bool? _supplierViewIsBuyerSide;

        #endregion SupplierView variables

        #region BuyerView variables

        /// <summary>
        /// Buyer-side context values; unlike the supplier set, this set has no supplier identifier
        /// and adds a message-creation flag.
        /// </summary>
        private String _buyerViewDossierUniqueIdentifier;

        private String _buyerViewRequestUniqueIdentifier;

        private String _buyerViewBuyerPPIUniqueIdentifier;

        private bool? _buyerViewIsBuyerSide;

        private bool? _buyerViewCanCreateMessage;

        #endregion BuyerView variables

        #region ExternalIntegration variables

        /// <summary>
        /// Backing stores for the two View Variables properties, which read and write them without
        /// checks.
        /// </summary>
        private string _createSupplierClarificationMessageBoxName;

        private String _createSupplierClarificationPrevCtxLbl;

        #endregion ExternalIntegration variables

        #endregion Variables

        #region Properties
		
		public override string ReleaseName { get { return "BusinessLine"; } }
		
		public override string AreaName { get { return AREA_NAME; } }
		
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		
		public override string ViewName { get { return VIEW_NAME; } }
		
		/// <summary>
		/// The summary widget and the span build their element keys as ScreenCode + "." + Id, e.g.
		/// "BusinessLine.Tendering.WidgetClarifications" + "." + "spnNoMessages2Gen".
		/// </summary>
		public override string ScreenCode { get { return "BusinessLine.Tendering.WidgetClarifications"; } }
		
		#region View Variables

        public string CreateSupplierClarificationMessageBoxName
        {
            get { return _createSupplierClarificationMessageBoxName; }
            set { _createSupplierClarificationMessageBoxName = value; }
        }

        public String CreateSupplierClarificationPrevCtxLbl
        {
            get { return _createSupplierClarificationPrevCtxLbl; }
            set { _createSupplierClarificationPrevCtxLbl = value; }
        }

        #endregion View Variables

        #endregion Properties
        
        #region Breadcrumb available screen codes for current screen (from method BreadCrumbAvailabledScreenCodes)
        
        private List<String> availableScreenCodes;
        
        /// <summary>
        /// Creates the list on first call and returns that same instance afterwards, so anything a
        /// caller adds stays visible to later callers; for this screen it starts empty.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }
        
        #endregion Breadcrumb available screen codes for current screen (from method BreadCrumbAvailabledScreenCodes)
        
        #region DisableAccessValidation
        
        /// <summary>
        /// Returning true turns off the base controller's access validation for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #endregion DisableAccessValidation
		
		#region Elements initialization
		
		/// <summary>
		/// Entry point for building the element tree; a second call does nothing because the field
		/// is already set.
		/// </summary>
		public virtual void InitializeWidgetClarificationsContainerElement()
		{
			if (_divWidgetClarificationsContainer == null)
			{
				// The field is assigned before the child initializer runs, so the summary widget
				// can point its ParentElement at this div. If a child initializer is called first
				// on its own, its ParentElement stays null, and the null check stops it from being
				// rebuilt later.
				_divWidgetClarificationsContainer = new MVCViewDiv();
				_divWidgetClarificationsContainer.Controller = this;
				_divWidgetClarificationsContainer.Id = "divWidgetClarificationsContainer";
				_divWidgetClarificationsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWidgetClarificationsContainerClarificationsElement();
				_divWidgetClarificationsContainer.ChildElements.Add(_divWidgetClarificationsContainerSumClarifications);
				
				// The view can fetch the root under its Id key; children are reached only through
				// ChildElements.
				ViewData["divWidgetClarificationsContainer"] = _divWidgetClarificationsContainer;
				AddViewElementInstance("WidgetClarificationsContainer", _divWidgetClarificationsContainer);
			}
		}
		
		public virtual void InitializeWidgetClarificationsContainerClarificationsElement()
		{
			// Must run after the Model is populated: the perspective and message box id are read
			// here once, not when the page renders.
			if (_divWidgetClarificationsContainerSumClarifications == null)
			{
				const String divWidgetClarificationsContainer_sumClarificationsHelpTextAndTitleTemp = "Clarifications";
				// Help text and title get two separate wrappers built from the same
				// "Clarifications" constant, so changing one leaves the other unchanged.
				StringValueWrapper divWidgetClarificationsContainer_sumClarifications_helpTextTemp = new StringValueWrapper(divWidgetClarificationsContainer_sumClarificationsHelpTextAndTitleTemp);
				StringValueWrapper divWidgetClarificationsContainer_sumClarifications_titleTemp = new StringValueWrapper(divWidgetClarificationsContainer_sumClarificationsHelpTextAndTitleTemp);
				_divWidgetClarificationsContainerSumClarifications = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetClarifications.divWidgetClarificationsContainer_sumClarifications");
				_divWidgetClarificationsContainerSumClarifications.Controller = this;
				_divWidgetClarificationsContainerSumClarifications.Id = "divWidgetClarificationsContainer_sumClarifications";
				_divWidgetClarificationsContainerSumClarifications.ParentElement = _divWidgetClarificationsContainer;
				_divWidgetClarificationsContainerSumClarifications.HelpText = divWidgetClarificationsContainer_sumClarifications_helpTextTemp;
				_divWidgetClarificationsContainerSumClarifications.Title = divWidgetClarificationsContainer_sumClarifications_titleTemp;
				// Header elements (the buttons) and body elements (the padded div) are kept in
				// separate collections, which are filled below.
				_divWidgetClarificationsContainerSumClarifications.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
				_divWidgetClarificationsContainerSumClarifications.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_divWidgetClarificationsContainerSumClarifications.WidgetTitle = new StringValueWrapper("Clarifications");
				_divWidgetClarificationsContainerSumClarifications.UseElevator = BooleanValueWrapper.FALSE;
				_divWidgetClarificationsContainerSumClarifications.ShowTitle = BooleanValueWrapper.TRUE;
				_divWidgetClarificationsContainerSumClarifications.ContentStartsClosed = BooleanValueWrapper.FALSE;
				// The widget starts open with no elevator, and its open content is placed above
				// the widget.
				_divWidgetClarificationsContainerSumClarifications.OpenContentPosition = SummaryWidgetOpenContentPosition.AboveSummaryWidget;

				// Each perspective adds its own redirect to the MessageBoxManagement Index action.
				// Both pass the clarifications message box id, but they name the dossier argument
				// differently. With any other perspective, or none, no click trigger is added to
				// See more.
				if (Equals(Model.CurrentPerspective, WidgetClarificationsPerspectiveEnum.SupplierView))
				{
					_divWidgetClarificationsContainerSumClarifications.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = "Messages",
						ControllerName = "MessageBoxManagement",
						ActionName = "Index",
						ReleaseName = "Marketplace",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument { Name = "messageBoxId", Value = Model.ClarificationsMsgBoxId }, 
							new MVCViewArgument { Name = "opportunityDossierUniqueIdentifier", Value = Model.DossierUniqueIdentifier }, 
						}),
					});
				}
				// Buyer branch: the same target as the supplier branch, but the dossier value is
				// sent as buyerDossierUniqueIdentifier instead of
				// opportunityDossierUniqueIdentifier.
				if (Equals(Model.CurrentPerspective, WidgetClarificationsPerspectiveEnum.BuyerView))
				{
					_divWidgetClarificationsContainerSumClarifications.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = "Messages",
						ControllerName = "MessageBoxManagement",
						ActionName = "Index",
						ReleaseName = "Marketplace",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument { Name = "messageBoxId", Value = Model.ClarificationsMsgBoxId }, 
							new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = Model.DossierUniqueIdentifier }, 
						}),
					});
				}
				// Applies service action configuration to the See more element using the listed
				// action keys. The array holds the same key twice, one entry for each redirect
				// branch above.
				GetServiceActionConfiguration(new string[]
				{
					"MessageBoxManagement.Index", 
					"MessageBoxManagement.Index", 
				}, _divWidgetClarificationsContainerSumClarifications.SeeMore); 
				// Each button is built, then appended, so the header order is New2Gen, New8Gen,
				// BuyerReplyGen.
				InitializeNew2GenElement(); 
				_divWidgetClarificationsContainerSumClarifications.HeaderChildElements.Add(_btnNew2Gen);
				InitializeNew8GenElement(); 
				_divWidgetClarificationsContainerSumClarifications.HeaderChildElements.Add(_btnNew8Gen);
				InitializeBuyerReplyGenElement(); 
				_divWidgetClarificationsContainerSumClarifications.HeaderChildElements.Add(_btnBuyerReplyGen);
				// The padded body div is built after the header buttons; its own initializer
				// builds the span and the table beneath it.
				InitializeWidgetClarificationsContainerClarificationsPaddingElement();
				_divWidgetClarificationsContainerSumClarifications.ChildElements.Add(_divWidgetClarificationsContainerSumClarificationsDivPadding);
			}
		}
		
		public virtual void InitializeWidgetClarificationsContainerClarificationsPaddingElement()
		{
			// Its ParentElement is the summary widget, so the summary widget's field must already
			// be set for that link to be non-null.
			if (_divWidgetClarificationsContainerSumClarificationsDivPadding == null)
			{
				_divWidgetClarificationsContainerSumClarificationsDivPadding = new MVCViewDiv();
				_divWidgetClarificationsContainerSumClarificationsDivPadding.Controller = this;
				_divWidgetClarificationsContainerSumClarificationsDivPadding.Id = "divWidgetClarificationsContainer_sumClarifications_divPadding";
				// OverflowHidden is the only CSS class on the padding div; the span and table
				// inside it carry their own classes.
				_divWidgetClarificationsContainerSumClarificationsDivPadding.CssClass = "OverflowHidden";
				_divWidgetClarificationsContainerSumClarificationsDivPadding.ParentElement = _divWidgetClarificationsContainerSumClarifications;
				_divWidgetClarificationsContainerSumClarificationsDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Order sets the render order inside the padding div: the no-messages span comes
				// before the table.
				InitializeNoMessages2GenElement(); 
				_divWidgetClarificationsContainerSumClarificationsDivPadding.ChildElements.Add(_spnNoMessages2Gen);
				InitializeWidgetClarificationsContainerClarificationsPaddingClarificationsListElement();
				_divWidgetClarificationsContainerSumClarificationsDivPadding.ChildElements.Add(_divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList);
			}
		}
		
		public virtual void InitializeNoMessages2GenElement()
		{
			// Reached through the padding div's initializer, so its ParentElement normally refers
			// to the padding div.
			if (_spnNoMessages2Gen == null)
			{
				const String spnNoMessages2GenTextTemp = "You do not have any clarification";
				StringValueWrapper spnNoMessages2Gen_textTemp = new StringValueWrapper(spnNoMessages2GenTextTemp);
				// Help text and title reuse the text wrapper instance itself instead of copying
				// it, so all three show the same message.
				StringValueWrapper spnNoMessages2Gen_helpTextTemp = spnNoMessages2Gen_textTemp;
				StringValueWrapper spnNoMessages2Gen_titleTemp = spnNoMessages2Gen_textTemp;
				_spnNoMessages2Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetClarifications.spnNoMessages2Gen");
				_spnNoMessages2Gen.Controller = this;
				_spnNoMessages2Gen.Id = "spnNoMessages2Gen";
				_spnNoMessages2Gen.CssClass = "PaddingTable SummaryWidgetNoElementsMessage";
				// The delegate reads Model.Clarifications each time visibility is evaluated, not
				// once at build time. Example: with no value the span shows; with a value whose
				// ChildNodesCount is 0 it shows; with 3 child nodes it is hidden.
				_spnNoMessages2Gen.IsVisible = new DelegateValueWrapper<bool?>(delegate()
			{
				return (!Model.Clarifications.HasValue || Equals(Model.Clarifications.Value.ChildNodesCount, 0));
			});
				_spnNoMessages2Gen.ParentElement = _divWidgetClarificationsContainerSumClarificationsDivPadding;
				_spnNoMessages2Gen.HelpText = spnNoMessages2Gen_helpTextTemp;
				_spnNoMessages2Gen.Title = spnNoMessages2Gen_titleTemp;
				_spnNoMessages2Gen.Text = spnNoMessages2Gen_textTemp;
				// Runs only when the text wrapper is a StringFormatValueWrapper. Each replacement
				// value becomes an entry with an empty Name, and a value without HasValue becomes
				// String.Empty. The list is serialized into the data-sentencevalues HTML
				// attribute.
				if (_spnNoMessages2Gen.Text is StringFormatValueWrapper)
				{
					List<object> spnNoMessages2GenTextWrapperValues = new List<object>();
					StringFormatValueWrapper spnNoMessages2GenTextWrapperWithReplacements = _spnNoMessages2Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> spnNoMessages2GenTextWrapperValue in spnNoMessages2GenTextWrapperWithReplacements.Values)
					{
						// Anonymous objects are used so the serializer emits plain Name and Value
						// pairs in the same order as the wrapper's Values.
						spnNoMessages2GenTextWrapperValues.Add(new { Name = String.Empty, Value = spnNoMessages2GenTextWrapperValue.HasValue ? spnNoMessages2GenTextWrapperValue.Value : String.Empty });
					}
					_spnNoMessages2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnNoMessages2GenTextWrapperValues);
				}
			}
		}

        /// <summary>
        /// Builds the table that holds the clarifications repeater; it sits second in the padding
        /// div, after the no-messages span.
        /// </summary>
        public virtual void InitializeWidgetClarificationsContainerClarificationsPaddingClarificationsListElement()
        {
            // As with the other elements, this creates the table only once and sets its parent to
            // the padding div.
            if (_divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList == null)
            {
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList = new MVCViewTable();
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList.Controller = this;
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList.Id = "divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList";
                // PaddingTable is also one of the no-messages span's CSS classes, so the empty
                // message and the list share that class.
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList.CssClass = "PaddingTable";
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList.ParentElement = _divWidgetClarificationsContainerSumClarificationsDivPadding;
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater initializer runs before the repeater field is added to the table,
                // so the table receives the element that initializer assigned to the field.
                InitializeWidgetClarificationsContainerClarificationsPaddingClarificationsListClarificationsElement();
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList.ChildElements.Add(_divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarifications);
            }
        }

        #endregion Elements initialization
	}
}
