/*
 * Builds, on first use, the form table inside the main table's middle cell: its search widget row
 * and the search widget with its simple and advanced keyword text boxes. Each Initialize method
 * creates its element only while the backing field is null, links it to its parent and runs the
 * initializers of its children before adding them, so later calls reuse the existing tree. The
 * parent field must already be set when a child is built, or the child's ParentElement is null.
 * Both keyword boxes bind to the same model node, Model.SearchCriteria.Value.AllWords2Search.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region Using Directives

    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    
    using AlneDex.Mvc.Community.Certificatekb.Models;
    #endregion
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The null guard makes repeated calls no-ops. The parent cell
			// _tblMainTableTrRowMiddleTdCell1 is read but not created here, so it has to be
			// initialized first.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = @"Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };
				// The collection has to exist before the Add calls below, which would otherwise
				// fail on a null collection.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer runs before its Add, because the Add reads the field that
				// the initializer sets. The Add order fixes the six rows as widget row, separator,
				// title row, search text row, grid row, separator.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// ParentElement reads the form table field set above. If this public method is
				// called on its own first, the row is built with a null parent, and the null guard
				// keeps that row from being rebuilt later.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				// The row holds cells in Cells, not ChildElements, so this collection must be set
				// before the cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The only cell of the widget row, styled SingleTD, holds just the search widget.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = @"SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				// IsVisible is a delegate, so CustomSearchMode is read each time visibility is
				// asked for, not once here. The widget is shown only while custom search mode is
				// off. The same empty helpText wrapper serves as HelpText and Title, but Title is
				// replaced further down.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = helpText, Title = helpText };
				// All field initializers must run before the section wiring below, because those
				// lines read the backing fields and would otherwise add nulls. Calling the simple
				// box before the advanced box also decides which identifier the shared model node
				// keeps.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeReferenceElement();
				InitializeNameElement();
				InitializeCertificateTypeElement();
				InitializeRegisterCompanyElement();
				InitializeRegisterUserElement();
				InitializeAuthenticateUserElement();
				InitializeSignDocumentsElement();
				InitializeSignDocumentsWithRepresentationElement();
				InitializeDataEncryptionElement();
				InitializeLastChangeDateFromElement();
				InitializeLastChangeDateToElement();
				InitializeStateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty Title given in the object initializer; HelpText still points
				// to the empty wrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Recognized Certificates");
				// The simple search pairs the plain keyword box with the Go button. The advanced
				// search uses the Search button and the separate advanced keyword box in the top
				// section.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
				// The Add order here is the order of the twelve bottom section fields: two text
				// boxes, seven selects, the two last-change date bounds and the state select.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCertificateType);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRegisterCompany);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRegisterUser);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selAuthenticateUser);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selSignDocuments);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selSignDocumentsWithRepresentation);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selDataEncryption);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbLastChangeDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbLastChangeDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
				// The top section holds only the advanced keyword box, which edits the same model
				// value as the simple box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
        public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				// ValueNode is a lambda that looks the node up again on each call, while Value
				// takes the node as it is now. MaxLength 0x50 limits input to 80 characters.
				_txtAllWords2Search = new MVCViewTextBox(@"Community.Certificatekb.RecognizedCertificateManagement.txtAllWords2Search") { Controller = this, Id = @"txtAllWords2Search", Name = @"txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = helpText, Title = helpText, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 0x50 };
				// Temporary label initialization
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				// The identifier carries the element name, so the model node can be traced back to
				// this text box.
				identifier.Name = @"txtAllWords2Search";
				// NodeId on the shared node is overwritten by whichever keyword initializer runs
				// last. In the widget's call order that is the advanced box, so the node ends up
				// pointing to txtAllWords2SearchAdvanced.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
				// The label wrapper is stored on the identifier and passed by reference to the
				// MVCViewLabel below, so both show the same text.
				identifier.Label = new StringValueWrapper(@"...all these words");
				// Real label initialization
				MVCViewLabel label = new MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateManagement.txtAllWords2Search") { Id = @"AllWords2SearchLabel", Controller = this, Text = identifier.Label };
				_txtAllWords2Search.AssociatedLabel = label;
				// The ViewData key matches the element Name, so a view can fetch the text box by
				// that name.
				ViewData[@"txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the simple box fires the trigger with the id GetId returns for
				// btnGoButton, so the simple search runs without a click.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnGoButton")));
			}
		}
        public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (_txtAllWords2SearchAdvanced == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				// Same binding and 80-character limit as the simple box. Only the ids, the label
				// id and the missing Enter-key trigger differ.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox(@"Community.Certificatekb.RecognizedCertificateManagement.txtAllWords2SearchAdvanced") { Controller = this, Id = @"txtAllWords2SearchAdvanced", Name = @"txtAllWords2SearchAdvanced", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = helpText, Title = helpText, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 0x50 };
				// Temporary label initialization
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				identifier.Name = @"txtAllWords2SearchAdvanced";
				// When run after the simple box, this replaces the identifier that box stored on
				// the same model node.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
				identifier.Label = new StringValueWrapper(@"...all these words");
				// Real label initialization
				MVCViewLabel label = new MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateManagement.txtAllWords2SearchAdvanced") { Id = @"AllWords2SearchAdvancedLabel", Controller = this, Text = identifier.Label };
				_txtAllWords2SearchAdvanced.AssociatedLabel = label;
				// Registered under its own key, so both keyword boxes can be found in ViewData
				// although they share a model node.
				ViewData[@"txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
    }
}
