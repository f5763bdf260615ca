/*
 * Builds the view elements of a buyer dossier management screen on first use: a remove button that
 * posts the selected grid rows to a server action, and the title row of the main form table with
 * one cell holding five title spans. Each Initialize method returns at once if its backing field
 * is already set. Otherwise it creates the element, sets its controller, id, parent and texts, and
 * stores it in that field. Container methods store themselves before calling their children's
 * initializers, so each child's ParentElement reads a field that is already filled. Children are
 * then added in a fixed order, and visibility of some spans is tied to the controller's Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.CommonBusiness.Mvc.Controls;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.CommonBusiness.Services.Contracts.Enums;
    using AlneDex.CommonBusiness.Services.Contracts.Services;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// The base controller class. This class contains properties for all existing identifiers of the elements associated with this controller.
    /// </summary>
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel> {
        
        /// <summary>
        /// Because of the null check, a second call leaves the existing button and its OnClick
        /// triggers untouched, so the trigger is never added twice. The parent is read from the
        /// Cell2 field, which this method does not create; if that field is still null, the
        /// button's ParentElement stays null.
        /// </summary>
        public virtual void InitializeRemovePublishedUserCodeButtonElement() {
            if ((this._btnRemovePublishedUserCodeButton == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three report
                // the same "Remove" string.
                StringValueWrapper __tmp_placeHolder_0 = new StringValueWrapper("Remove");
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                // The constructor argument is a dotted string distinct from the short Id set
                // below; the two title-row elements created with null follow the same pattern
                // without it.
                MVCViewButton __tmp_element_2 = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.btnRemovePublishedUserCodeButton");
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "btnRemovePublishedUserCodeButton";
                __tmp_element_2.ParentElement = this._tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2;
                __tmp_element_2.HelpText = __tmp_placeHolder_0;
                __tmp_element_2.Title = __tmp_placeHolder_0;
                __tmp_element_2.Text = __tmp_placeHolder_0;
                // The button is stored in its field before the Text check, and every later step
                // reads it back through that field.
                __tmp_this_1._btnRemovePublishedUserCodeButton = __tmp_element_2;
                // This block runs only when Text is a StringFormatValueWrapper. For each format
                // value it adds an object with an empty isAttr and the value, using string.Empty
                // when HasValue is false. For example, values "A" and an empty wrapper give two
                // entries whose values are "A" and "". The list is then serialized into the
                // data-sentencevalues attribute.
                if ((this._btnRemovePublishedUserCodeButton.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __tmp_list_3 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __tmp_formatWrapper_4 = (this._btnRemovePublishedUserCodeButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __tmp_itemValueWrapper_5 in __tmp_formatWrapper_4.Values) {
                        __tmp_list_3.Add(new { isAttr = "", value = ((__tmp_itemValueWrapper_5.HasValue ? __tmp_itemValueWrapper_5.Value : string.Empty)) });
                    }
                    this._btnRemovePublishedUserCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmp_list_3);
                }
                // The trigger is appended to the button's existing OnClick collection rather than
                // replacing it, so triggers added elsewhere are kept.
                MVCViewElementTriggerCollection __tmp_onClickTriggers_6 = this._btnRemovePublishedUserCodeButton.OnClick;
                {
                    // The call goes to the RemovePublishedUserCode action of the
                    // BuyerDossierManagement controller in AREA_NAME as an ajax POST. BlockForm is
                    // set for the duration of the call.
                    MVCViewElementCallActionTrigger __tmp_trigger_7 = new MVCViewElementCallActionTrigger();
                    __tmp_trigger_7.AreaName = AREA_NAME;
                    __tmp_trigger_7.ControllerName = "BuyerDossierManagement";
                    __tmp_trigger_7.ActionName = "RemovePublishedUserCode";
                    __tmp_trigger_7.UseAjax = true;
                    __tmp_trigger_7.BlockForm = true;
                    __tmp_trigger_7.Method = System.Web.Mvc.HttpVerbs.Post;
                    // The single argument carries the selection of the grid whose id comes from
                    // GetId("grdSelectedPublishedUserCode"). MultiSelection lets several selected
                    // rows be sent in one request.
                    __tmp_trigger_7.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    Name = "grdSelectedPublishedUserCodeSelection",
                                    Value = new MVCViewSelectionArgumentValue {
                                        GridId = this.GetId("grdSelectedPublishedUserCode"),
                                        MultiSelection = true}}});
                    __tmp_onClickTriggers_6.Add(__tmp_trigger_7);
                    // The service action name and the button are passed together to
                    // GetServiceActionConfiguration. Its return value is discarded, so anything it
                    // does to the button happens inside that call.
                    this.GetServiceActionConfiguration(new string[] {
                                "BuyerDossierManagement.RemovePublishedUserCode"}, this._btnRemovePublishedUserCodeButton);
                }
            }
        }
        
        /// <summary>
        /// The row is stored in its field before its cell is initialized, so the cell's
        /// ParentElement resolves to this row instead of null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                MVCViewTableRow __tmp_element_2 = new MVCViewTableRow(null);
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                __tmp_element_2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                __tmp_this_1._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = __tmp_element_2;
                // Cells must exist before the Add below; a new collection is created here, so the
                // row starts with only the one cell added in this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// The cell gets the GridTitle CSS class. Its spans are added in this order:
        /// advanced-search title, quick-search title, filtering-over text, grid title, grid title
        /// end. Rendering order follows these Add calls, so changing the order here changes the
        /// title layout.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)) {
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                MVCViewTableCell __tmp_element_2 = new MVCViewTableCell(null);
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                __tmp_element_2.CssClass = "GridTitle";
                __tmp_element_2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                __tmp_this_1._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = __tmp_element_2;
                // The collection is created after the cell is stored and before any child is
                // initialized, so each child can be added as soon as it exists.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// This span shows "SEARCH RESULTS (" as its text, tooltip and help text, and is visible
        /// only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)) {
                StringValueWrapper __tmp_placeHolder_0 = new StringValueWrapper("SEARCH RESULTS (");
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                MVCViewSpan __tmp_element_2 = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // IsVisible wraps a delegate instead of a fixed value, and the delegate reads the
                // Model each time it runs. The comparison with true yields true only when
                // SearchExecuted's inner value is true.
                __tmp_element_2.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate {
                            return ((this.Model.SearchExecuted.Value.Value == true));
                        });
                __tmp_element_2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                __tmp_element_2.HelpText = __tmp_placeHolder_0;
                __tmp_element_2.Title = __tmp_placeHolder_0;
                __tmp_element_2.Text = __tmp_placeHolder_0;
                __tmp_this_1._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = __tmp_element_2;
                // This is the same sentence-values step as for the button: it runs only for a
                // StringFormatValueWrapper, and a missing value becomes an empty string.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __tmp_list_3 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __tmp_formatWrapper_4 = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __tmp_itemValueWrapper_5 in __tmp_formatWrapper_4.Values) {
                        __tmp_list_3.Add(new { isAttr = "", value = ((__tmp_itemValueWrapper_5.HasValue ? __tmp_itemValueWrapper_5.Value : string.Empty)) });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmp_list_3);
                }
            }
        }
        
        /// <summary>
        /// This span uses the same SearchExecuted condition as the advanced-search title, so the
        /// two are shown or hidden together. Only its text, "SEARCH RESULTS FOR", differs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)) {
                StringValueWrapper __tmp_placeHolder_0 = new StringValueWrapper("SEARCH RESULTS FOR");
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                MVCViewSpan __tmp_element_2 = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // The visibility delegate is separate from the advanced-search span's, though it
                // tests the same Model value.
                __tmp_element_2.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate {
                            return ((this.Model.SearchExecuted.Value.Value == true));
                        });
                __tmp_element_2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                __tmp_element_2.HelpText = __tmp_placeHolder_0;
                __tmp_element_2.Title = __tmp_placeHolder_0;
                __tmp_element_2.Text = __tmp_placeHolder_0;
                __tmp_this_1._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = __tmp_element_2;
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __tmp_list_3 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __tmp_formatWrapper_4 = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __tmp_itemValueWrapper_5 in __tmp_formatWrapper_4.Values) {
                        __tmp_list_3.Add(new { isAttr = "", value = ((__tmp_itemValueWrapper_5.HasValue ? __tmp_itemValueWrapper_5.Value : string.Empty)) });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmp_list_3);
                }
            }
        }
        
        /// <summary>
        /// This span adds the FilteringOver CSS class to the shared visibility rule. Its fixed
        /// prefix "Filtering over: " appears in all three text properties.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)) {
                StringValueWrapper __tmp_placeHolder_0 = new StringValueWrapper("Filtering over: ");
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                MVCViewSpan __tmp_element_2 = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                __tmp_element_2.CssClass = "FilteringOver";
                // Like the other search spans, this one is hidden until SearchExecuted holds true.
                __tmp_element_2.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate {
                            return ((this.Model.SearchExecuted.Value.Value == true));
                        });
                __tmp_element_2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                __tmp_element_2.HelpText = __tmp_placeHolder_0;
                __tmp_element_2.Title = __tmp_placeHolder_0;
                __tmp_element_2.Text = __tmp_placeHolder_0;
                __tmp_this_1._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = __tmp_element_2;
                // When the text is a format wrapper, its values are serialized into
                // data-sentencevalues exactly as for the other spans.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __tmp_list_3 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __tmp_formatWrapper_4 = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __tmp_itemValueWrapper_5 in __tmp_formatWrapper_4.Values) {
                        __tmp_list_3.Add(new { isAttr = "", value = ((__tmp_itemValueWrapper_5.HasValue ? __tmp_itemValueWrapper_5.Value : string.Empty)) });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmp_list_3);
                }
            }
        }
        
        /// <summary>
        /// Unlike the other spans, this one has no fixed text and no visibility rule. Its help
        /// text, tooltip and text all come from the perspective placeholder methods keyed by
        /// "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)) {
                BuyerDossierManagementControllerGenerated __tmp_this_1 = this;
                // A null constructor argument is used here, unlike the three search spans.
                MVCViewSpan __tmp_element_2 = new MVCViewSpan(null);
                __tmp_element_2.Controller = this;
                __tmp_element_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                __tmp_element_2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                __tmp_element_2.HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle");
                __tmp_element_2.Title = this.InitializePerspectivePlaceholderToolTip("GridTitle");
                // The span is stored before its Text is set, because the placeholder call below
                // takes the stored element as an argument.
                __tmp_this_1._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = __tmp_element_2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // This repeats the previous call with the same key and element and discards the
                // result, so any effect comes from work done inside
                // InitializePerspectivePlaceholderValue on the element.
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
    }
}
