/*
 * Lazily builds the search part of the bulk-action page's view-element tree: a form row, its
 * single cell, the search widget inside it, and the text boxes bound to the model's search
 * criteria. Each Initialize method creates its element only while the backing field is still null,
 * then runs its children's initializers and attaches the results, so a call builds its subtree
 * once and later calls do nothing. Each text box is bound to a node of Model.SearchCriteria, gives
 * that node an identifier and a label, and is published into ViewData under its name. The search
 * widget wires its simple and advanced sections from fields that its child initializers have just
 * filled, so those calls must come first.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.Services.Contracts;
using CommonBusiness = AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Translator = Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Reporting;
using AlneDex.Services.Community.Contracts.Communication;
using CommunityAdministrativedocumentsContracts = AlneDex.Services.Community.Contracts.Administrativedocuments;
using CommunityAdministrativedocumentsModels = AlneDex.Mvc.Community.Administrativedocuments.Models;
using CommunityAdministrativedocumentsControllersSpecialized = AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using CommunityCommunicationContracts = AlneDex.Services.Community.Contracts.Communication;
using CommunityDocumentReportsContracts = AlneDex.Services.Community.Contracts.Reporting;
using CommunityDocumentReportsControllersSpecialized = AlneDex.Mvc.Community.Reporting.Controllers;
using CommunityConfigurationControllersSpecialized = AlneDex.Mvc.Community.Configuration.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CommunityAdministrativedocumentsModels.AdministrativeDocumentTemplateManagementBulkActionModel>
	{
		#region Private Fields
















		#endregion

		#region Element Initialization Methods
		/// <summary>
		/// Creates the widget row under the form table and gives it the cell that carries the
		/// search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// The null check makes repeated calls harmless: the row and its subtree are built only
			// once per controller instance.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// ParentElement takes whatever the form-table field holds at this moment, because
				// this method does not create that table; Cells starts empty so the cell can be
				// added below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{ Controller = this , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm, Cells = new MVCViewTableCellCollection() };
				// The cell initializer must run before the Add so that the field holds the new
				// cell and not null.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the row's single cell and places the search widget inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The parent is read from the row field, which the calling row initializer has
				// already assigned.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
				{ Controller = this , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Builds the search widget, creates every field it shows, then sorts those fields into its
		/// simple, top and bottom sections.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// One empty wrapper serves as the widget's initial HelpText and Title; Title is
			// replaced further down.
			var emptyString = new StringValueWrapper("");
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// IsVisible is a delegate, so it is evaluated each time it is read: the widget
				// shows only while CustomSearchMode is false. The constructor receives the same
				// code that is set as BottomSectionTitleSentenceCode below.
				var tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_SrchSearchWidget = new MVCViewSearchWidget("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{ Controller = this , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = emptyString, Title = emptyString };
				// The local is stored in the field before the child initializers run, so the
				// widget exists once the fields are created.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_SrchSearchWidget;
				// All of these initializers must finish before the assignments below, which read
				// the fields they fill; a field that is still null would be stored in the widget
				// as null.
				this.InitializeAllWords2SearchElement();
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeDocumentTemplateNameElement();
				this.InitializeDossierTemplateNameElement();
				this.InitializeValidationTimeElement();
				this.InitializePeriodicityElement();
				this.InitializeSpecificLanguageElement();
				this.InitializeStateElement();
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();
				// Three codes are set: title, bottom section and top section, each named after the
				// widget id with an optional section suffix.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Administrative Document Templates");
				// The simple search is made of the basic words box and the Go button; the advanced
				// search uses the Search button and the toggle and collapse links.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom-section fields are added in this order: template name, dossier name,
				// validation time, periodicity, language, state.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDocumentTemplateName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDossierTemplateName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._rdbgValidationTime);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._rdbgPeriodicity);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._rdbgSpecificLanguage);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds the advanced words box, which is bound to the same
				// criteria node as the simple box.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Creates the simple "all these words" box, bound to SearchCriteria.AllWords2Search and
		/// limited to 80 characters.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			var emptyString = new StringValueWrapper("");
			if (this._txtAllWords2Search == null)
			{
				// ValueNode re-reads the model each time it is called, while Value keeps the node
				// that exists at build time.
				var allWords2Search = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtAllWords2Search")
				{ Controller = this , Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search, HelpText = emptyString, Title = emptyString, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				this._txtAllWords2Search = allWords2Search;
				// The identifier is built from the model node and then stored back on that node,
				// so the node can find its element name "txtAllWords2Search".
				var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				allWords2SearchNodeId.Name = "txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
				allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
				// The label reuses the identifier's Label wrapper, so both refer to the same
				// wrapper instance.
				var txtAllWords2SearchField = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtAllWords2Search")
				{ Id = "AllWords2SearchLabel", Controller = this, Text = allWords2SearchNodeId.Label };
				this._txtAllWords2Search.AssociatedLabel = txtAllWords2SearchField;
				// The ViewData key equals the element's Name, so a view can look the element up by
				// that name.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// Pressing Enter in this box fires the form-submit trigger aimed at the Go
				// button's id.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}

		/// <summary>
		/// Creates the advanced-section copy of the words box; it binds the same AllWords2Search
		/// node as the simple box.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			var emptyString = new StringValueWrapper("");
			if (this._txtAllWords2SearchAdvanced == null)
			{
				var allWords2SearchAdvanced = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtAllWords2SearchAdvanced")
				{ Controller = this , Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search, HelpText = emptyString, Title = emptyString, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				this._txtAllWords2SearchAdvanced = allWords2SearchAdvanced;
				// A second identifier is created for the same node as the simple box.
				var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				allWords2SearchNodeId.Name = "txtAllWords2SearchAdvanced";
				// This replaces the NodeId set by the simple box's initializer. In the widget's
				// call order, the simple box runs first and this one second, so the node ends up
				// identified as "txtAllWords2SearchAdvanced".
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
				allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
				var txtAllWords2SearchAdvancedField = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtAllWords2SearchAdvanced")
				{ Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = allWords2SearchNodeId.Label };
				this._txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedField;
				// Unlike the simple box, this box gets no Enter-key trigger; its search runs
				// through the advanced Search button.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Creates the "Document Template Name" box in the widget's bottom section, bound to
		/// SearchCriteria.DocumentTemplateName and limited to 100 characters.
		/// </summary>
		public virtual void InitializeDocumentTemplateNameElement()
		{
			var emptyString = new StringValueWrapper("");
			if (this._txtDocumentTemplateName == null)
			{
				var documentTemplateName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtDocumentTemplateName")
				{ Controller = this , Id = "txtDocumentTemplateName", Name = "txtDocumentTemplateName", ValueNode = () => this.Model.SearchCriteria.Value.DocumentTemplateName, HelpText = emptyString, Title = emptyString, Value = this.Model.SearchCriteria.Value.DocumentTemplateName, MaxLength = 100 };
				this._txtDocumentTemplateName = documentTemplateName;
				// The same binding steps as the words boxes follow: identifier, label, label
				// element and ViewData entry.
				var documentTemplateNameNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DocumentTemplateName);
				documentTemplateNameNodeId.Name = "txtDocumentTemplateName";
				// The criteria node gets this identifier, named "txtDocumentTemplateName", so it
				// can refer back to the box.
				this.Model.SearchCriteria.Value.DocumentTemplateName.NodeId = documentTemplateNameNodeId;
				documentTemplateNameNodeId.Label = new StringValueWrapper("Document Template Name");
				var txtDocumentTemplateNameField = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtDocumentTemplateName")
				{ Id = "DocumentTemplateNameLabel", Controller = this, Text = documentTemplateNameNodeId.Label };
				this._txtDocumentTemplateName.AssociatedLabel = txtDocumentTemplateNameField;
				this.ViewData["txtDocumentTemplateName"] = this._txtDocumentTemplateName;
			}
		}
		#endregion

	}
}
