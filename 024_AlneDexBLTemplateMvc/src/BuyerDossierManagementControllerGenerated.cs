/*
 * Builds part of the element tree for the buyer dossier management page: a Back link in the top
 * row's folders block, and the middle row whose cell holds a form table that starts with the
 * search widget. Each initializer creates its element once, guarded by a null check on its field.
 * It sets the element's controller and parent, then calls the child initializers in a fixed order
 * and adds each child to its collection. A parent field is always assigned before its children are
 * built, because every child reads that field for its ParentElement. The methods share the element
 * fields and the Model, and all are virtual so a derived class can replace any step.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Linq;

namespace AlneDex.BLTemplate.Mvc
{
    namespace Tendering.Controllers.Generated
    {
        public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
        {
            #region Variables
        #endregion

        #region Initializers
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'Back' element of the MVCViewCell of 'TextBlockPerspectiveFoldersTableCell'
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
            {
                // The null guard makes a repeated call do nothing, so the link is built once per
                // controller instance. ParentElement is read from the folders text block field at
                // this moment, so that field must be set before this runs or the link gets a null
                // parent.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
                {
                    // One wrapper instance serves as both HelpText and Title, so both always show
                    // the same tooltip text.
                    StringValueWrapper hintBackTip = new StringValueWrapper("Back");
                    // The constructor argument is a sentence code, a key for localized text, while
                    // Text holds the literal fallback "Back". OpenInNewWindow is a delegate that
                    // always yields false.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.nullBrowser")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = hintBackTip,
                        Title = hintBackTip,
                        Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper("Back") } },
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                    // This block runs only when Text is a format wrapper. It exposes each
                    // placeholder value to the rendered markup through an attribute.
                    if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper localStringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                        // Every value becomes a pair with an empty key, and a value that has no
                        // content becomes an empty string. For example, values "Back" and an empty
                        // one give [{Key:"", Value:"Back"}, {Key:"", Value:""}].
                        foreach (var variable in localStringFormatValueWrapper.Values)
                            sentenceValues.Add(new { Key = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
                        // The pair list is serialized to JSON through an HTML-attribute helper and
                        // stored as data-sentencevalues on the link.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // The choice between the two triggers is made once, here. If
                    // PreviousContextUrl is null now but set later, the link still uses the
                    // all-options redirect.
                    if(Model.PreviousContextUrl != null)
                    {
                        // Referer is a lambda, so the URL is read from the model when the trigger
                        // fires, not when the link is built.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                        {
                            Controller = this,
                            Referer = () => Model.PreviousContextUrl
                        });
                    }
                    else
                    {
                        // With no previous context URL, Back falls back to the all-options
                        // redirect.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                    }
                }
            }
        
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'MainTable_trRowMiddle' element of the MVCView 'BuyerDossierManagement'
            /// </summary>
            public virtual void InitializeMainTableRowMiddleElement()
            {
                // The Id values below are fixed strings that follow the element nesting, which
                // keeps each rendered id distinct within the page.
                if (_tblMainTableTrRowMiddle == null)
                {
                    _tblMainTableTrRowMiddle = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle",
                        ParentElement = _tblMainTable
                    };
                    // The row is assigned to its field before the cell initializer runs because
                    // the cell takes this field as its ParentElement. If the cell field already
                    // exists, the call does nothing and that existing cell is added here.
                    _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                    InitializeMainTableRowMiddleCell1Element();
                    _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
                }
            }
        
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'Cell1' element of the MVCViewCell of '' that is defined in 'MainTable_trRowMiddle' element of the MVCView 'BuyerDossierManagement'
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1Element()
            {
                // This cell is the only one in the middle row, and it wraps the form table.
                if (_tblMainTableTrRowMiddleTdCell1 == null)
                {
                    _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ParentElement = _tblMainTableTrRowMiddle
                    };
                    // The child collection must exist before the Add call below, or the add would
                    // have no collection to go into.
                    _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableRowMiddleCell1FormElement();
                    _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
                }
            }
        
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'Form' element of the MVCViewTable of '' that is defined in 'Cell1' element of the MVCViewCell of '' that is defined in 'MainTable_trRowMiddle' element of the MVCView 'BuyerDossierManagement'
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormElement()
            {
                // The table gets the "Form" CSS class, and its rows are added in the order of the
                // calls below.
                if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                        CssClass = "Form",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1
                    };
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The rendered row order is the search widget row, a separator, the row
                    // between the search widget and the grid, the title row, the search-text row,
                    // the grid row, and a second separator. Reordering these pairs reorders the
                    // page.
                    InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                    // Each initializer call is paired with the Add of the field it sets. If a call
                    // were dropped, its field would stay null and a null entry would be added to
                    // the table.
                    InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                    InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow);
                    InitializeMainTableRowMiddleCell1FormTitleRowElement();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                    InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                    // The grid row comes after the search widget row, the title row and the
                    // search-text row in the collection.
                    InitializeMainTableRowMiddleCell1FormGridRowElement();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                    InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
                }
            }
        
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'WidgetRow' element of the MVCViewTableRow that is defined in 'Form' element of the MVCViewTable of '' that is defined in 'Cell1' element of the MVCViewCell of '' that is defined in 'MainTable_trRowMiddle' element of the MVCView 'BuyerDossierManagement'
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
            {
                // This row holds a single cell, and that cell carries the search widget.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                    // As with the other rows, the field is set before this call because the cell's
                    // ParentElement reads it.
                    InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                }
            }
        
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'Cell1' element of the MVCViewCell of 'WidgetRow' element of the MVCViewTableRow that is defined in 'Form' element of the MVCViewTable of '' that is defined in 'Cell1' element of the MVCViewCell of '' that is defined in 'MainTable_trRowMiddle' element of the MVCView 'BuyerDossierManagement'
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
            {
                // The "SingleTD" class is applied to the only cell of the widget row.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                    };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                }
            }
        
            /// <summary>
            ///  Initializes all ViewElements that are defined in 'SearchWidget' element of the MVCViewSearchWidget of 'SearchWidget' element of the MVCViewCell of 'WidgetRow' element of the MVCViewTableRow that is defined in 'Form' element of the MVCViewTable of '' that is defined in 'Cell1' element of the MVCViewCell of '' that is defined in 'MainTable_trRowMiddle' element of the MVCView 'BuyerDossierManagement'
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
            {
                // The widget is built once. All of its fields are wired in this same block, so a
                // later call cannot change the widget.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
                {
                    // The empty wrapper becomes both HelpText and Title. Title is replaced below
                    // with the search heading, while HelpText stays empty.
                    StringValueWrapper hintBackTip = new StringValueWrapper("");
                    // IsVisible is a delegate, so it is evaluated against the model whenever
                    // visibility is read. The widget shows only while Model.CustomSearchMode holds
                    // false, and a true value hides it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                        IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.CustomSearchMode).Value.Value),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = hintBackTip,
                        Title = hintBackTip
                    };
                    // These initializers set the fields that are wired into the widget below, so
                    // they must all run before those assignments. Anything assigned before they
                    // run would be whatever the fields held then, possibly null.
                    InitializeAllWords2SearchElement();
                    InitializeAllWords2SearchAdvancedElement();
                    InitializeReferenceElement();
                    InitializeUniqueIdentifierElement();
                    InitializeNameElement();
                    InitializeDescriptionElement();
                    InitializeBusinessOperationIdElement();
                    InitializeProcedureProfileTypeElement();
                    InitializeTotalRepliesElement();
                    InitializeCreateDateFromElement();
                    InitializeCreateDateToElement();
                    InitializeBaseStateElement();
                    // The Go button, Search button, collapse link and advanced-search link set up
                    // here become the widget's controls below, not plain fields of a section.
                    InitializeGoButtonElement();
                    InitializeSearchButtonElement();
                    InitializeCollapseFieldsElement();
                    InitializeAdvancedSearchElement();
                    // The three sentence codes are keys for localized titles of the widget, its
                    // bottom section and its top section. Each is paired with a literal title set
                    // further down.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                    // This replaces the empty Title given in the initializer. HelpText keeps the
                    // empty wrapper.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Buyer Dossiers");
                    // The all-words text box and the Go button together make up the simple search,
                    // which is the single field and button outside the advanced sections.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                    // The advanced-search link is given to the widget as the control that toggles
                    // its advanced sections, and the collapse link as the control that collapses
                    // its fields.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                    // The Search button, unlike the Go button, is assigned as the advanced search
                    // button.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                    // The bottom section fields are listed in the order they are added here:
                    // reference, identifier, name, description, business operation lookup, profile
                    // type, total replies, create date from and to, and base state.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpBusinessOperationId);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selProcedureProfileType);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTotalReplies);
                    // The two create-date boxes are added one after the other, so the from and to
                    // bounds sit next to each other in the bottom section.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                    // The top section holds only the advanced all-words text box, which is a
                    // different field from the all-words box used by the simple search.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
                }
            }
        #endregion
        }
    }
}
