/*
 * Builds the evaluation sheets header actions and the auction widget include for this controller's
 * view element tree, and runs every section initializer of the controller. Each Initialize method
 * creates its element only while its cached field is null, links it to its parent through
 * ParentElement, stores it in the field and registers it with AddViewElementInstance.
 * InitializeElements runs the base setup, then the section initializers in a fixed order, then
 * OnAfterInitializeElements. CleanElements sets the cached fields back to null so the next
 * initialization builds new instances, and the placeholder hooks return null unless overridden.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Client;



using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.ReferenceData.Mvc.Client.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <p>
    ///   Represents a auto Generated controller for <see cref="BuyerWorkAreaSpecificAreaGridsController" />.
    /// This class has all "custom code injections" for each generated area/controller/action triplet.
    /// In order to keep "special" logic, all customizations must be done via override in those partial classes.
    /// </p>
    /// </summary>
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Builds the header actions div of the evaluation sheets section with two children: the
        /// actions context menu, then the create button. Its parent is whatever
        /// _sumEvaluationSheets holds at call time, so the summary element should be initialized
        /// first or the div gets a null parent.
        /// </summary>
        public virtual void InitializeEvaluationSheetsHeaderActionsElement()
        {
            // The null check makes repeated calls do nothing, so the element is built and
            // registered once until CleanElements resets the field.
            if (_divEvaluationSheetsHeaderActions == null)
            {
                BuyerWorkAreaSpecificAreaGridsControllerGenerated thisController = this;
                MVCViewDiv divEvaluationSheetsHeaderActionsElement = new MVCViewDiv();
				divEvaluationSheetsHeaderActionsElement.Controller = this;
				divEvaluationSheetsHeaderActionsElement.Id = "divEvaluationSheetsHeaderActions";
				
                divEvaluationSheetsHeaderActionsElement.ParentElement = _sumEvaluationSheets;
                
                // The field is set before the child initializers run because they read
                // _divEvaluationSheetsHeaderActions as their ParentElement; reversing the order
                // would give the menu and button a null parent.
                thisController._divEvaluationSheetsHeaderActions = divEvaluationSheetsHeaderActionsElement;
                this._divEvaluationSheetsHeaderActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEvaluationsActionsContextMenuElement();
                // Children are added in call order, menu first and button second, which fixes
                // their order in the collection. If the menu already existed, its initializer
                // skips and the existing instance is added.
                this._divEvaluationSheetsHeaderActions.ChildElements.Add(_cmEvaluationsActionsContextMenu);
                InitializeNew9GenElement();
                this._divEvaluationSheetsHeaderActions.ChildElements.Add(_btnNew9Gen);
				// The element is registered under a key without the "div" prefix, and the other
				// elements here follow the same naming.
				AddViewElementInstance("EvaluationSheetsHeaderActions", divEvaluationSheetsHeaderActionsElement);
            }
        }

        /// <summary>
        /// Creates the empty context menu for evaluation actions under the header actions div. It
        /// is registered, but no entries are added here.
        /// </summary>
        public virtual void InitializeEvaluationsActionsContextMenuElement()
        {
            if (_cmEvaluationsActionsContextMenu == null)
            {
                BuyerWorkAreaSpecificAreaGridsControllerGenerated thisController = this;
                MVCViewContextMenu cmEvaluationsActionsContextMenuElement = new MVCViewContextMenu();
				cmEvaluationsActionsContextMenuElement.Controller = this;
				cmEvaluationsActionsContextMenuElement.Id = "cmEvaluationsActionsContextMenu";
				
                cmEvaluationsActionsContextMenuElement.ParentElement = _divEvaluationSheetsHeaderActions;
                
                thisController._cmEvaluationsActionsContextMenu = cmEvaluationsActionsContextMenuElement;
				AddViewElementInstance("EvaluationsActionsContextMenu", cmEvaluationsActionsContextMenuElement);
            }
        }

        /// <summary>
        /// Builds the "New" button that creates an evaluation sheet, with visibility, enablement,
        /// an AJAX click action and service action configuration.
        /// </summary>
        public virtual void InitializeNew9GenElement()
        {
            if (_btnNew9Gen == null)
            {
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same "New" string.
                StringValueWrapper evaluationSheetActionTooltipWrapper = new StringValueWrapper("New");
                BuyerWorkAreaSpecificAreaGridsControllerGenerated thisController = this;
                MVCViewButton btnNew9GenElement = new MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnNew9Gen");
				btnNew9GenElement.Controller = this;
				btnNew9GenElement.Id = "btnNew9Gen";
				btnNew9GenElement.CssClass = "WidgetCreateButton pull-right";
		 				// IsVisible is a delegate, so the model flag is read again each time
		 				// visibility is evaluated. IsEnabled on the next line is computed once,
		 				// here, from IsGridActionsAvailable, and does not follow later model
		 				// changes.
		 				btnNew9GenElement.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.IsCreateEvaluationSheetActionAvailable.Value.Value, true));
		 				btnNew9GenElement.IsEnabled = Object.Equals(this.Model.IsGridActionsAvailable.Value.Value, true);
				btnNew9GenElement.Alt = new StringValueWrapper("Create Evaluation Sheet");
                btnNew9GenElement.ParentElement = _divEvaluationSheetsHeaderActions;
                btnNew9GenElement.HelpText = evaluationSheetActionTooltipWrapper;
                btnNew9GenElement.Title = evaluationSheetActionTooltipWrapper;
                btnNew9GenElement.Text = evaluationSheetActionTooltipWrapper;
                thisController._btnNew9Gen = btnNew9GenElement;
                
                // This branch runs only when Text is a StringFormatValueWrapper. It then writes a
                // data-sentencevalues attribute with one entry per format value, each with an
                // empty wildCard and a replaceValue. For example, values "A" and one without a
                // value give two entries with replaceValue "A" and "".
                if (_btnNew9Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceRestrictions = new List<object>();
                    StringFormatValueWrapper stringFormatText = (_btnNew9Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatText.Values)
                    {
                        sentenceRestrictions.Add(new { wildCard = string.Empty, replaceValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnNew9Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceRestrictions);
                }

                // Clicking sends an AJAX GET to CreateEvaluationSheet on this controller in
                // AREA_NAME, and the form is blocked while the call runs.
                btnNew9GenElement.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "CreateEvaluationSheet",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
                // The service action key uses the form controller.action and must match the action
                // named in the trigger above.
                GetServiceActionConfiguration(new string[] { "BuyerWorkAreaSpecificAreaGrids.CreateEvaluationSheet" }, _btnNew9Gen);
				AddViewElementInstance("New9Gen", btnNew9GenElement);
            }
        }

        /// <summary>
        /// Creates the include that renders the auction widget controller into the
        /// "WidgetAuctionsContainer" element and gives it a model creator based on this
        /// controller's model.
        /// </summary>
        public virtual void InitializeWidgetAuctionElement()
        {
            if (_incWidgetAuction == null)
            {
                BuyerWorkAreaSpecificAreaGridsControllerGenerated thisController = this;
                MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, BuyerWorkAreaSpecificAreaGridsModel> widgetAuctionIncludeElement = new MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, BuyerWorkAreaSpecificAreaGridsModel>("");
				widgetAuctionIncludeElement.Controller = this;
				widgetAuctionIncludeElement.Id = "incWidgetAuction";
				widgetAuctionIncludeElement.Name = "null";
				widgetAuctionIncludeElement.RenderElementId = "WidgetAuctionsContainer";
				
                thisController._incWidgetAuction = widgetAuctionIncludeElement;
                // The model creator receives Model as it is now, so Model must already be loaded
                // when this initializer runs.
                _incWidgetAuction.ModelCreator = new BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreator(Model);
                // The include is also placed in ViewData under its Id so the view can get it by
                // that key.
                ViewData["incWidgetAuction"] = _incWidgetAuction;
				AddViewElementInstance("WidgetAuction", widgetAuctionIncludeElement);
            }
        }

        /// <summary>
        /// Base elements are built first, then each section in the order listed, and
        /// OnAfterInitializeElements runs last so it sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
			InitializeWidgetRequestRepliesElement();
			InitializeAwardsElement();
			InitializeContractsInfoElement();
			InitializeCatalogsInfoElement();
			InitializeComparativeMapsElement();
			InitializeNegotiationRequestsElement();
			InitializeEvaluationSheetsElement();
			InitializeWidgetAuctionElement();
            OnAfterInitializeElements();
        }
		
		
		/// <summary>
		/// Empty hook for the replies flat tree; overrides can adjust that element after it is
		/// built.
		/// </summary>
		protected virtual void OnAfterRepliesFlatTreeElementHasInitialized(MVCViewFlatTree element)
		{
			
		}
		
		/// <summary>
		/// The default returns null for every key. Overrides can pick a value from the key, the
		/// element and Model.CurrentPerspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    	{
    		IValueWrapper<string> result = null;
    		BuyerWorkAreaSpecificAreaGridsPerspectiveEnum placeholderPerspective = Model.CurrentPerspective;
    		
    		
    		return result;
    	}
    	
    	/// <summary>
    	/// The default returns null for every key. Overrides can supply help text for a key from
    	/// the current perspective.
    	/// </summary>
    	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    	{
    		IValueWrapper<string> result = null;
    		BuyerWorkAreaSpecificAreaGridsPerspectiveEnum placeholderPerspective = Model.CurrentPerspective;
    		
    		
    		return result;
    	}
    	
    	/// <summary>
    	/// The default returns null for every key. Overrides can supply a tooltip for a key from
    	/// the current perspective.
    	/// </summary>
    	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    	{
    		IValueWrapper<string> result = null;
    		BuyerWorkAreaSpecificAreaGridsPerspectiveEnum placeholderPerspective = Model.CurrentPerspective;
    		
    		
    		return result;
    	}

        /// <summary>
        /// Sets every cached element field to null, grouped by section: each summary element
        /// followed by its descendants. After this, each Initialize method's null check passes
        /// again and new instances are built. The registrations made through AddViewElementInstance
        /// are not changed here.
        /// </summary>
        protected virtual void CleanElements()
        {
        	_sumWidgetRequestReplies = null;
			_divReplisInfoDiv = null;
			_divReplisInfoDivDivCreatingExternalProposalElementsDiv = null;
			_arfExternalProposalCreatingAutoRefresh = null;
			_divCreatingReplyDiv = null;
			_spnSpanCreatingReply = null;
			_imgInRequestCreationDivHelperImage = null;
			_spnSpanSuccessElements = null;
			_divReplisInfoDivDivHelpText = null;
			_spnCountdownHelpMainText = null;
			_divReplisInfoDivDivHelpTextBrkBr1 = null;
			_spnCountdownHelpSecondaryText = null;
			_divOpenEnvelopesDiv = null;
			_divOpenEnvelopesDivWrapper = null;
			_btnOpenEnvelopesDivButton = null;
			_divReplisInfoDivDivCountdownContainer = null;
			_ctdCountdown = null;
			_divNoRepliesDiv = null;
			_lblNoRepliesLabel = null;
			_divRepliesDiv = null;
			_divDivNegotiationRounds = null;
			_selDivNegotiationRoundsContextMenu = null;
			_divRepliesDivDPS = null;
			_fltRepliesFlatTree = null;
			_divRequesRepliesActions = null;
			_cmRepliesActionsContextMenu = null;
			_btnRepliesGoToPanel = null;
        	_sumAwards = null;
			_divAwardHeaderActions = null;
			_cmActionsAwardsContextMenu = null;
			_btnCreateAwardButton = null;
        	_sumContractsInfo = null;
			_divContractsHeaderActions = null;
			_cmContractActionsContextMenu = null;
			_btnCreateContractButton = null;
        	_sumCatalogsInfo = null;
			_divCatalogsHeaderActions = null;
			_cmCatalogsActionsContextMenu = null;
        	_sumComparativeMaps = null;
			_divComparativeMapsHeaderActions = null;
			_cmComparativeMapsActionsContextMenu = null;
			_btnNew3Gen = null;
        	_sumNegotiationRequests = null;
			_divNegotiationsHeaderActions = null;
			_cmNegotiationsActionsContextMenu = null;
			_btnNew5Gen = null;
        	_sumEvaluationSheets = null;
			_divEvaluationSheetsHeaderActions = null;
			_cmEvaluationsActionsContextMenu = null;
			_btnNew9Gen = null;
        }
    }
}
