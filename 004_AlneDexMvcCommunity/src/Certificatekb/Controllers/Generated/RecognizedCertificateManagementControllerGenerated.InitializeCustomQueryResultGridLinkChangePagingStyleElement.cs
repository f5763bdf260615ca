/*
 * Builds view elements for the controller on first use: a link in the custom query result grid
 * that changes the paging style, plus a separator row and cell in the form table and the main
 * table's bottom row. Each initializer checks its backing field, creates the element only when the
 * field is null, and sets its Controller and ParentElement. ParentElement is read from the
 * parent's field at the moment of the call, so a parent created later is not attached. Row
 * initializers call their cell initializer first and then add the cell that initializer stored in
 * its field.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc; 

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts; 
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;
using AlneDex.CommonBusiness.Mvc.Utils;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated :
        CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {

         
        /// <summary>
        /// Initializes the custom query result grid link change paging style element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
                {

                    // The null check makes repeated calls do nothing, so the link and its click
                    // trigger are built once per controller instance and the trigger is not added
                    // twice.
                    if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
                    {
                        // One wrapper instance is shared as the help text, title and visible text,
                        // so all three show the same caption.
                        StringValueWrapper loGridLnkLinkChangePagingStyleHelpText = new StringValueWrapper("Change paging style");
                        // The constructor receives a dotted name that ends in the same text as the
                        // Id set two lines below.
                        this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                        // Visibility is a delegate that is evaluated when it is read rather than
                        // stored as a fixed value; here it yields true on every evaluation.
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            return true;
                        });
             // This takes the grid's current field value, so the grid is expected to be
             // initialized before this link if the link is to sit under it.
             _grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = this._grdCustomQueryResultGrid;
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = loGridLnkLinkChangePagingStyleHelpText;
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = loGridLnkLinkChangePagingStyleHelpText;
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = loGridLnkLinkChangePagingStyleHelpText;
                         
                        // Like IsVisible, this is a delegate read on demand; it always returns
                        // false, so the link opens in the current window.
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                        // Only when the text is a format wrapper are its values exposed to the
                        // client as a data attribute; other text types skip this block.
                        if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                        {
                            var templist = new List<object>();
                            var text = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                            foreach(var value in text.Values)
                            {
                                // Each format value becomes one entry with an empty key, and a
                                // value with no HasValue becomes an empty string, so entries keep
                                // their order and count. For example, values "3" and a missing
                                // value give [{Key:"",Value:"3"},{Key:"",Value:""}].
                                templist.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });

                            }
                            // The list is serialized to JSON suitable for an HTML attribute and
                            // stored under data-sentencevalues on the link.
                            _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(templist);
                        }
                        // The link's existing OnClick collection is captured so the call-action
                        // trigger can be appended to it further down.
                        var triggerFuncLinkChangePagingStyle = _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;



                        // The click runs a call-action trigger that targets the ChangePagingStyle
                        // action of the RecognizedCertificateManagement controller in this
                        // controller's area.
                        var triggerChangePagingStyle = new MVCViewElementCallActionTrigger();
                        triggerChangePagingStyle.AreaName = AREA_NAME;
                        triggerChangePagingStyle.ControllerName = "RecognizedCertificateManagement";
                        triggerChangePagingStyle.ActionName = "ChangePagingStyle";
                        triggerChangePagingStyle.UseAjax = true;
                        // BlockForm and UseAjax together send an asynchronous POST while the form
                        // is blocked.
                        triggerChangePagingStyle.BlockForm = true;
                        triggerChangePagingStyle.Method = System.Web.Mvc.HttpVerbs.Post;
                        // Model values are converted with ToString right now, so they capture
                        // perspective, page number, indexes, paging style, order and search state
                        // as they are at initialization. Form-element arguments hold lambdas that
                        // read the controller fields whenever they are evaluated.
                        // displayAdvancedParams is a literal browser expression that checks
                        // whether the advanced search row is visible; it is marked to skip
                        // encoding and comma handling. orderParam dereferences
                        // SearchCriteria.Value.
                        triggerChangePagingStyle.Arguments = new MVCViewArgumentCollection(new[] {                 
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },                       
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },                       
                        new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } },                       
                        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },                       
                        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },                       
                        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },                       
                        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },                       
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },                       
                        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },                       
                        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },                       
                        new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReference } },                       
                        new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName } },                       
                        new MVCViewArgument() { Name = "certificateType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selCertificateType } },                       
                        new MVCViewArgument() { Name = "registerCompany", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selRegisterCompany } },                       
                        new MVCViewArgument() { Name = "registerUser", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selRegisterUser } },                       
                        new MVCViewArgument() { Name = "authenticateUser", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selAuthenticateUser } },                       
                        new MVCViewArgument() { Name = "signDocuments", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selSignDocuments } },                       
                        new MVCViewArgument() { Name = "signDocumentsWithRepresentation", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selSignDocumentsWithRepresentation } },                       
                        new MVCViewArgument() { Name = "dataEncryption", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selDataEncryption } },                       
                        new MVCViewArgument() { Name = "lastChangeDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbLastChangeDateFrom } },                       
                        new MVCViewArgument() { Name = "lastChangeDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbLastChangeDateTo } },                       
                        new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selState } }});
                        // Appending rather than replacing keeps any handlers that were already in
                        // the OnClick collection.
                        triggerFuncLinkChangePagingStyle.Add(triggerChangePagingStyle);
   
       // The link is passed to the base class together with the action key, which combines the
       // same controller and action names as the trigger.
       base.GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);

                    
                    }
                }         
        /// <summary>
        /// Initializes the Main table 'main_table' tr row middle_table tr row tdCell1 cell1 form separator2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
                    // The guard keeps the row and its single cell from being created or added
                    // twice.
                    if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
                    {
                        // The row is parented to the form table field as it is at this moment.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                        };
                        // The cell collection must exist before the Add below, because the cell
                        // initializer only fills a field and does not touch the row.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                        // This must run before the Add, since it is what assigns the cell field
                        // that the next line reads.
                        this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
                    }
                }
        /// <summary>
        /// Initializes the Main table 'main_table' tr row middle_table tr row tdCell1 cell1 form separator2 cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()                                       
        {
                    // When the cell already exists, it is not rebuilt; the row initializer then
                    // adds that existing instance.
                    if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
                    {
                        // The cell is styled with the FormSeparator class and gets no child
                        // elements, so it renders as an empty separator cell.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                            CssClass = "FormSeparator",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                        };
                        
                        
                    }
                }                                                         
        /// <summary>
        /// Initializes the Main table 'main_table' tr row bottom element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
                    // Same once-only pattern as the other rows: create the bottom row, fill its
                    // single cell, and add that cell.
                    if (this._tblMainTableTrRowBottom == null)
                    {
                        this._tblMainTableTrRowBottom = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom",
                            ParentElement = this._tblMainTable
                        };
                        // The collection is created before the cell initializer runs, so the Add
                        // that follows has a target.
                        _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                        // The cell initializer has to run before the Add below, because the Add
                        // reads the cell field that it sets.
                        this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
                    }
                }        
    }   
}
