/*
 * Builds part of the holiday page's view element tree: the back link in the top row, the middle
 * row whose single cell holds the form table and the calendar, the form's six rows, the widget row
 * with the search widget, and the simple search text box. Each initializer checks its backing
 * field for null, so a second call reuses the element. A parent creates its child collection,
 * calls each child initializer, then adds that child's field. ParentElement is set when a child is
 * built, so a parent's field must exist before its child's initializer runs. Visibility and the
 * back link's target are read from the model through lambdas, not copied at build time.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
        /// <summary>
        /// This builds the back link only once. Later calls find the field already set and keep the
        /// existing link and its click trigger.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                // One wrapper serves as both HelpText and Title, so both read "Back". Text gets
                // its own StringBuilderValueWrapper holding a single "Back" value.
                var _helptext = new StringValueWrapper("Back");
                // The key passed to the constructor is not the link's Id; the two strings are set
                // separately.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tendering.HolidayManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _helptext,
                    Title = _helptext,
                    Text = new StringBuilderValueWrapper() {Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {new StringValueWrapper("Back")})},
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // The format values are written out only when Text is a StringFormatValueWrapper.
                // A value without HasValue becomes an empty string, so each value keeps its place
                // in the list.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    // Each entry is an anonymous object with lowercase name and value properties,
                    // and the list is serialized as a whole through the SerializeToHtmlAttribute
                    // extension.
                    var _foundParamValues = new List<object>();
                    // The is check just above guarantees this cast gives a non-null wrapper.
                    var formateableText = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (var replaceValue in formateableText.Values)
                    {
                        // Example: values "A" and one unset value give two entries, value "A" and
                        // value "". The second entry keeps its slot instead of being dropped.
                        _foundParamValues.Add(new
                        {
                            name = string.Empty,
                            value = ((replaceValue.HasValue) ? replaceValue.Value : string.Empty),
                        });
                    }
                    // Every entry carries an empty name, so the list passes the values by position
                    // alone.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = _foundParamValues.SerializeToHtmlAttribute();
                }
                (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack).OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => { return Model.PreviousContextUrl; },
                });
            }
        }
        
        /// <summary>
        /// This builds the middle row with a single cell, which holds the form and the calendar.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The null guard means the row and its cell are built once per controller instance;
            // later calls leave the existing row unchanged.
            if ((_tblMainTableTrRowMiddle == null))
            {
                // ParentElement points at the main table, but this method does not add the row to
                // the table.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };
                this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is initialized before it is added, because Add reads the field, which
                // stays null until the initializer runs. The Cells collection is created first for
                // the same reason.
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the middle row's only cell. Its ParentElement is read from the row field, so if
        /// this runs before the row is built, the cell's parent is null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                // The child collection is created only on the first build. Nothing earlier in this
                // method adds to it, so the cell starts with no children.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child is initialized just before it is added. Swapping the pair would add
                // null.
                this.InitializeMainTableRowMiddleCell1FormElement();
                // The form is added before the calendar, so it comes first in the cell's child
                // collection.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
                // The calendar is the second and last child. Its initializer and field are outside
                // this method, and the field is read only after that initializer returns.
                this.InitializeMainTableRowMiddleCell1CalendarElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1DivCalendar);
            }
        }
        
        /// <summary>
        /// Builds the form table, whose visibility depends on the current perspective.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                // IsVisible is a delegate, so the perspective is checked whenever visibility is
                // evaluated, not once here. With Calendar the form is hidden; with All or any
                // other value it is shown.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !(object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum.Calendar)); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                // A new collection is created before any row is added, so the six rows below are
                // the form's only children.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form's six rows are added in a fixed order: widget row, separator, title,
                // search text, grid, separator.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                // The first separator row sits between the widget row and the title row.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                // The grid row comes after the search text row, so the search text appears above
                // the grid.
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Builds the widget row, whose one cell holds the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Cells is created before the cell initializer runs, so the Add call below has a
                // collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// This cell holds only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
            {
                // The "SingleTD" class marks this as the row's only cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                // As in the other containers, the collection exists before the search widget is
                // built and added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The whole search widget, with its fields and buttons, is assembled only when this
            // field is null.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                // This empty wrapper is shared by HelpText and Title until Title is replaced
                // further down.
                var _helptext = new StringValueWrapper("");
                // IsVisible negates Model.CustomSearchMode.Value.Value each time it is evaluated,
                // so the widget shows when that value is false and hides when it is true. The
                // constructor key ends in "BottomSection" and is reused below as the bottom
                // section's sentence code.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = _helptext,
                    Title = _helptext,
                };
                // Every field and button must be initialized before the assignments below, which
                // read their fields. If an initializer were moved after them, null would be stored
                // as the simple search field, button or section field.
                this.InitializeAllWords2SearchElement();
                // This is the advanced all-words box, the only field in the top section.
                this.InitializeAllWords2SearchAdvancedElement();
                // These five initializers build, in order, the bottom section fields added further
                // down.
                this.InitializePublicHolidayIdElement();
                this.InitializeNameElement();
                this.InitializeCountryCodeElement();
                this.InitializePublisDateToElement();
                this.InitializeModificationDateFromElement();
                // The Go button becomes the simple search button, which the simple text box's
                // Enter key also targets.
                this.InitializeGoButtonElement();
                // The Search button becomes the advanced search button, separate from Go.
                this.InitializeSearchButtonElement();
                // The collapse link and the advanced toggle link are both built here and attached
                // to the widget below.
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The title sentence code is the widget's Id with the shared page prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // This code is the same string as the constructor key, so the bottom section title
                // and the widget share one translation entry.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                // The top section code differs from the title code only in its "TopSection"
                // suffix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title set in the initializer. HelpText stays empty.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Holidays");
                // The simple search uses its own text box, separate from the one in the top
                // section of the advanced search.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The toggle link switches between simple and advanced search. InitializeElements
                // may also set ShowAdvancedSearch from the model after this.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                // CollapseFieldsLink gets the link built by InitializeCollapseFieldsElement above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // This is the fallback text for the bottom section title, whose translation uses
                // the sentence code set above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in this order: id, name, country, then the two
                // dates.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPublicHolidayId);
                // Name follows the id field and comes before the country select.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCountryCode);
                // Of the two date fields, the "To" date comes first and the "From" modification
                // date comes last.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublisDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbModificationDateFrom);
                // Like the bottom title, this text is a fallback for the top section's sentence
                // code.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds exactly one field; the simple search box is never added
                // here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// This is the simple search text box, limited to 80 characters.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The text box, its label, its ViewData entry and its Enter trigger are all created
            // together, and only once.
            if ((_txtAllWords2Search == null))
            {
                var _helptext = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model node each time it is called, while
                // Value stores the node read once, here at construction.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Tendering.HolidayManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = _helptext,
                    Title = _helptext,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The node id is set on the model node itself, so the node and the text box share
                // the name txtAllWords2Search.
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                // The identifier is built from the node itself and then given the text box's name,
                // so the node and the control can be matched by "txtAllWords2Search".
                labelIdentifier.Name = "txtAllWords2Search";
                // NodeId is set before Label is assigned. Since the node holds this same
                // identifier object, it also sees the label set on the next line.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = labelIdentifier;
                // This text, "...all these words", finishes the "Find items that have..." title of
                // the top section.
                labelIdentifier.Label = new StringValueWrapper("...all these words");
                // The label reads its Text from the identifier's Label wrapper, so both show the
                // same text. Its key matches the text box's key, while its Id is
                // "AllWords2SearchLabel".
                var label = new MVCViewLabel("Community.Tendering.HolidayManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = labelIdentifier.Label,
                };
                // Linking the label here ties it to the simple search box. The advanced all-words
                // box gets its own setup in its own initializer.
                this._txtAllWords2Search.AssociatedLabel = label;
                // The ViewData key matches the element Name.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box is tied to the Go button, so it runs the simple
                // search.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
    }
}
