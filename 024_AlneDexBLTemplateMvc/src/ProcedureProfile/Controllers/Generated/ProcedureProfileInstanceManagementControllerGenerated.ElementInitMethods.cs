/*
 * Builds, on first use, part of the view element tree for the procedure profile instance
 * management page: the back link in the top row's perspective folders, and the middle row, whose
 * single cell holds a form table whose first row carries the search widget. Each Initialize method
 * builds its element only while the backing field is still null. It sets Controller, Id and
 * ParentElement, then calls the initializers of its children and adds the child fields to its
 * collection. A child reads its parent's field as it is built, so the tree must be built top down.
 * Calling a method again rebuilds nothing and adds no child twice.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Permissions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Search;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Abstractions.Models;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Components.Services.Configurations.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters.Models.Components;
using AlneDex.Services.Marketplace.Reports.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Advisories.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Widgets.ToolBar.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Models.Captions;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Elements.Models.Captions;
using Fenlalio.CommonLibrary.MvcLib.Filters.ViewEngines;
using Fenlalio.CommonLibrary.Extensions.Models;
using Fenlalio.CommonLibrary.Abstractions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region Controller

    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
    {
        #region element init methods

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null guard makes this idempotent: the link, its attributes and its click
            // triggers are set up once per controller instance, so a second call cannot stack
            // extra OnClick triggers.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance backs both HelpText and Title. The visible Text is a
                // separate wrapper list holding its own "Back" value.
                var _strVWTextBackts2DnlnlbFper1 = new StringValueWrapper("Back");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = ("LinkBack"),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _strVWTextBackts2DnlnlbFper1,
                    Title = _strVWTextBackts2DnlnlbFper1,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[] { new StringValueWrapper("Back") })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false)
                    ),
                };
                // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute.
                // Each of its values becomes an object with an empty id and the value itself, or
                // an empty string when the value is absent. For example, values "A" and one
                // without a value give two entries, with values "A" and "".
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    var parameters = new List<object>();
                    var item = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var arg in item.Values)
                    {
                        parameters.Add(new
                            {
                                id = string.Empty,
                                value = arg.HasValue ? arg.Value : string.Empty,
                            });
                    }
                    // The list is serialized for an HTML attribute, so it lands on the rendered
                    // link as encoded JSON.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
                // The trigger collection is read into a local, but both branches add to the same
                // OnClick collection. Exactly one trigger is added, and the choice is made here,
                // at build time.
                var ___lnk_IT__O_Trigger = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick;
                // This null test reads PreviousContextUrl when the link is built, while the
                // Referer delegate reads it again when the trigger asks for it. If the URL is null
                // at build time, the link keeps the all-options redirect even if the URL is set
                // later.
                if ((Model.PreviousContextUrl != null))
                {
                    ((___lnk_IT__O_Trigger)).Add(new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this,
                        Referer = delegate() { return (Model.PreviousContextUrl); },
                    }
                    );
                }
                else
                {
                    ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick)).Add(new MVCViewElementRedirectToAllOptionsTrigger{});
                }
            }
        }

        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Builds the middle row of the main table. Its Cells collection must exist before the
            // cell initializer runs, because the cell is added to it right after.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built here gets
                // this row as its ParentElement. Built before the row, the cell would capture null
                // as its parent.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Builds the middle row's only cell and gives it a child collection holding just the
            // form table.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The form table's CssClass "Form" and its parent cell are fixed here. Its rows
                // are children in ChildElements, not Cells, unlike the table rows above.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = ("Form"),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Six rows are added in this fixed order: widget, first separator, title, search
                // friendly text, grid, second separator. Each Add follows the initializer that
                // fills that field. Reordering these pairs changes the order of the children in
                // the collection.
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
            // Builds the form's widget row with a single cell. The same
            // guard-create-initialize-add pattern keeps the row from getting a second cell on
            // repeated calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // The cell uses CssClass "SingleTD" and holds only the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = ("SingleTD"),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // This empty wrapper is created on every call, even when the widget already exists. It
            // is used only as the initial HelpText and Title. The Title is replaced by the literal
            // heading further down.
            var _strVWEmptysr2trWrdCellSW = new StringValueWrapper(string.Empty);
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // The sentence code passed to the constructor is the same string later assigned to
                // BottomSectionTitleSentenceCode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (!Model.CustomSearchMode.Value.Value)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = _strVWEmptysr2trWrdCellSW,
                    Title = _strVWEmptysr2trWrdCellSW,
                };
                // Runs the initializers for each field the widget is wired to below. The
                // assignments that follow read those fields, so these calls must come before them,
                // or the widget would be given whatever the fields held at that moment.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeUniqueIdentifierElement();
                InitializeCatalogNameElement();
                InitializeCatalogVersionElement();
                InitializeDocumentsCatalogVersionElement();
                InitializeCreateDateFromElement();
                InitializeCreateDateToElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Three sentence codes are set, one each for the widget title, the bottom section
                // title and the top section. All three share the page prefix and differ only in
                // their suffix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title wrapper set in the initializer with the widget's
                // literal heading.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Procedure Instances");
                // Simple mode uses the all-words text box and the Go button. Advanced mode uses
                // the toggle link, the collapse link and the separate Search button set below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The bottom section takes six fields in this Add order: unique identifier,
                // catalog name, catalog version, documents catalog version, then the create date
                // range as from and to. The list keeps that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogVersion);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDocumentsCatalogVersion);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                // The top section holds one field, the advanced all-words box. It is a separate
                // element from the simple search box used as SimpleSearchField.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        #endregion
    }
    #endregion
}
