/*
 * Builds, on first call only, part of a view's element tree: a close button and a back link inside
 * the top row's folder toolbar, then the middle table row whose cell holds a form table with a
 * search widget and further rows. Each Initialize method creates its element only while its
 * backing field is null, sets Controller, Id and ParentElement, then calls its children's
 * initializers and adds the resulting fields to its own collection in display order. A child takes
 * its ParentElement from the parent's field at construction, so the parent's initializer must run
 * first. Visibility and the back link's target are delegates that read the model when invoked, not
 * when the tree is built.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel> {
        
        /// <summary>
        /// Creates the close button lazily, so repeated calls leave the existing button and its
        /// single click trigger untouched. The same wrapper is shared by HelpText, Title and Text,
        /// so all three show the same text. Visibility is true when the model says the view is
        /// shown as a popup or when IsSupportController is set; either condition alone is enough.
        /// ParentElement is read from the toolbar field at this moment, so if this runs before the
        /// toolbar exists, the button keeps a null parent and is not rebuilt later.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            StringValueWrapper localizedTextCurly1 = new StringValueWrapper("Close");
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Advertising.AdInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            return ((bool?)(this.Model.DisplayViewAsPopup.Value.Value 
                                        || this.IsSupportController));
                        }),
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = localizedTextCurly1,
                        Title = localizedTextCurly1,
                        Text = localizedTextCurly1,
                    };
                // The attribute is written only when Text is a format wrapper. Each part becomes a
                // pair with an empty Key and the part's value, or an empty string when the part
                // has no value. For example, two parts, one holding "A" and one empty, serialize
                // as two objects with Values "A" and "" into data-sentencevalues.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> includedValuesCurly2 = new List<object>();
                    StringFormatValueWrapper tbtbCurly3 = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> tbtbCurly4 in tbtbCurly3.Values) {
                        includedValuesCurly2.Add(new { Key = string.Empty, Value = (tbtbCurly4.HasValue ? tbtbCurly4.Value : string.Empty) });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(includedValuesCurly2);
                }
                // Adding the trigger inside the null check keeps it from being appended again on a
                // later call; the click calls the client-side CloseModalSupportView function.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView",
                        });
            }
        }
        
        /// <summary>
        /// Creates the back link lazily, with the same null-check rule as the close button.
        /// HelpText and Title share one wrapper, while Text is a separate builder wrapper with a
        /// single "Back" part. This link has no IsVisible delegate, unlike the close button beside
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            StringValueWrapper localizedTextCurly5 = new StringValueWrapper("Back");
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdInstanceManagement.nullBrowser") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = localizedTextCurly5,
                        Title = localizedTextCurly5,
                        Text = new StringBuilderValueWrapper() {
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                            new StringValueWrapper("Back"),
                                        }),
                            },
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                            // The delegate always returns false, so the link never asks to open in
                            // a new window.
                            return false;
                        }),
                    };
                // The same sentence-values step as for the close button. Here Text was just set to
                // a builder wrapper, and the attribute is written only if that object is also a
                // format wrapper.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> includedValuesCurly6 = new List<object>();
                    StringFormatValueWrapper tbtbCurly7 = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> tbtbCurly8 in tbtbCurly7.Values) {
                        includedValuesCurly6.Add(new { Key = string.Empty, Value = (tbtbCurly8.HasValue ? tbtbCurly8.Value : string.Empty) });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(includedValuesCurly6);
                }
                // On click, the link redirects to a referer URL. The URL comes from the method
                // below through a Func, so it is read from the model when the trigger calls it,
                // not when the link is built.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                            Controller = this,
                            Referer = new Func<UrlValueWrapper>(this.get_MainView_MainForm_MainTable_TrRowTop_tdCell1_tbPerpectiveFolders_lnkBack__OnClick_Referer_AnonymousMethod),
                        });
            }
        }
        
        /// <summary>
        /// Supplies the back link's redirect target. It returns the model's PreviousContextUrl as
        /// it is, with no fallback in this method if that value is empty.
        /// </summary>
        private UrlValueWrapper get_MainView_MainForm_MainTable_TrRowTop_tdCell1_tbPerpectiveFolders_lnkBack__OnClick_Referer_AnonymousMethod() {
            return this.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// Builds the middle row of the main table and its single cell. The row's parent is the
        /// main table field as it stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            if ((this._tblMainTableTrRowMiddle == null)) {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle",
                        ParentElement = this._tblMainTable,
                    };
                // A new cell collection replaces any existing one. This happens only on the first
                // build, so the cell added next is the only one in it.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add so that the field it fills is set
                // when it is added. The cell also reads this row's field as its parent, and that
                // field was assigned just above.
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the middle row's only cell and puts the form table inside it, following the usual
        /// order: create the element, make a new child collection, initialize the child, then add
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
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
        /// Builds the form table and adds its six rows in display order: widget row, first
        /// separator, title row, search-friendly text row, grid row and second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                        CssClass = "Form",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                    };
                // Each child initializer is called right before its Add. That way, each child
                // finds this table in its parent field, and the Add receives the field the
                // initializer just set, or the existing element if it was built earlier.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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
        /// Builds the row that holds the search widget, with one cell created by the next
        /// initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {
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
        /// Builds the single cell that hosts the search widget and gives it the SingleTD CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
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
        /// Builds the search widget lazily, then creates its sub-elements and wires them into its
        /// slots. HelpText keeps the wrapper created here, while Title is replaced further down.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            StringValueWrapper localizedTextCurly9 = new StringValueWrapper("");
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                // The constructor receives the bottom-section sentence code, while the Id ends in
                // srchSearchWidget. The same two codes are set again below as
                // BottomSectionTitleSentenceCode and TitleSentenceCode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            // The widget is visible only while the model's CustomSearchMode flag
                            // is false, so turning custom search on hides this widget.
                            return ((bool?)(!this.Model.CustomSearchMode.Value.Value));
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = localizedTextCurly9,
                        Title = localizedTextCurly9,
                    };
                // The assignments below read fields such as _txtAllWords2Search, _btnGoButton and
                // _lnkAdvancedSearch, so these initializer calls have to come first. If a call is
                // moved after the assignments, or left out, that widget slot gets whatever the
                // field held before, possibly null.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeNameElement();
                this.InitializeContentElement();
                this.InitializeTargetURLElement();
                this.InitializeOwnerCompanyElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // Sentence codes for the title, bottom section and top section. They follow the
                // pattern of the widget's Id plus a section suffix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the title wrapper set in the initializer, so the widget shows "Search
                // for Instances" while HelpText stays unchanged.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Instances");
                // The simple search uses one text field and the Go button. The advanced mode is
                // opened by a toggle link, can be collapsed by a second link, and runs through a
                // separate Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section fields are added in this order, which sets their display
                // sequence: name, content, target URL, owner company, then the state selector.
                // Each Add runs only on the widget's first build, so the fields are not appended
                // twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtContent);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTargetURL);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtOwnerCompany);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds a single field, the advanced all-words search box. It is
                // separate from the simple search field set as SimpleSearchField above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
    }
}
