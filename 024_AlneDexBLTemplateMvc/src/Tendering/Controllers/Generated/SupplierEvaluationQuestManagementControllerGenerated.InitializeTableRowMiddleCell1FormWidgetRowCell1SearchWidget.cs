/*
 * Builds, once per controller instance, the search widget that sits in the middle cell of the main
 * table's form row, along with three of the text boxes it holds. The widget method creates the
 * widget and attaches it to the enclosing cell. It then calls the per-element initializers before
 * plugging the resulting fields into the widget's simple-search slots and its top and bottom
 * sections, so those initializers must run first or the slots would receive null. Each element
 * initializer does nothing if its field is already set. Otherwise it binds its box to a node of
 * Model.SearchCriteria, gives that node an identifier and a label, and publishes the box in
 * ViewData under its id.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Tendering.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel>
	{
		/// <summary>
		/// Runs its body only while the widget field is null, so repeated calls on the same
		/// instance keep the first widget and never re-add fields to its sections.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// One empty wrapper instance is shared by HelpText and Title; Title is replaced
			// further down, while HelpText stays empty.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// The constructor receives the bottom-section sentence code, and the widget's own
				// title code is assigned separately after the children exist.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget viewSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
				viewSearchWidget.Controller = this;
				viewSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				// The delegate is evaluated whenever visibility is read, not here, so the widget
				// shows only while CustomSearchMode currently holds false; Model and
				// CustomSearchMode must be populated by the time it is evaluated.
				viewSearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
				viewSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				viewSearchWidget.HelpText = defaultStringValueWrapper;
				viewSearchWidget.Title = defaultStringValueWrapper;
				// The field is set before the child initializers run, so the widget is already
				// reachable through it while they execute.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = viewSearchWidget;

				// These calls must precede the assignments below, which read _txtAllWords2Search,
				// _btnGoButton, _lnkAdvancedSearch and the other element fields that these
				// initializers fill.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeUniqueIdentifierElement();
				InitializeReferenceElement();
				InitializeDescriptionElement();
				InitializeCreateDateFromElement();
				InitializeCreateDateToElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty Title assigned above with the fixed heading text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for supplier evaluation quests");
            	// The simple mode pairs the single all-words box with the Go button; the advanced
            	// toggle, collapse link and search button are wired next.
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
            	// Bottom-section fields keep the order in which they are added: unique identifier,
            	// reference, description, then the two create-date bounds.
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
            	// The top section holds the advanced copy of the all-words box, which is bound to
            	// the same criteria node as the simple box, so both show and edit one value.
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Creates the simple-mode all-words box once and ties it to
		/// SearchCriteria.AllWords2Search.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			if (_txtAllWords2Search == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox textBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtAllWords2Search");
                textBox.Controller = this;
                textBox.Id = "txtAllWords2Search";
                textBox.Name = "txtAllWords2Search";
                // ValueNode is a lambda, so it resolves the node from the current Model each time
                // it is called, whereas Value below takes the node present at this moment.
                textBox.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                textBox.HelpText = defaultStringValueWrapper;
                textBox.Title = defaultStringValueWrapper;
                textBox.Value = Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters, the same limit as the advanced copy.
                textBox.MaxLength = 80;
                _txtAllWords2Search = textBox;
			
                #region NodeId
                {					
                	var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					nodeIdentifier.Name = "txtAllWords2Search";
					// This writes the identifier onto the shared criteria node. The advanced
					// initializer writes the same node later, so after the widget's call order
					// (simple first, advanced second) the node holds the identifier named
					// txtAllWords2SearchAdvanced.
					Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
					var viewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtAllWords2Search")
					{
						Id = "AllWords2SearchLabel",
						Controller = this,
						Text = nodeIdentifier.Label
					};
					// The label takes its text from the node identifier's Label wrapper, so both
					// display the same wrapper instance.
					_txtAllWords2Search.AssociatedLabel = viewLabel;			
                }
                #endregion

                // The ViewData key matches the element's Id, letting the view fetch the box by
                // that string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the Go button, located through
                // GetId("btnGoButton"); the advanced copy registers no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}

		/// <summary>
		/// Builds the advanced-mode all-words box, which is a second view of the same
		/// AllWords2Search criterion with its own id, name and label id.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			if (_txtAllWords2SearchAdvanced == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox textBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtAllWords2SearchAdvanced");
                textBox.Controller = this;
                textBox.Id = "txtAllWords2SearchAdvanced";
                textBox.Name = "txtAllWords2SearchAdvanced";
                // The same node as the simple box, so a value typed in either box lands in one
                // criterion.
                textBox.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                textBox.HelpText = defaultStringValueWrapper;
                textBox.Title = defaultStringValueWrapper;
                textBox.Value = Model.SearchCriteria.Value.AllWords2Search;
                textBox.MaxLength = 80;
                _txtAllWords2SearchAdvanced = textBox;
			
                #region NodeId
                {					
                	var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					nodeIdentifier.Name = "txtAllWords2SearchAdvanced";
					// Overwrites the NodeId set by the simple box's initializer when that one ran
					// first, as it does under the widget's call order.
					Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
					var viewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtAllWords2SearchAdvanced")
					{
						Id = "AllWords2SearchAdvancedLabel",
						Controller = this,
						Text = nodeIdentifier.Label
					};
					_txtAllWords2SearchAdvanced.AssociatedLabel = viewLabel;			
                }
                #endregion

                // Published under its own key, separate from the simple box, even though both read
                // one criterion.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Builds the unique-identifier box for the bottom section, bound to
		/// SearchCriteria.UniqueIdentifier and limited to 100 characters.
		/// </summary>
		public virtual void InitializeUniqueIdentifierElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			if (_txtUniqueIdentifier == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox textBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtUniqueIdentifier");
                textBox.Controller = this;
                textBox.Id = "txtUniqueIdentifier";
                textBox.Name = "txtUniqueIdentifier";
                textBox.ValueNode = () => Model.SearchCriteria.Value.UniqueIdentifier;
                textBox.HelpText = defaultStringValueWrapper;
                textBox.Title = defaultStringValueWrapper;
                textBox.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                textBox.MaxLength = 100;
                _txtUniqueIdentifier = textBox;
			
                #region NodeId
                {					
                	var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier);
					nodeIdentifier.Name = "txtUniqueIdentifier";
					// Unlike the all-words node, this node is claimed by only the one initializer
					// shown here, so its identifier keeps the name txtUniqueIdentifier.
					Model.SearchCriteria.Value.UniqueIdentifier.NodeId = nodeIdentifier;
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier Evaluation Quest Unique Identifier");
					var viewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtUniqueIdentifier")
					{
						Id = "UniqueIdentifierLabel",
						Controller = this,
						Text = nodeIdentifier.Label
					};
					_txtUniqueIdentifier.AssociatedLabel = viewLabel;			
                }
                #endregion

                // Registered in ViewData under its Id, like the other boxes.
                ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
			}
		}
	}
}
