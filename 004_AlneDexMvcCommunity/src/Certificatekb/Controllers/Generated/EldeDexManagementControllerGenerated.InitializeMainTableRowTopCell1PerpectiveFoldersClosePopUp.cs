/*
 * Lazily builds part of a management page's view-element tree: a close button and a back link in
 * the top row's folder area, then the middle row, whose cell holds a form table topped by a search
 * widget. Each initializer checks its backing field for null and, only on that first call, creates
 * and configures the element, then calls its children's initializers and adds the results to its
 * own Cells or ChildElements collection. Parent fields are assigned before child initializers run,
 * because each child sets ParentElement by reading that field. Visibility and the redirect target
 * are supplied as delegates, so the model is read when they are evaluated rather than while the
 * tree is built.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel> {
        /// <summary>
        /// Builds the close button once; later calls stop at the null check and leave the existing
        /// button and its click trigger untouched.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)) {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three carry
                // the same "Close" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate () {
                        // Shown when the model marks the view as displayed in a pop-up, or when
                        // this is a support controller; with || the controller flag is not read
                        // once the first operand is true. Because the check sits in a delegate,
                        // neither value is read while the button is constructed.
                        return ((bool?)((this.Model.DisplayViewAsPopup.Value.Value
                                    || this.IsSupportController)));
                    }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = vw1,
                    Title = vw1,
                    Text = vw1,
                };
                // Only a Text of the format-wrapper kind gets the data-sentencevalues attribute.
                // Each of its values becomes a pair with an empty key and either the value or an
                // empty string when it has none; for values "A" and an unset one, the list is ("",
                // "A"), ("", "").
                if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in wrapper.Values) {
                        values.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string, string>(string.Empty, (val.HasValue ? val.Value : string.Empty)));
                    }
                    // The list is serialized with the library's HTML-attribute JSON helper, and
                    // assigning by key replaces any earlier value of that attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Adds a client-side call to CloseModalSupportView; because this sits inside the
                // null check, the trigger is added only once per button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        
        /// <summary>
        /// Builds the back link once, following the same pattern as the close button: construct,
        /// optional sentence-values attribute, then a click trigger.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)) {
                // This wrapper covers only HelpText and Title; Text gets its own builder wrapper
                // holding a single "Back" value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.EldeDexManagement.nullBrowser") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = vw,
                    Title = vw,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"),
                        }),
                    },
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate () {
                        // Always returns false, so the link never asks to open in a new window.
                        return false;
                    }),
                };
                // Same attribute step as for the close button, applied to the link's Text.
                if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in wrapper.Values) {
                        values.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string, string>(string.Empty, (val.HasValue ? val.Value : string.Empty)));
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking redirects to a referer URL; the Func means PreviousContextUrl is read
                // from the model when the trigger calls it, not during this setup.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
                    Controller = this,
                    Referer = new System.Func<Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper>(() => { 
                        return (this.Model.PreviousContextUrl); }
                    ),
                });
            }
        }
        
        /// <summary>
        /// Builds the middle row and its single cell. The row field is set before the cell
        /// initializer runs, so the cell's ParentElement points at this row rather than null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            if((_tblMainTableTrRowMiddle == null)) {
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                // Cells must exist before the Add below; the collection is created only on this
                // first build.
                _tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                // Adds whatever the cell field holds after its initializer; if an earlier call
                // already built the cell, that existing instance is added without being rebuilt.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the middle cell and nests the form table as its only child, using the same
        /// assign-parent-first order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if((_tblMainTableTrRowMiddleTdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the form table and fills ChildElements with six rows in a fixed order: widget
        /// row, first separator, title row, search-friendly text, grid row, second separator. Each
        /// initializer runs just before its Add so the field is populated when it is read;
        /// reordering these pairs changes the order in the collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            if((_tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                _tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Builds the widget row with a single cell, whose only child is the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The widget's ParentElement reads this cell field, which is already assigned at
                // this point.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Builds the search widget once and wires its fields, buttons and links into the widget's
        /// roles.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            if((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                // Empty placeholder for HelpText and Title; Title is replaced with the real
                // heading further down, while HelpText keeps this empty wrapper.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate () {
                        // Visible only when custom search mode is off; the delegate defers this
                        // read of the model until visibility is evaluated.
                        return ((bool?)((this.Model.CustomSearchMode.Value.Value == false)));
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = vw1,
                    Title = vw1,
                };
                // Every field, button and link is initialized before any wiring statement below,
                // because the wiring reads their backing fields; moving these calls after the
                // wiring would store whatever those fields held at that time, possibly null.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeUserDisplayNameElement();
                this.InitializeDocumentTypeElement();
                this.InitializeDocumentReferenceElement();
                this.InitializeDocumentUniqueIdentifierElement();
                this.InitializeLogDateFromElement();
                this.InitializeLogDateToElement();
                this.InitializeActionTypeElement();
                this.InitializeActionDescriptionElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // These sentence codes are split only for line length. Each one is the widget's Id
                // path with the "Community.Certificatekb.EldeDexManagement." prefix and a
                // section suffix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1" +
                    "_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1" +
                    "_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1" +
                    "_srchSearchWidgetTopSection";
                // Overwrites the empty Title set in the initializer; HelpText still refers to the
                // empty wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search Certificate Authority Logs");
                // Simple search pairs the all-words text field with the Go button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The advanced-search and collapse links, and the Search button, are handed to the
                // widget as roles separate from the simple-search pair.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                // Eight fields make up the bottom section, in the order added: user display name,
                // document type, document reference, unique identifier, log date from, log date
                // to, action type, action description.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserDisplayName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selDocumentType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDocumentReference);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDocumentUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbLogDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbLogDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selActionType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtActionDescription);
                // The top section holds one field, the advanced all-words text box, which is a
                // different element from the simple-search field assigned above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
    }
}
