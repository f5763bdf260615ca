/*
 * Builds, on first use, part of a page's view element tree: a table row holding one cell, which
 * holds a search widget with a simple search box, an advanced top section and a bottom section of
 * extra criteria fields. Each method checks its backing field for null, creates and configures the
 * element, then calls its child's initializer before attaching the child, so calling the row
 * initializer builds the whole subtree in one pass. Children take ParentElement from fields their
 * caller has already assigned. Text boxes are bound to nodes of Model.SearchCriteria.Value and
 * also published in ViewData under their names.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Business;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Extensions;


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
	{
		/// <summary>
		/// This method initializes the tblForm.trWidgetRow element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// The null check makes this idempotent: a repeat call keeps the existing row and its
			// cells instead of rebuilding them.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// The field is assigned before the child initializer runs because the child cell
				// reads this field for its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
				// This reads whatever the form table field holds now, so the form table should be
				// initialized before this method for the parent link to be non-null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				// The child must be initialized before the Add below; otherwise the cell field
				// would still be null when added to Cells.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		/// <summary>
		/// This method initializes the tblForm.trWidgetRow.tdCell1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			// Same guard as the row: a second call returns the existing cell unchanged.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
				// When reached through the row initializer, the row field is already set, so this
				// link is never to a half-built row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The widget is built before it is added so ChildElements receives the finished
				// instance rather than null.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

        /// <summary>
        /// This method initializes the tblForm.trWidgetRow.tdCell1.srchSearchWidget element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper serves as both HelpText and Title here; Title is replaced
                // further down, after which the two no longer share an object.
                var helpText = new StringValueWrapper("");
                // IsVisible is a delegate, so Model.CustomSearchMode is read each time visibility
                // is evaluated, not now; the widget shows only while that flag is false, and if
                // the nullable bool has no value, .Value throws InvalidOperationException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = helpText, Title = helpText};
                // These child initializers must all run before the wiring lines below, which read
                // the fields they set; moving any assignment above its initializer would store
                // null in the widget.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeDescriptionElement();
                InitializeCountryElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Three distinct sentence codes for the title, bottom section and top section; the
                // bottom section code also matches the one passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the shared empty wrapper from the constructor with the widget's fixed
                // title text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper ("Search for Administrative Dossier Templates");
                // The simple search pairs the all-words box with the Go button, while the advanced
                // search uses the separate Search button set two lines later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in this order: name, description, country, then
                // the state select.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCountry);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced all-words box, which is bound to the same
                // AllWords2Search criterion as the simple box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

		/// <summary>
		/// This method initializes the tblForm.trWidgetRow.tdCell1.srchSearchWidget.AllWords2Search element.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// Guard so the box, its label and its ViewData entry are created only once.
			if (_txtAllWords2Search == null)
			{
				var helpText = new StringValueWrapper("");
				_txtAllWords2Search = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtAllWords2Search");
				_txtAllWords2Search.Controller = this;
				_txtAllWords2Search.Id = "txtAllWords2Search";
				_txtAllWords2Search.Name = "txtAllWords2Search";
				// ValueNode is a lambda that re-reads the model on each call, whereas Value below
				// captures the criterion object present at initialization.
				_txtAllWords2Search.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
				_txtAllWords2Search.HelpText = helpText;
				_txtAllWords2Search.Title = helpText;
				_txtAllWords2Search.Value = Model.SearchCriteria.Value.AllWords2Search;
				// Input is capped at 80 characters, the same limit as the advanced box.
				_txtAllWords2Search.MaxLength = 80;
				// The identifier wraps the criterion and is then stored back on it as NodeId,
				// linking the model node to the view name txtAllWords2Search.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				nodeIdentifier.Name = "txtAllWords2Search";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("...all these words");
				// The label's Text is the same wrapper as nodeIdentifier.Label, so both show the
				// same text.
				var label = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtAllWords2Search") {Id = "AllWords2SearchLabel", Controller = this, Text = nodeIdentifier.Label};
				_txtAllWords2Search.AssociatedLabel = label;
				// The ViewData key matches the element's Id and Name.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the element whose id GetId resolves for
                // btnGoButton, so simple searches submit without clicking.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
		}

		/// <summary>
		/// This method initializes the tblForm.trWidgetRow.tdCell1.srchSearchWidget.AllWords2SearchAdvanced element.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Guard so the advanced box is created only once.
			if (_txtAllWords2SearchAdvanced == null)
			{
				var helpText = new StringValueWrapper("");
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtAllWords2SearchAdvanced");
				_txtAllWords2SearchAdvanced.Controller = this;
				_txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
				_txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
				// Binds to AllWords2Search, the same node as the simple box, so both boxes edit
				// one criterion.
				_txtAllWords2SearchAdvanced.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
				_txtAllWords2SearchAdvanced.HelpText = helpText;
				_txtAllWords2SearchAdvanced.Title = helpText;
				_txtAllWords2SearchAdvanced.Value = Model.SearchCriteria.Value.AllWords2Search;
				_txtAllWords2SearchAdvanced.MaxLength = 80;
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				nodeIdentifier.Name = "txtAllWords2SearchAdvanced";
				// Because both boxes share the node, this overwrites the NodeId set by the simple
				// box; the widget calls the simple initializer first, so the node ends up
				// identified as txtAllWords2SearchAdvanced.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("...all these words");
				var label = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtAllWords2SearchAdvanced") {Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = nodeIdentifier.Label};
				_txtAllWords2SearchAdvanced.AssociatedLabel = label;
				// Unlike the simple box, no Enter-key trigger is registered here.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// This method initializes the tblForm.trWidgetRow.tdCell1.srchSearchWidget.Name element.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// Guard so the name box is created only once.
			if (_txtName == null)
			{
				var helpText = new StringValueWrapper("");
				_txtName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtName");
				_txtName.Controller = this;
				_txtName.Id = "txtName";
				_txtName.Name = "txtName";
				_txtName.ValueNode = () => Model.SearchCriteria.Value.Name;
				_txtName.HelpText = helpText;
				_txtName.Title = helpText;
				_txtName.Value = Model.SearchCriteria.Value.Name;
				// The name criterion allows up to 100 characters, more than the 80 of the
				// all-words boxes.
				_txtName.MaxLength = 100;
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				nodeIdentifier.Name = "txtName";
				// Ties the Name criterion to the view name txtName, the same pairing as for the
				// all-words boxes.
				Model.SearchCriteria.Value.Name.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Dossier Name");
				var label = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtName") {Id = "NameLabel", Controller = this, Text = nodeIdentifier.Label};
				_txtName.AssociatedLabel = label;
				ViewData["txtName"] = _txtName;
			}
		}
	}
}
