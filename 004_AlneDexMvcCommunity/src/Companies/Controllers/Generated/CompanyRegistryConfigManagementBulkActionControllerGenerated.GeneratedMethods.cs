/*
 * Builds part of a page's element tree for a bulk-action screen over company registry configs,
 * lazily and from the top down: a back link in the top row, and a middle row holding a form table
 * with a page title, a search widget and further rows. Each Initialize method creates its element
 * only when its backing field is null. It then sets Controller, Id and ParentElement, calls the
 * initializers of its children, and adds their fields to its Cells or ChildElements collection.
 * The fields are state shared across the partial class. A parent assigns its own field before
 * calling a child's initializer, so the child's ParentElement picks up the finished parent
 * reference. The search widget initializer first builds its input fields, buttons and links, then
 * wires those fields into the widget's simple, top and bottom sections.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Constants;
    using Helpers;
    using Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts.Data;
    using AlneDex.Services.Community.Contracts.Model;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.Translator.Mvc;
    
    /// <summary>
    /// Generated partial class for CompanyRegistryConfigManagementBulkActionControllerGenerated.
    /// This class should not be changed manually, as all changes may be lost when the class regenerates
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        #region Generated methods
    
        /// <summary>
        /// Generated code that is responsible for the initialization of the Cancel link
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes the method idempotent: a second call returns at once, so the
            // link, its click trigger and its attributes are set up only once per controller
            // instance.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The translated cancel sentence is looked up once, and the same wrapper is shared
                // by help text, title and text, so all three show one string. In C#, concatenating
                // with the empty strings turns a null result from GetSentence into an empty
                // string.
                StringValueWrapper titleHelpTextText = new StringValueWrapper("" + this.GetSentence("Community.Companies.CompanyRegistryConfigManagementBulkAction.nullCancel") + "");
                
                
                // ParentElement copies whatever the perspective folders field holds at this
                // moment, so that container should be built before this runs; otherwise the link
                // keeps a null parent.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    
                    HelpText = titleHelpTextText,
                    Title = titleHelpTextText,
                    Text = titleHelpTextText,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    
                    
                    
                };
                // The JSON work runs only when Text is a format wrapper, which carries placeholder
                // values. In that case each value is collected for the data-sentencevalues HTML
                // attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    // One anonymous object per placeholder, with an empty sid. For example, values
                    // "A" and one without a value give [{value:"A",sid:""},{value:"",sid:""}].
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatValueWrapper.Values)
                    {
                        // Placeholders that have no value become empty strings rather than being
                        // dropped, so list positions stay aligned with the format's placeholders.
                        sentenceValues.Add(new { value = item.HasValue ? item.Value : string.Empty, sid = string.Empty });
                    }
                    // The serialized list is stored as an element attribute, so it is rendered
                    // with the link's markup.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger redirects to Model.PreviousContextUrl. The lambda reads the
                // model when the trigger evaluates it, not now, so later changes to the URL are
                // honoured. The nested trigger names the Index action of
                // CompanyRegistryConfigManagement in this area as the fallback target.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyRegistryConfigManagement",
                        ActionName = "Index",
                    },
                });
                // Registers the link under the service action key
                // CompanyRegistryConfigManagement.Index, the same action that the fallback
                // redirect points at.
                this.GetServiceActionConfiguration(new string[] { "CompanyRegistryConfigManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the middle row of the main table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Guarded like the other initializers, so the row and its cell collection are built
            // once and not replaced on later calls.
            if (_tblMainTableTrRowMiddle == null)
            {
                // The null constructor argument matches the other table elements in this tree.
                // Identity comes from Id, which follows the path naming used for every element
                // here.
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                // The collection must exist before the child cell is added. It is created only on
                // this first build, so repeated calls never clear added cells.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell's initializer sets
                // its ParentElement to this row rather than null.
                InitializeMainTableRowMiddleCell1Element();
                // If the cell field was set earlier, its initializer skips creation and that
                // existing cell is the one added here.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the first cell of the middle row
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The cell is built only once; later calls leave its child collection untouched.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                // The child collection is created before the form table initializer runs, so the
                // Add below has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the form table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The form table takes CssClass "Form", and the current cell is its parent. The
                // rows below attach to this field as their parent.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                // The order of the Add calls below fixes the child order: page title row, widget
                // row, first separator, title row, search-friendly text row, grid row, second
                // separator.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs just before its field is added, so the field is non-null
                // when added, unless an override leaves it unset.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                // The two separators have their own fields and initializers, because each instance
                // needs a distinct Id and a distinct position in the collection.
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

        /// <summary>
        /// Generated code that is responsible for the initialization of the page title row
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            // The page title row is built once; its single cell is created and attached below.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection must exist before the Add.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the page title cell
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            // The cell holds only the title span; it is guarded like the others.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                };
                // Created before the span initializer so the span can be added right after it is
                // built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the page title
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            // The span is built once; its texts all come from the perspective placeholder named
            // "Title".
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                // HelpText and Title come from the help-text and tooltip helpers for the same
                // "Title" placeholder, so all three texts describe one placeholder.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                // The text value is taken from the "Title" placeholder, and the span itself is
                // passed in so the helper can relate the value to this element.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the widget row
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // The widget row is built once and holds one cell, which holds the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Created before the cell initializer so the Add has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the widget cell
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The cell uses CssClass "SingleTD" and contains only the search widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                // The child collection exists before the widget initializer runs, so the widget
                // can be added right after it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Generated code that is responsible for the initialization of the search widget
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The widget and every field it references are wired only on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // An empty wrapper for help text and the initial title. Title is replaced below
                // with a fixed string, while HelpText stays empty.
                StringValueWrapper titleHelpTextText = new StringValueWrapper("");

                // The constructor receives the bottom-section sentence key, which is the same key
                // assigned to BottomSectionTitleSentenceCode below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = titleHelpTextText,
                    Title = titleHelpTextText,
                };
                // The field initializers must run before the wiring below, because the wiring
                // reads the fields they assign, such as _txtAllWords2Search and _btnGoButton.
                // Running them after would wire nulls.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeIdElement();
                InitializePortalCodeElement();
                InitializeStateElement();
                InitializeCreateDateFromElement();
                InitializeCreateDateToElement();
                InitializeVersionDateFromElement();
                InitializeVersionDateToElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Three sentence codes: one for the widget title, one for the bottom section and
                // one for the top section, each derived from the widget's Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Registry Configs");
                // Simple search is made of one free-text field and the Go button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The advanced toggle link, the collapse link and the advanced search button are
                // set here; these are the widget's mode-switching controls.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in this order: Id, portal code, state, then the
                // create and version date ranges as from/to pairs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpPortalCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section uses the advanced all-words field, a separate element from the
                // simple search field, so each mode keeps its own input.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
    
        #endregion Generated methods
    }
}
