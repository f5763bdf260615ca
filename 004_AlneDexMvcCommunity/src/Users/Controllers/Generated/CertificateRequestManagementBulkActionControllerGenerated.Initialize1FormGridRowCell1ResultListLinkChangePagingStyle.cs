/*
 * Lazily builds part of the view tree for the certificate-request bulk-action page: the grid's
 * link that changes the paging style, a separator row in the form table, and the main table's
 * bottom row with its toolbar. Each Initialize method creates its element only while its field is
 * still null, then sets Controller, Id and ParentElement. For containers it creates the child
 * collection, calls the child's Initialize method, and adds the now-assigned field. Repeated calls
 * do nothing, so a parent can call a child initializer without tracking state. ParentElement
 * copies the parent field's current reference, so the parent must be built first or it stays null.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Security.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    
    
    /// <summary>
    /// Defines the <cref>CertificateRequestManagementBulkActionControllerGenerated</cref> controller generated.
    /// </summary>
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel> {
        
        /// <summary>
        /// Initializes element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
            // The null guard makes the method idempotent: the link, its click trigger and its
            // service configuration are set up once per controller instance, so a second call
            // cannot add a duplicate OnClick trigger.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption always show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper changePagingStyleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                // Both IsVisible and OpenInNewWindow are delegates that return constants, so this
                // link is always visible and opens in the same window. The grid field must already
                // be assigned, because ParentElement takes its value here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") 
                        {
                            Controller = this, 
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                                return true;
                            }), 
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                            HelpText = changePagingStyleText, 
                            Title = changePagingStyleText, 
                            Text = changePagingStyleText, 
                            OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                                return false;
                            })};
                // The JSON attribute is written only when Text is a StringFormatValueWrapper; for
                // any other wrapper type the link gets no data-sentencevalues attribute.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> sentencesValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempVar = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each wrapped value gives exactly one entry, and a value whose HasValue is
                    // false becomes an empty string. For example, values "A" and an unset one give
                    // [{label:"",value:"A"},{label:"",value:""}]; the label is always empty.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in tempVar.Values) {
                        sentencesValues.Add(new {
                                    label = string.Empty, 
                                    value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into text placed in the
                    // data-sentencevalues HTML attribute of the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
                // A click posts through Ajax to the ChangePagingStyle action of
                // CertificateRequestManagementBulkAction in AREA_NAME, with BlockForm set. The
                // arguments carry the current search and paging state so that the action can
                // rebuild the same result list under the other paging style.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger 
                                {
                                    AreaName = AREA_NAME, 
                                    ControllerName = "CertificateRequestManagementBulkAction", 
                                    ActionName = "ChangePagingStyle", 
                                    UseAjax = true, 
                                    BlockForm = true, 
                                    Method = System.Web.Mvc.HttpVerbs.Post, 
                                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            // Arguments built with StringValueWrapper from Model
                                                            // are snapshots taken when this initializer runs, so
                                                            // a later change to Model.PageNumber, StartIndex,
                                                            // EndIndex or CurrentPagingStyle is not reflected in
                                                            // the trigger. orderParam reads
                                                            // Model.SearchCriteria.Value, so the model's search
                                                            // criteria must be set before this runs.
                                                            // displayAdvancedParams is a literal jQuery
                                                            // expression passed with AvoidEncode and
                                                            // AvoidCommas; it is sent as script text rather than
                                                            // as a string value.
                                                            Name = "perspective", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "initAction", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "allWords2Search", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                                        Element = () => {
                                                                            // A form-element argument holds a lambda that
                                                                            // returns the field only when it is invoked, so the
                                                                            // text box need not exist yet when the trigger is
                                                                            // built, and a later assignment to the field is
                                                                            // still picked up.
                                                                            return _txtAllWords2SearchAdvanced;
                                                                        }}}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "pageNumber", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "startIndex", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "endIndex", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "currentPagingStyle", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "displayAdvancedParams", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                                        AvoidCommas = true}, 
                                                            AvoidEncode = true}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "orderParam", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "searchExecuted", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "name", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                                        Element = () => {
                                                                            // The name, usercode, requestState, dateFrom and
                                                                            // dateTo arguments follow the same deferred pattern,
                                                                            // each bound to one search filter control. This lets
                                                                            // the paging change keep the filters the user has
                                                                            // entered.
                                                                            return _txtName;
                                                                        }}}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "usercode", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                                        Element = () => {
                                                                            return _txtUsercode;
                                                                        }}}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "requestState", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                                        Element = () => {
                                                                            return _selRequestState;
                                                                        }}}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "dateFrom", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                                        Element = () => {
                                                                            return _dtmbDateFrom;
                                                                        }}}, 
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                            Name = "dateTo", 
                                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                                        Element = () => {
                                                                            return _dtmbDateTo;
                                                                        }}}})});
                // Runs after the click trigger has been added, so the base class receives the
                // fully built link together with the service action key
                // "CertificateRequestManagementBulkAction.ChangePagingStyle".
                base.GetServiceActionConfiguration(new string[] {
                            "CertificateRequestManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Initializes element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            // Builds a table row in the form table that holds a single separator cell;
            // _tblMainTableTrRowMiddleTdCell1TblForm must already be assigned to serve as its
            // parent.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) 
                        {
                            Controller = this, 
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection is created before the child initializer runs, so the Add below
                // has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer runs before the Add, so the field is assigned when it is
                // added; if the cell was built earlier, the existing instance is reused.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            // The separator cell has only the FormSeparator CSS class and no child elements, so it
            // renders as an empty styled cell.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
                        {
                            Controller = this, 
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
                            CssClass = "FormSeparator", 
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }
        
        /// <summary>
        /// Initializes element _tblMainTableTrRowBottom.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            // Builds the bottom row of _tblMainTable. It has one cell, and that cell holds the
            // toolbar with the Back link and the action buttons.
            if ((_tblMainTableTrRowBottom == null)) {
                _tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) 
                        {
                            Controller = this, 
                            Id = "tblMainTable_trRowBottom", 
                            ParentElement = _tblMainTable};
                _tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is initialized before it is added, so the Cells collection never
                // receives a null entry from this path.
                this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes element _tblMainTableTrRowBottomTdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            // Its parent is _tblMainTableTrRowBottom, so this cell is meant to be built from
            // InitializeMainTableRowBottomElement after the row field is assigned.
            if ((_tblMainTableTrRowBottomTdCell1 == null)) {
                _tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
                        {
                            Controller = this, 
                            Id = "tblMainTable_trRowBottom_tdCell1", 
                            ParentElement = _tblMainTableTrRowBottom};
                // ChildElements is created here rather than in the initializer block so that the
                // toolbar can be added once it is built.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The toolbar initializer must run first, because the next line adds the field it
                // assigns.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        /// <summary>
        /// Initializes element _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() {
            // The toolbar is generic over PerpectiveFoldersEnum and takes its selection state from
            // the top toolbar, so both toolbars show the same perspective folder.
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)) {
                // DefaultSelected and Selected are read from
                // _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, so the top toolbar must be
                // initialized before this one, or the property access throws.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("Toolbar") 
                        {
                            Controller = this, 
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", 
                            CssClass = "ToolBarPlaceHolder", 
                            ParentElement = _tblMainTableTrRowBottomTdCell1, 
                            DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, 
                            Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, 
                            ReleaseName = "Community", 
                            TranslatedTextFunction = new System.Func<string, string, IValueWrapper<string>>((folderName, folderLabel) => {
                                // folderName is ignored, and the label is wrapped unchanged, so no
                                // lookup or translation of folder text happens here.
                                return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                            })};
                // The left side holds only the Back link, and each element is initialized before
                // it is added, for the same reason as the cells above.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Right-side buttons are added in a fixed order: accept requests, reject requests,
                // revoke certificates, then close pop-up. That order is the order of the
                // RightElements collection.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopAcceptCertificateRequestsElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopRejectCertificateRequestsElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopRevokeCertificatesElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook is called only after both sides are filled, and only once because it
                // sits inside the null guard, so an override sees the complete toolbar and can
                // add, remove or change its elements.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
