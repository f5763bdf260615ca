/*
 * Builds the element tree and view arguments for a bulk-action management screen over opportunity
 * dossiers, as part of an abstract partial controller typed to its bulk-action model. Each
 * Initialize method creates its element only while the backing field is still null, then calls the
 * initializer for its children and attaches them, so the form, table, rows, cells and folders are
 * built top-down on the first call and reused afterwards. The breadcrumb and the main form are
 * also placed in ViewData under fixed keys. GetAllMvcViewArguments gathers paging and search state
 * from the model plus the current search form fields into one named argument collection.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
{
            private MVCViewArgumentCollection GetAllMvcViewArguments()
            {
				// Model values are turned into strings when this method runs, while form-field
				// arguments hold lambdas, so each element is looked up only when the argument
				// value is read. Start and end index are each sent twice, under
				// "startIndex"/"startIdx" and "endIndex"/"endIdx", with identical values.
				// "displayAdvancedParams" is a jQuery expression that the browser evaluates, and
				// AvoidEncode keeps it from being encoded. Model and Model.SearchCriteria are
				// dereferenced directly, so either being null throws a NullReferenceException
				// here.
				return new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name = @"perspective",  Value = new StringValueWrapper( Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = @"initAction",  Value = new StringValueWrapper( Model.InitAction.ToString())},new MVCViewArgument() { Name = @"allWords2Search",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced}},new MVCViewArgument() { Name = @"pageNumber",  Value = new StringValueWrapper( Model.PageNumber.ToString())},new MVCViewArgument() { Name = @"startIndex",  Value = new StringValueWrapper( Model.StartIndex.ToString())},new MVCViewArgument() { Name = @"startIdx",  Value = new StringValueWrapper( Model.StartIndex.ToString())},new MVCViewArgument() { Name = @"endIndex",  Value = new StringValueWrapper( Model.EndIndex.ToString())},new MVCViewArgument() { Name = @"endIdx",  Value = new StringValueWrapper( Model.EndIndex.ToString())},new MVCViewArgument() { Name = @"currentPagingStyle",  Value = new StringValueWrapper( Model.CurrentPagingStyle.ToString())},new MVCViewArgument() { Name = @"displayAdvancedParams",  Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true},new MVCViewArgument() { Name = @"orderParam",  Value = new StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument() { Name = @"searchExecuted",  Value = new StringValueWrapper( Model.SearchExecuted.ToString())},new MVCViewArgument() { Name = @"uniqueIdentifier",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtUniqueIdentifier}},new MVCViewArgument() { Name = @"reference",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtReference}},new MVCViewArgument() { Name = @"name",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtName}},new MVCViewArgument() { Name = @"description",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtDescription}},new MVCViewArgument() { Name = @"procedureProfileLabel",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtProcedureProfileLabel}},new MVCViewArgument() { Name = @"managingAuthorityCompanyName",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtManagingAuthorityCompanyName}},new MVCViewArgument() { Name = @"location",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtLocation}},new MVCViewArgument() { Name = @"replySubmissionDeadlineFrom",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbReplySubmissionDeadlineFrom}},new MVCViewArgument() { Name = @"replySubmissionDeadlineTo",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbReplySubmissionDeadlineTo}},new MVCViewArgument() { Name = @"createDateFrom",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbCreateDateFrom}},new MVCViewArgument() { Name = @"createDateTo",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbCreateDateTo}},new MVCViewArgument() { Name = @"baseState",  Value = new MVCViewFormElementArgumentValue(){ Element = () => _selBaseState}}});
            }

                        /// <summary>
                        /// Selects the "Dashboard" master page as the layout for this screen.
                        /// </summary>
                        protected override string MasterPageName
                         { 
                             get { return "Dashboard"; }
                         }
                    
                    
                        public string SaveSearchAjaxPopupModelKey
                        {
                            get { return _saveSearchAjaxPopupModelKey; }
                            set { _saveSearchAjaxPopupModelKey = value; }
                        }

                /// <summary>
                /// Builds the breadcrumb trail once: a plain label for the current screen first,
                /// then links back to the Marketplace and the Work Area, in that order.
                /// </summary>
                public override void InitializeBreadCrumbElement()
                {
                    if (_breadcrumb == null)
                    {
                            #region BreadCrumb
                    _breadcrumb = new MVCViewBreadCrumb()
                    {

                        Id = "breadcrumb",
                        Controller = this,

                        _list = new List<MVCViewElement>()
                    };
                    // The current screen is a label rather than a link, so it cannot be clicked to
                    // reload itself.
                    MVCViewLabel __breadcrumb_LabelText_OpportunityDossierManagementBulkAction = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.BreadCrumb")     
                    {
                        Controller = this, CssClass = "BreadCrumbLabel"
                    };
                    // Assigns the visible text after construction; the constructor argument is the
                    // element's resource key.
                    __breadcrumb_LabelText_OpportunityDossierManagementBulkAction.Text = new StringValueWrapper("Opportunity Dossier Management");
                    _breadcrumb._list.Add(__breadcrumb_LabelText_OpportunityDossierManagementBulkAction);
               // Clicking this link redirects to Index on the Marketplace controller in the
               // Tendering area under the "BusinessLine" release.
               MVCViewLink __breadcrumb_LabelText_Marketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")     
    {
        Controller = this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink",             OnClick =
            {
    new MVCViewElementRedirectToActionTrigger() 
    {
    Controller = this, ActionName = "Index",  AreaName =      "Tendering", ControllerName =      "Marketplace", ReleaseName =      "BusinessLine"}            }
    };
    _breadcrumb._list.Add(__breadcrumb_LabelText_Marketplace);
    // Each link's screen code is also recorded on the breadcrumb, next to the element list.
    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
    {
        {
            // The extra braces around this block only limit the scope of the local variable.
            MVCViewLink __breadcrumb_LabelText_WorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")     
    {
        Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink",             OnClick =
            {
    new MVCViewElementRedirectToActionTrigger() 
    {
    // Clicking redirects to Index on the WorkArea controller in the Common area under the
    // "Marketplace" release.
    Controller = this, ActionName = "Index",  AreaName =      "Common", ControllerName =      "WorkArea", ReleaseName =      "Marketplace"}            }
    };
    _breadcrumb._list.Add(__breadcrumb_LabelText_WorkArea);
    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
    // ViewData is filled only inside the null guard. If _breadcrumb was already set before this
    // call, this request's ViewData gets no breadcrumb from here.
    ViewData["breadcrumbKey"] = _breadcrumb;
        }
    }
    #endregion
                    }
                }

                /// <summary>
                /// Lazily creates and caches the screen codes the breadcrumb may show. The cached
                /// list itself is returned, so changes a caller makes to it remain for later calls.
                /// </summary>
                public override List<String> BreadCrumbAvailabledScreenCodes()
                {
                    if(availableScreenCodes == null)
                    {
                        availableScreenCodes = new List<string>();
                                availableScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
                // This code is listed as available but is not among the breadcrumb's own
                // ScreenCodes.
                availableScreenCodes.Add(@"BusinessLine.Tendering.OpportunityDossierManagement");
                    }

                    return availableScreenCodes;
                }

                /// <summary>
                /// Creates the main search form once, fills it with the main table and publishes it
                /// to the view.
                /// </summary>
                public virtual void InitializeMainFormElement()
                {
                    if (_frmMainForm == null)
                    {
                        #region MainForm
                        _frmMainForm = new MVCViewForm()
                        {
                        Controller = this,
                            Id = "frmMainForm",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                        };
                        // _frmMainForm is already assigned at this point, so the table initializer
                        // can use it as ParentElement. Calling this before the form exists would
                        // leave the table without a parent.
                        InitializeMainTableElement();
                        _frmMainForm.ChildElements.Add(_tblMainTable);

                        // The view reads the form from ViewData under the same key as its Id.
                        ViewData["frmMainForm"] = _frmMainForm;

                        // Pressing Enter in the form triggers the search button. GetId turns the
                        // short name into the element's full id.
                        _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            #endregion
                    }
                }

                /// <summary>
                /// Builds the form's layout table, with its top, middle and bottom rows added in
                /// that order.
                /// </summary>
                public virtual void InitializeMainTableElement()
                {
                    #region MainFormTable
                    if (_tblMainTable == null)
                    {
                        _tblMainTable = new MVCViewTable() 
                        {
                            Controller = this,
                            Id = "tblMainTable",
                    
                            CssClass = "FormContainer",
                                    ParentElement = _frmMainForm,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(){}
                        };

                                     // Each row initializer runs before its row field is added, so
                                     // the field is non-null when added.
                                     InitializeMainTableRowTopElement();
            _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                    
                     InitializeMainTableRowMiddleElement();
            _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                    
                     InitializeMainTableRowBottomElement();
            _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                    
                               #endregion                    
                    }
                }
                public virtual void InitializeMainTableRowTopElement()
                {
                    if(_tblMainTableTrRowTop == null)
                    {
                    // ParentElement relies on _tblMainTable having been assigned by
                    // InitializeMainTableElement first.
                    _tblMainTableTrRowTop = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop",
                        ParentElement = _tblMainTable
                    };
        // The cell collection is created here, outside the initializer, and must exist before the
        // first cell is added.
        _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
    
                    InitializeMainTableRowTopCell1Element();
            _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                    }
                }
                /// <summary>
                /// Creates the top row's only cell, which holds the perspective folders element.
                /// </summary>
                public virtual void InitializeMainTableRowTopCell1Element()
                {
                    if(_tblMainTableTrRowTopTdCell1 == null)
                    {
                    // The cell's parent is the top row, so InitializeMainTableRowTopElement must
                    // have assigned _tblMainTableTrRowTop before this call.
                    _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1",
                        ParentElement = _tblMainTableTrRowTop,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };

                                     // Builds the perspective folders element, then adds it as the
                                     // cell's single child.
                                     InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                    }
                }
        }
}
