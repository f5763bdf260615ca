/*
 * Builds, on demand, part of the view-element tree for the ad instance bulk action page: the
 * Cancel back link under the top row's folder toolbar and, under the main table's middle row, a
 * cell holding a form table whose page title row and search widget row are filled in here. Each
 * initializer runs only while its private field is still null, creates the element, sets its
 * controller, id and parent, then calls each child's initializer and adds that child's field to
 * its own collection. Because a child is added by reading its field right after its initializer
 * returns, each call must come before its Add. A parent assigns its own field before building
 * children, so each child's ParentElement points at it. The private fields of this partial class
 * are the shared state, and values that depend on the model are wrapped in delegates that are read
 * when evaluated, not when the tree is built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;

    using Newtonsoft.Json;

    using AlneDex.Mvc.Community.Advertising.Models;

    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.ServiceContracts;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

    /// <summary>
    /// ControllerBase class
    /// </summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the Cancel link under the top row's folder toolbar. Its ParentElement is copied
        /// from _tblMainTableTrRowTopTdCell1TbPerpectiveFolders at this moment, so that toolbar
        /// field must be built first or the link gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes the method idempotent: once the link exists, further calls
            // leave it untouched, so later changes to it must go through the field rather than a
            // second call.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                // One wrapper holding the literal Cancel is shared by help text, title and text,
                // so all three show the same string.
                StringValueWrapper v6 = new StringValueWrapper("Cancel");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.nullCancel");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = v6;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = v6;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = v6;
                // The link never opens a new window; the delegate returns false each time it is
                // evaluated.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                {
                    return false;
                });
                // When the text is a format wrapper, its argument values are exported as a JSON
                // data-sentencevalues attribute. Each entry has an empty Name, and an argument
                // without a value becomes an empty string. For one argument holding 5 and one with
                // no value, the serialized list is two entries whose Values are 5 and the empty
                // string.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> v10 = new List<object>();
                    StringFormatValueWrapper v11 = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> v12 in v11.Values)
                    {
                        v10.Add(new
                        {
                            Name = string.Empty,
                            Value = ((v12.HasValue ? v12.Value : string.Empty))
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(v10);
                }
                // Clicking redirects back to the referring page, taken from
                // Model.PreviousContextUrl when the delegate runs rather than when the link is
                // built. A redirect to the Index action of AdInstanceManagement in this area is
                // given as the fallback action.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = delegate
                    {
                        return Model.PreviousContextUrl;
                    },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "AdInstanceManagement",
                        ActionName = "Index"
                    }
                });
                // The same AdInstanceManagement.Index key as the fallback target is passed
                // together with the link.
                GetServiceActionConfiguration(new System.String[] {
                            "AdInstanceManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        /// <summary>
        /// Builds the main table's middle row with a single cell. ParentElement is read from
        /// _tblMainTable at this moment, so that table must already exist for the row to have a
        /// parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((_tblMainTableTrRowMiddle == null))
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddle.Controller = this;
                _tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                _tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
                // The cell collection is created before the child is built and added, because
                // calling Add on a null collection would throw.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Builds the middle row's only cell and places the form table inside it. It is normally
        /// reached from InitializeMainTableRowMiddleElement after _tblMainTableTrRowMiddle is set;
        /// if it is called earlier on its own, its ParentElement is null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
                _tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the Form table and adds its seven rows in this order: page title, search widget,
        /// first separator, title, search-friendly text, grid, second separator. Each initializer
        /// runs just before the Add that reads its field, so swapping a pair could add a null or
        /// change the row order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null);
                _tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                _tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                _tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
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

        /// <summary>
        /// The page title row holds one cell, and that cell holds the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// The span's help text, tooltip and text all come from the perspective placeholder helpers
        /// keyed by Title. The text helper also receives the span itself as its second argument.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.CssClass = "PageTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// The widget row holds one cell, which carries the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// The widget cell sets its parent from the widget row field, which
        /// InitializeMainTableRowMiddleCell1FormWidgetRowElement assigns before calling here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Builds the search widget and wires up its fields. The widget is stored in its field
        /// through v120, which is this, before the field initializers run. The property assignments
        /// below go through that field, so storing it later would make them dereference null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                // An empty wrapper is shared by help text and title. The title is replaced further
                // down with Search for Instances.
                StringValueWrapper v119 = new StringValueWrapper("");
                AdInstanceManagementBulkActionControllerGenerated v120 = this;
                // The constructor argument is the same sentence code that is later assigned to
                // BottomSectionTitleSentenceCode.
                MVCViewSearchWidget v121 = new MVCViewSearchWidget("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                v121.Controller = this;
                v121.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The widget is visible only while the model's CustomSearchMode value is false.
                // The delegate reads the model each time visibility is evaluated, so a change of
                // mode takes effect at the next evaluation.
                v121.IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    return !(Model.CustomSearchMode).Value.Value;
                });
                v121.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                v121.HelpText = v119;
                v121.Title = v119;
                v120._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = v121;
                // These calls come before the wiring below, which reads _txtAllWords2Search,
                // _btnGoButton, _lnkAdvancedSearch, _lnkCollapseFields, _btnSearchButton and the
                // field elements. Whatever these calls leave in those fields is what the widget
                // receives.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeContentElement();
                InitializeTargetURLElement();
                InitializeOwnerCompanyElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This overwrites the empty title assigned when the widget was created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Instances");
                // Simple search uses the all-words text box with the Go button. Advanced mode is
                // toggled and collapsed by the two links and submitted by the Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in the order name, content, target URL, owner
                // company, state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtContent);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTargetURL);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerCompany);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, which is a separate
                // element from the simple search box assigned above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
    }
}
