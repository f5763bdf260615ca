/*
 * Builds, on first use only, part of a controller's page element tree: a "Save your search" link
 * in the friendly-search buttons cell, and a grid row whose single cell holds two grids. Each
 * initializer checks its backing field for null, creates the element, sets its controller, id and
 * parent, and stores it in the field. It then builds and attaches its children. Because a child
 * reads its parent's field to set its own ParentElement, a parent's field is stored before its
 * child initializers run. The link's click opens a modal dialog whose callback receives the
 * current search state and form values.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Info;
    using Fenlalio.CommonLibrary.Services.Contracts.Reference;
    using Fenlalio.CommonLibrary.Services.Contracts.Optional;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    
    
    public abstract partial class EvaluationSystemManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
    {
        
        /// <summary>
        /// Creates the save-search link once and wires a click trigger to it. It reads the
        /// buttons-cell field as its parent, so that cell should be initialized before this runs;
        /// only the field's current value is used.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes repeated calls do nothing, so the link and its trigger are
            // never added twice.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // A single wrapper is shared by the help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper linkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated.EvaluationSystemManagementControllerGenerated local = this;
                // The constructor key is the dotted area, controller and page prefix followed by
                // the same underscore path that is used as the Id below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tmpLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMidd" +
                        "le_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_t" +
                        "dButtons_lnkSaveSearch");
                tmpLnkSaveSearch.Controller = this;
                tmpLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySea" +
                    "rchTable_trRow1_tdButtons_lnkSaveSearch";
                // ParentElement takes whatever the buttons-cell field holds at this moment; if
                // that cell is built later, this link keeps the earlier value.
                tmpLnkSaveSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                tmpLnkSaveSearch.HelpText = linkText;
                tmpLnkSaveSearch.Title = linkText;
                tmpLnkSaveSearch.Text = linkText;
                // The delegate is evaluated whenever the value is read and always yields false, so
                // the link never opens a new window.
                tmpLnkSaveSearch.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate {
                    return false;
                });
                // The new link is stored in its field before the remaining setup; the lines below
                // read and update it through that field.
                local._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = tmpLnkSaveSearch;
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty k and the value as v, and a value that has no
                // content becomes an empty string. For example, values "x" and an empty one give
                // two entries, with v "x" and v "". The list is serialized into the
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper wrapper))
                {
                    System.Collections.Generic.List<object> naf = new System.Collections.Generic.List<object>();
                    foreach (IValueWrapper<string> nextValue in wrapper.Values)
                    {
                        naf.Add(new {
                                    k = string.Empty, 
                                    v = (nextValue.HasValue ? nextValue.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(naf);
                }
                // The trigger opens the Common area's FolderEdit Create page in the "CreateModal"
                // dialog, 500 wide and 175 high. Esc or a click on the modal overlay closes it,
                // and no title is shown.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger tmpTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                tmpTrigger.ModalDialogId = "CreateModal";
                tmpTrigger.DialogHeight = 175;
                tmpTrigger.DialogWidth = 500;
                tmpTrigger.ScrollBar = true;
                tmpTrigger.EscClose = true;
                tmpTrigger.ModalClose = true;
                tmpTrigger.ShowTitle = false;
                tmpTrigger.IframeScrollBar = true;
                tmpTrigger.AreaName = "Common";
                tmpTrigger.ControllerName = "FolderEdit";
                tmpTrigger.ActionName = "Create";
                // The callback URL is built from the model key and this controller's area, and
                // targets the SaveSearchAjax action here. The dialog calls back to that URL with
                // the arguments below.
                tmpTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EvaluationSystemManagement", "SaveSearchAjax", false);
                // There are two kinds of arguments. StringValueWrapper arguments call ToString on
                // model values now, so they hold the perspective, paging and ordering state from
                // the moment the link was built. Form-element arguments hold lambdas, so the
                // referenced field is read only when the value is needed, and those elements may
                // be initialized after this method. SearchCriteria.Value is read here, so it must
                // have a value at this point.
                tmpTrigger.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        // The displayAdvancedParams argument is a literal jQuery
                                        // expression, and it is neither encoded nor comma-escaped.
                                        // The browser evaluates it at click time to report whether
                                        // the advanced search row is visible.
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "allWords2Search", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtAllWords2SearchAdvanced}}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "pageNumber", 
                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "startIndex", 
                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "endIndex", 
                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "currentPagingStyle", 
                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "displayAdvancedParams", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                AvoidCommas = true}, 
                                        AvoidEncode = true}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "orderParam", 
                                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "searchExecuted", 
                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "templateName", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtTemplateName}}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "description", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtDescription}}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "templateSharingType", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._selTemplateSharingType}}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "associatedMarketCode", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtAssociatedMarketCode}}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        Name = "state", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._selState}}});
                // The link click is tied to the modal trigger by adding the trigger to the link's
                // OnClick collection.
                tmpLnkSaveSearch.OnClick.Add(tmpTrigger);
                // The link is passed together with the "FolderEdit.Create" key, which matches the
                // controller and action that the trigger opens.
                GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, tmpLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the grid row once under the form table and fills it with its single cell. It
        /// reads the form-table field as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                // The alias is used only to store the new row into its field.
                AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated.EvaluationSystemManagementControllerGenerated local1 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tmpTrGridRow.Controller = this;
                tmpTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                tmpTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The row must be stored before its cell is initialized, because the cell reads
                // this field as its ParentElement.
                local1._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = tmpTrGridRow;
                // The Cells collection is created before the cell is added, so the Add below has a
                // collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer has its own null guard. If the cell was already built, it
                // is reused, and it is still added to this new row's collection.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the grid row's single cell and places both grids inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated.EvaluationSystemManagementControllerGenerated local2 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmpTdCell1.Controller = this;
                tmpTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                // The cell is given the SingleTD CSS class.
                tmpTdCell1.CssClass = "SingleTD";
                tmpTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // The cell is stored before its children are built, so the grid initializers can
                // find it as their parent.
                local2._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = tmpTdCell1;
                // The child collection is created before either grid is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The result-list grid is added first and the custom query grid second, so they
                // appear in that order in the cell's children.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid's field name does not follow this cell's path, but the
                // grid is still attached here as the cell's second child.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
