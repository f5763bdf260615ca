/*
 * Builds part of the view element tree for the password policy bulk-action page on demand: a back
 * link in the top row, and the middle row whose cell holds the form table with its page-title and
 * search-widget rows. Each Initialize method creates its element only while its backing field is
 * null and stores it there. It then calls the initializers for its children and adds them to its
 * own collection, so the tree is assembled top-down and an element is not rebuilt while its field
 * stays set. Parents are stored in their fields before their children are built, because the
 * children read those fields as their ParentElement. The search widget initializer runs a series
 * of field initializers and then wires the resulting fields into the widget's sections, so those
 * calls must come first.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Resources;
    using System.Web.Mvc;

    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes repeated calls reuse the existing link, so its OnClick triggers
            // and attributes are not added a second time.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                // The constructor argument is a sentence code, while the Text, Title and HelpText
                // shown here are fixed strings. OpenInNewWindow is a lambda that always yields
                // false, so the link opens in the current window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = new StringValueWrapper("Cancel"),
                    Title = new StringValueWrapper("Cancel"),
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This runs only when the link text is a format wrapper. It then copies each of
                // the wrapper's values, in order, into a list of Snippet/Value pairs that are
                // serialized onto the element.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> w in wrapper.Values)
                    {
                        // A value whose HasValue is false becomes an empty string. For example,
                        // two wrapped values "x" and an unset one give
                        // [{Snippet:"",Value:"x"},{Snippet:"",Value:""}].
                        values.Add(
                            new 
                            {
                                Snippet = string.Empty,
                                Value = w.HasValue ? w.Value : string.Empty
                            });
                    }

                    // The list is serialized for use inside an HTML attribute and stored under the
                    // data-sentencevalues key. Any earlier value under that key is replaced.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The Referer lambda reads Model.PreviousContextUrl when the trigger runs, not
                // when the link is built, so it sees the model as it is at click time. The
                // PasswordPolicyManagement controller's Index action in this area is supplied as
                // FallBackAction.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PasswordPolicyManagement",
                        ActionName = "Index"
                    }
                });

                // Passes the action key "PasswordPolicyManagement.Index", the same controller and
                // action as the fallback redirect, together with the finished link. This happens
                // after its triggers are attached.
                GetServiceActionConfiguration(
                    new List<string>
                    { 
                        "PasswordPolicyManagement.Index" 
                    }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((_tblMainTableTrRowMiddle == null))
            {
                // The row is assigned to its field before the cell initializer runs. That
                // initializer sets ParentElement from this field, so building the cell first would
                // leave its parent null.
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                // The collection must exist before the Add below. The child initializer only fills
                // the cell field and does not add it to the row.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Same pattern one level down: create the cell, give it an empty child collection, then
        /// build the form table and add it as the cell's only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                // The form table is stored before its rows are built, so each row's ParentElement
                // points to it.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                // Rows are added in call order, which sets their order in the form: page title,
                // search widget, first separator, title, search-friendly text, grid, then the
                // second separator. Reordering these pairs reorders the rendered rows.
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

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null))
            {
                // Holds the single cell that carries the page title span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };
                // The child collection must exist before the title span is added to it below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null))
            {
                // HelpText and Title come from the placeholder helpers keyed by "Title". Text is
                // set separately afterwards because its helper needs the span instance itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };
                // The span is passed to the helper along with the "Title" key, and the returned
                // value becomes the span's text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
            {
                // The row is stored before its cell is built so the cell's ParentElement refers to
                // this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
            {
                // This cell takes the SingleTD CSS class and holds only the search widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // The collection is created first; the widget initializer fills only its own
                // field, and it is added here afterwards.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                // The IsVisible lambda reads Model.CustomSearchMode each time it is evaluated, so
                // the widget is shown only while that flag's value is false. The constructor
                // argument is the bottom-section sentence code, the same string assigned to
                // BottomSectionTitleSentenceCode below.
                MVCViewSearchWidget ths = new MVCViewSearchWidget("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = new StringValueWrapper(string.Empty),
                    Title = new StringValueWrapper(string.Empty)
                };
                // The widget is placed in its field before the field initializers run, so any of
                // them that read this field see the widget rather than null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = ths;
                // These calls are expected to populate the text, select, lookup, button and link
                // fields used in the wiring below. Moving them after the wiring would hand the
                // widget whatever those fields held beforehand.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializePolicyNameElement();
                InitializePortalElement();
                InitializeMarketplaceElement();
                InitializeCompanyElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Sentence codes for the widget title and its two sections are set after the field
                // initializers, followed by the display strings and the field references.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title given in the object initializer; HelpText stays
                // empty.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for password policies");
                // The simple search pairs the all-words text field with the Go button. The
                // advanced mode uses its own Search button and toggle and collapse links.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in this order, which is the order they appear:
                // policy name, portal, marketplace, company lookup, state. Nothing is cleared
                // beforehand, so the null guard above is what keeps these from being added twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPolicyName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selPortal);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selMarketplace);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpCompany);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words text field, separate from the
                // simple search field used above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
    }
}
