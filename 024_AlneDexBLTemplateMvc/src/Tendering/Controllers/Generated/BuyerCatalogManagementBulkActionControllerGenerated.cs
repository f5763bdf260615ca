/*
 * Builds the server-side view model for the buyer catalog management bulk action screen: the
 * trigger arguments that carry search, paging and filter state, the master page name, the
 * breadcrumb, and the top of the main form's element tree. The Initialize methods build lazily:
 * each one creates its element only when its field is null, so repeated calls reuse the same
 * objects. The form tree is built top-down, from the form to the main table, then its rows, then
 * the top cell and its perspective folders. Each child reads its parent's field while it is being
 * constructed, so a parent must be assigned before its children's initializers run. The breadcrumb
 * and the form are published to ViewData only when they are first built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;



using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Service;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts.Constants;
using AlneDex.CommonBusiness.Services.Contracts.Constants;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Constants;


using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Archive.Client;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Model;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Client;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// Returns a new collection on every call, so the values read from the model reflect its
        /// state at call time. There are two kinds of argument: StringValueWrapper values hold the
        /// model property's ToString() result, taken at once. MVCViewFormElementArgumentValue
        /// values hold a lambda that returns a form element field. That field is only read when the
        /// lambda runs.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Nothing is cached; callers that need a stable snapshot must keep the returned
            // collection themselves.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>() { 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    // Requires this.Model to be set, because the first argument dereferences it at
                    // once. A null Model throws NullReferenceException before any argument exists.
                    // The paging values are sent twice under different names: startIndex and
                    // startIdx both carry StartIndex, and endIndex and endIdx both carry EndIndex.
                    Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // The lambda defers reading _txtAllWords2SearchAdvanced, so the
                            // element may still be null when this collection is built, as long as
                            // it is assigned before the argument is evaluated.
                            return this._txtAllWords2SearchAdvanced;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
                        AvoidCommas = true}, AvoidEncode = true}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "catalogTitle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // The preceding displayAdvancedParams argument is a literal jQuery
                            // expression with AvoidCommas and AvoidEncode set. orderParam
                            // dereferences Model.SearchCriteria.Value.OrderParam immediately, so
                            // any of those being absent throws when the collection is built.
                            return this._txtCatalogTitle;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "catalogReference", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            return this._txtCatalogReference;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "mainCategoryCPV", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // Lookup filters come in pairs from here on: the plain name
                            // (mainCategoryCPV) reads the hidden field and the "Text" name reads
                            // the visible text box.
                            return this._hdnMainCategoryCPVHidden;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "mainCategoryCPVText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            return this._txtMainCategoryCPVText;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "mainCategoryCALVALIO", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // Same pairing for mainCategoryCALVALIO: the hidden field first, then
                            // its text box.
                            return this._hdnMainCategoryCALVALIOHidden;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "mainCategoryCALVALIOText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            return this._txtMainCategoryCALVALIOText;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "supplierName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // Supplier filter pair: supplierName reads the hidden field and
                            // supplierNameText reads the visible text box.
                            return this._hdnSupplierNameHidden;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "supplierNameText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            return this._txtSupplierNameText;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "contractingAuthName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // Contracting authority pair, following the same hidden-then-text
                            // order as the other lookups.
                            return this._hdnContractingAuthNameHidden;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "contractingAuthNameText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            return this._txtContractingAuthNameText;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // The date range is passed as two separate form elements, a "from"
                            // bound and a "to" bound.
                            return this._dtmbCreateDateFrom;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            return this._dtmbCreateDateTo;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "catalogType", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // Select-list filters for catalog type and state close the list.
                            return this._selCatalogType;
                        })}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "state", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = (() =>
                        {
                            // This is the last argument. Adding one means appending another
                            // MVCViewArgument inside the same list initializer.
                            return this._selState;
                        })}}});
        }

        /// <summary>
        /// Fixed master page for this screen.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// Plain pass-through to _saveSearchAjaxPopupModelKey with no validation; null and empty
        /// values are stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
            get
            {
                return this._saveSearchAjaxPopupModelKey;
            }
        }
        
        /// <summary>
        /// Builds the breadcrumb once per controller instance: a leading label, then two links.
        /// Each link gets a redirect trigger, and the matching screen code is added to ScreenCodes.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // When the breadcrumb already exists the whole block is skipped, including the
            // ViewData assignment at the end.
            if (this._breadcrumb == null)
            {
                // The list is created in the initializer so the Add calls below have a target.
                // Elements appear in the order they are added.
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
                // breadcrumb
                {
                    Id = "breadcrumb", Controller = this, _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
            
                // The first element is a non-clickable label. It gets no trigger and adds no
                // screen code. Its displayed text is the literal set on the next line, not its key
                // string.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel breadCrumbElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.BreadCrumb") 
                {
                    Controller = this, CssClass = "BreadCrumbLabel"};
                breadCrumbElement1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Contract Management");
                this._breadcrumb._list.Add(breadCrumbElement1);

                // The second element is a link whose click redirects to Marketplace/Index in this
                // controller's AREA_NAME area under the "BusinessLine" release.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadCrumbElement2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") 
                {
                    Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink"};
                // The link is added to the list before its trigger is attached. It is the same
                // object, so the trigger added below is still seen on it.
                this._breadcrumb._list.Add(breadCrumbElement2);
                // The trigger's ActionName, AreaName, ControllerName and ReleaseName together
                // select the redirect target.
                breadCrumbElement2.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                // BusinessLine.Tendering.Marketplace
                {
                    Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine"});
                // Each link's screen code is the dotted release.area.controller of its redirect
                // target. Here that is BusinessLine, Tendering (the area) and Marketplace.
                this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");


                // The third element is the Work Area link. Its text has a leading space and is
                // kept as written.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadCrumbElement3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") 
                {
                    Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink"};
                this._breadcrumb._list.Add(breadCrumbElement3);
                // Unlike the Marketplace link, this target uses the fixed area "Common" and the
                // release "Marketplace" rather than AREA_NAME.
                breadCrumbElement3.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                // Marketplace.Common.WorkArea
                {
                    Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"});
                // Keeps ScreenCodes aligned with the Work Area link's target,
                // Marketplace.Common.WorkArea.
                this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");


                // The views read the breadcrumb under the key "breadcrumbKey". Renaming the key
                // here breaks that lookup.
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            
            }
        }
        
        /// <summary>
        /// Lazily builds the list of screen codes the breadcrumb may show. Every call returns the
        /// same list instance, so changes a caller makes to it persist for later calls.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
          
            // The list is built only on the first call; after that, the cached list is returned
            // unchanged.
            if (this.availableScreenCodes == null)
            {
                
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                // This third code, BuyerCatalogManagement, is allowed here even though
                // InitializeBreadCrumbElement adds no link for it.
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogManagement");
            
            }
            // Never returns null: the check above guarantees the list exists before it is
            // returned.
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the form tree. It creates the form, builds the main table beneath it, publishes
        /// the form to ViewData, and wires the Enter key. Like the other initializers it does
        /// nothing once _frmMainForm is set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // The form field must be assigned before InitializeMainTableElement runs, because
                // the table reads _frmMainForm as its ParentElement during construction.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
                // frmMainForm
                {
                    Controller = this, Id = "frmMainForm"};
                // The child collection must exist before the table is added to it.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // On return, _tblMainTable holds the table and its subtree, ready to be added as
                // the form's only child.
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add( this._tblMainTable);
                // The form is published to ViewData under "frmMainForm" only on first
                // construction.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter inside the form fires the trigger for the element whose id GetId
                // returns for "btnSearchButton". The trigger is attached inside the null check, so
                // it is added only once.
                this._frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        
        
        
        /// <summary>
        /// Builds the main table with three rows, top, middle and bottom, added in that order. Each
        /// row initializer runs just before its field is added.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                // ParentElement takes _frmMainForm's current value. If this method is called
                // before InitializeMainFormElement, the table keeps a null parent, and later calls
                // skip construction and leave it that way.
                this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                // tblMainTable
                {
                    Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm};
                // Child collection first, so the three rows can be appended in display order.
                this._tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The top row reads _tblMainTable as its parent, which has just been assigned.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add( this._tblMainTableTrRowTop);
                // The middle row is built and added second, between the top and bottom rows.
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add( this._tblMainTableTrRowMiddle);
                // The bottom row is built and added last; its position in ChildElements follows
                // this call order.
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add( this._tblMainTableTrRowBottom);
                
            }
        }
     
     
     
        /// <summary>
        /// Builds the top row of the main table with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                // The row takes _tblMainTable as its parent, so the table must be assigned before
                // this runs.
                this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                // tblMainTable_trRowTop
                {
                    Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable};
                // Rows hold their children in a Cells collection rather than ChildElements, so
                // cells must be added here and not to ChildElements.
                this._tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                // The cell is added after its own initializer has filled it.
                this._tblMainTableTrRowTop.Cells.Add( this._tblMainTableTrRowTopTdCell1);
            }
        }
     
     
     
     
     
     
     
        /// <summary>
        /// Builds the one cell of the top row, which hosts the perspective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                // The cell's ParentElement is the top row, which InitializeMainTableRowTopElement
                // assigns before calling this.
                this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                // tblMainTable_trRowTop_tdCell1
                {
                    Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop};
                this._tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The folders element is initialized before it is added, so its field is set when
                // ChildElements.Add reads it.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add( this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
     
    }
}
