/*
 * Lazily builds part of the view element tree for the publicity amendment bulk-action page: the
 * Cancel link in the top row, and the middle row holding a form table whose page title row and
 * search widget row are built out here. Each method first checks its backing field for null, so a
 * second call keeps the existing element and does nothing. Most methods create their element with
 * Controller, Id and ParentElement set, create an empty child collection, call the initializer for
 * the child, and then add the child's field to that collection. The parent's field is assigned
 * before its child initializer runs, because the child reads that field for its ParentElement. All
 * state lives in the controller's private element fields.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Web;
    using global::AlneDex.Mvc.Community.Tendering.Controllers;
    using global::AlneDex.Mvc.Community.Tendering.Models;
    using global::AlneDex.Mvc.Translator;
    using global::Fenlalio.CommonLibrary.Common.Constants;
    using global::Fenlalio.CommonLibrary.Common.Exceptions;
    using global::Fenlalio.CommonLibrary.Common.Helpers;
    using global::Fenlalio.CommonLibrary.Common.Resources;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Services;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the Cancel link in the top row's toolbar. Clicking it redirects to the model's
        /// previous context URL, with the PublicityAmendmentManagement Index action named as the
        /// fallback. ParentElement copies the toolbar field at the moment this runs, so the toolbar
        /// field must be set first for the link to get a parent.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Guard that makes repeated calls no-ops, so a link already built, with its click
            // trigger already added, is never rebuilt or given a second trigger.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Cancel" string.
                StringValueWrapper title = new StringValueWrapper("Cancel");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.lnkBack")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = title,
                    Title = title,
                    Text = title,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // Wrapped in a delegate, so the value is read when the wrapper is
                        // evaluated rather than fixed here; it always yields false, and the link
                        // opens in the same window.
                        return false;
                    }),
                };
                // Runs only when Text holds a format wrapper. Its argument values are then written
                // into the markup as a data-sentencevalues attribute, so the page carries the
                // arguments that belong to the text.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in formatWrapper.Values)
                    {
                        // Each argument becomes an entry with an empty Name, and an unset value
                        // becomes an empty string rather than null. For example, arguments "A" and
                        // one unset give the entries {Name:"", Value:"A"} and {Name:"", Value:""}.
                        sentenceValues.Add(new { Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The list is serialized by the helper meant for HTML attribute values,
                    // because the JSON goes inside an attribute rather than a script block.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Referer is a lambda, so PreviousContextUrl is read from the model when the
                // trigger runs, not when the link is built. FallBackAction holds a redirect to the
                // Index action of PublicityAmendmentManagement in this controller's area, kept by
                // this trigger as the alternative target.
                MVCViewElementRedirectToRefererTrigger lnkBackTrigger = new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PublicityAmendmentManagement",
                        ActionName = "Index",
                    },
                };
                // The trigger is appended to the link's OnClick collection; the null guard above
                // keeps it from being appended twice.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(lnkBackTrigger);
                // Passes the service action key of the fallback target,
                // PublicityAmendmentManagement.Index, together with the link to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string>()
                {
                        "PublicityAmendmentManagement.Index",
                }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        
        /// <summary>
        /// Builds the middle row of the main table, whose single cell holds the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((this._tblMainTableTrRowMiddle == null))
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };
                // The Cells collection has to exist before the child cell is added. The row field
                // is already assigned, so the cell initializer can use it as ParentElement.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the middle row's only cell. The cell field is assigned before the form
        /// initializer runs, so the form table gets this cell as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the form table with the CSS class "Form". The order of the Add calls sets the
        /// order of its rows: page title, search widget, first separator, title, search friendly
        /// text, grid, second separator. Each initializer runs just before its row is added, so the
        /// field it sets is filled by the time Add reads it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                };
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Builds the row that carries the page title; it has one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the title row's cell, whose single child is the page title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Builds the page title span. Its help text, tooltip and text all come from the
        /// perspective placeholder named "Title", through the three
        /// InitializePerspectivePlaceholder helpers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title"),
                };
                // The text is set after the span exists, because the value helper takes the span
                // itself as an argument.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Builds the row that holds the search widget; it has one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the widget row's single cell, styled "SingleTD", and adds the search widget as
        /// its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Builds the search widget. It first calls the initializers for its fields, buttons and
        /// links, then wires the fields those calls set into the widget's simple search, advanced
        /// toggle, top section and bottom section. These elements are attached through the widget's
        /// own properties, not through a ChildElements collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                // The empty wrapper serves only as the initial help text and title. Title is
                // replaced further down with the search caption, while HelpText stays empty.
                StringValueWrapper helpAndTitle = new StringValueWrapper("");
                // The constructor argument is the same sentence code that is assigned later to
                // BottomSectionTitleSentenceCode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Evaluated through a delegate, so visibility follows the model's
                        // CustomSearchMode each time it is read. The widget is shown only when
                        // that flag is false.
                        return !(this.Model.CustomSearchMode.Value.Value);
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = helpAndTitle,
                    Title = helpAndTitle,
                };
                // These initializers must run before the assignments below, because those
                // assignments read the fields these calls set. If an initializer left its field
                // null, the widget would receive null for that slot.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeCompanyIdElement();
                this.InitializeActivationDateElement();
                this.InitializeExpirationDateElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The title sentence code uses the PublicityAmendmentManagement key, while the
                // bottom and top section codes use the PublicityAmendmentManagementBulkAction
                // keys.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title given in the initializer with the search caption.
                // HelpText still refers to the empty wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Publicity Amendment");
                // Simple search pairs the all-words text box with the Go button. Advanced search
                // is toggled by the advanced search link and submitted with the Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in display order: company, activation date,
                // expiration date, state. Add appends, so the null guard above is what stops them
                // from being added twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpCompanyId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbActivationDate);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbExpirationDate);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words text box, which is kept apart
                // from the simple search box wired above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
    }
}
