/*
 * Lazily builds the view-element objects for part of the evaluation sheet management page and
 * stores each one in a controller field. The first method builds a "Save your search" link whose
 * click opens a modal dialog on the FolderEdit Create action; the dialog's callback points to this
 * controller's SaveSearchAjax action and carries the current search state. The other two methods
 * build a grid row and its single cell, and place the result list and the custom query grid in
 * that cell. Each method runs its body only while its field is null, so repeated calls reuse the
 * first instance. Parents must be created before their children, because each child copies its
 * parent field's value when it is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Defines the base class for controller EvaluationSheetManagementController, that is responsible for the management of the resources related with
    /// the base generic entity
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel> {
        
        /// <summary>
        /// This method initializes the view element LnkSaveSearch defined in the partial
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // 
            // _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch processing
            // 
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper instance is shared by the help text, the title and the text, so all
                // three show the same "Save your search" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __locExpr2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // The constructor key is the element path prefixed with the business line,
                // tendering area and controller; the Id set just below is the same path without
                // that prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_t" +
                            "blForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnk" +
                            "SaveSearch");
                // The link keeps a reference back to this controller.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendl" +
                    "ySearchTable_trRow1_tdButtons_lnkSaveSearch";
                // This copies whatever the buttons cell field holds at this moment. If that cell
                // has not been initialized yet, the link is left with a null parent. A later call
                // will not correct it, because the null guard skips this whole block once the link
                // exists.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = __locExpr2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = __locExpr2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = __locExpr2;
                // A delegate wrapper is used instead of a constant, so the value is produced when
                // it is read; here it always yields false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                    return false;
                });
                // This runs only when the text is a format wrapper. Each placeholder value becomes
                // an object with an empty type and its value; a placeholder with no value
                // contributes an empty string. For example, values "A" and an unset one give two
                // entries, with values "A" and "". The list is serialized into the
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> textPlaceHolder = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper txtSearchReadable = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> txtPlaceHolder in txtSearchReadable.Values) {
                        textPlaceHolder.Add(new { 
                                    type = "", 
                                    value = (txtPlaceHolder.HasValue ? txtPlaceHolder.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textPlaceHolder);
                }
                // 
                // OnClick/Trigger0 processing
                // 
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger mVCViewTrigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                // Dialog settings: id CreateModal, width 500, height 175. It can be closed with
                // Esc or by clicking the modal, has no title, and shows scroll bars on both the
                // dialog and its iframe.
                mVCViewTrigger1.ModalDialogId = "CreateModal";
                mVCViewTrigger1.DialogHeight = 175;
                mVCViewTrigger1.DialogWidth = 500;
                mVCViewTrigger1.ScrollBar = true;
                mVCViewTrigger1.EscClose = true;
                mVCViewTrigger1.ModalClose = true;
                mVCViewTrigger1.ShowTitle = false;
                mVCViewTrigger1.IframeScrollBar = true;
                mVCViewTrigger1.AreaName = "Common";
                mVCViewTrigger1.ControllerName = "FolderEdit";
                mVCViewTrigger1.ActionName = "Create";
                // The callback URL is built from the model key, this controller's area, the
                // EvaluationSheetManagement controller name and the SaveSearchAjax action. Model
                // and its ModelKey must therefore be set before this method runs.
                mVCViewTrigger1.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EvaluationSheetManagement", "SaveSearchAjax", false);
                // The callback arguments mix three kinds of value. Model values such as
                // perspective, page number, indexes, paging style, order parameter and
                // search-executed flag are converted with ToString now, so they are a snapshot
                // taken when the link is built. Form fields are passed as lambdas that return the
                // element, so the element is looked up later rather than captured here.
                // displayAdvancedParams is a literal JavaScript expression that tests whether the
                // advanced search row is visible; it is marked to skip encoding and commas. The
                // chain also dereferences Model.SearchCriteria.Value, which must be present.
                mVCViewTrigger1.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    // The argument names here are the parameter names sent to the
                                    // callback action, so renaming one changes what the callback
                                    // receives.
                                    Name = "perspective", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "initAction", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "docUniqueIdentifier", 
                                    Value = this.Model.DocUniqueIdentifier}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "allWords2Search", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => _txtAllWords2SearchAdvanced}}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "pageNumber", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "startIndex", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "endIndex", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "currentPagingStyle", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "displayAdvancedParams", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true}, 
                                    AvoidEncode = true}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "orderParam", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "searchExecuted", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "uniqueIdentifier", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => _txtUniqueIdentifier}}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "name", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => _txtName}}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "createDateFrom", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => _dtmbCreateDateFrom}}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "createDateTo", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => _dtmbCreateDateTo}}});
                // Attaching the trigger to OnClick is what makes a click on the link open the
                // dialog.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(mVCViewTrigger1);
                // The identifier "FolderEdit.Create" matches the controller and action of the
                // dialog trigger. It is passed to the base method together with the finished link.
                base.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// This method initializes the view for row parent element TrGridRow defined in the partial
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            // 
            // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow processing
            // 
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                // The row is assigned to its field before its cell is built. The cell reads this
                // field as its parent, so reversing the order would leave the cell with a null
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // The row's parent is the form table field as it stands now; it is null if the
                // form has not been initialized first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection has to exist before the Add below, which would otherwise
                // fail on a null collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // 
                // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow InitializeChildRowCells
                // 
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // This adds whatever the cell field holds after the call above. Because that call
                // is guarded, a cell that already exists is reused as it is, including whatever
                // parent it was given when it was first built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// This method initializes the view for row cell element TdCell1 defined in the partial
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            // 
            // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 processing
            // 
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                // The cell is stored in its field first, so the child initializers called below
                // can find it as their parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                // The SingleTD class is the only styling this cell sets.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                // This takes the row field as the parent. The row method assigns that field before
                // it calls this one, so the parent is set when the cell is built through the row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // The child collection is created before the two Add calls; their order fixes the
                // collection order, with the result list first and the custom query grid second.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // 
                // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 InitializeChildRowCells
                // 
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // This adds the result list field as filled by the call above; if that field were
                // still null, a null entry would be added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // 
                // InitializeRow_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_InitializeChildComponents
                // 
                this.InitializeCustomQueryResultGridElement();
                // The custom query grid is a separate controller field, not part of the table
                // path, and it is added to the same cell after the result list.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
