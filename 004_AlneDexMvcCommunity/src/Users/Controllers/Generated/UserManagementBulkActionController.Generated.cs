/*
 * Builds the server-side view model for the user management bulk action screen: a named argument
 * list for view calls, the breadcrumb, and the top of the main form's element tree. Each
 * Initialize method creates its element only while the backing field is still null, so a
 * controller instance builds each element once, and repeat calls return early. Form building runs
 * top-down: InitializeMainFormElement calls InitializeMainTableElement, which builds the top,
 * middle and bottom rows, and the top row builds its single cell. Each child takes its parent's
 * field as ParentElement, so a parent must be assigned before its children are initialized. The
 * breadcrumb and the form are also stored in ViewData under fixed keys.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Flash;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <summary>
    /// Controller class for Controller - UserManagementBulkAction
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel> {

            /// <summary>
            /// Gathers the current search and paging state into one named argument collection that
            /// the view can send back as parameters. Model values are turned into strings right
            /// here, so they are a snapshot taken when the method runs. Form fields are passed as
            /// lambdas over the element fields, so the field is read only when the lambda runs; a
            /// field still null at that point gives a null element.
            /// </summary>
            private MVCViewArgumentCollection GetAllMvcViewArguments() {
                // A new collection is built on every call, so changes to the model after the call
                // are not reflected in a collection already returned.
                return new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // The perspective is sent as its ToString text, so whatever reads
                                // it back must parse that text form.
                                Name = "perspective",
                                Value = (new StringValueWrapper(this.Model.CurrentPerspective.ToString()))},
                            new MVCViewArgument {
                                Name = "initAction",
                                Value = (new StringValueWrapper(this.Model.InitAction.ToString()))},
                            new MVCViewArgument {
                                Name = "allWords2Search",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtAllWords2SearchAdvanced)})},
                            new MVCViewArgument {
                                Name = "pageNumber",
                                Value = (new StringValueWrapper(this.Model.PageNumber.ToString()))},
                            new MVCViewArgument {
                                Name = "startIndex",
                                Value = (new StringValueWrapper(this.Model.StartIndex.ToString()))},
                            new MVCViewArgument {
                                Name = "startIdx",
                                Value = (new StringValueWrapper(this.Model.StartIndex.ToString()))},
                            new MVCViewArgument {
                                Name = "endIndex",
                                Value = (new StringValueWrapper(this.Model.EndIndex.ToString()))},
                            new MVCViewArgument {
                                Name = "endIdx",
                                Value = (new StringValueWrapper(this.Model.EndIndex.ToString()))},
                            new MVCViewArgument {
                                Name = "currentPagingStyle",
                                Value = (new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()))},
                            new MVCViewArgument {
                                Name = "displayAdvancedParams",
                                Value = (new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true}),
                                AvoidEncode = true},
                            new MVCViewArgument {
                                Name = "orderParam",
                                Value = (new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()))},
                            new MVCViewArgument {
                                Name = "searchExecuted",
                                Value = (new StringValueWrapper(this.Model.SearchExecuted.ToString()))},
                            new MVCViewArgument {
                                Name = "userCode",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtUserCode)})},
                            new MVCViewArgument {
                                Name = "completeName",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtCompleteName)})},
                            new MVCViewArgument {
                                Name = "displayName",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtDisplayName)})},
                            new MVCViewArgument {
                                Name = "userName",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtUserName)})},
                            new MVCViewArgument {
                                Name = "email",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtEmail)})},
                            new MVCViewArgument {
                                Name = "createDateFrom",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _dtmbCreateDateFrom)})},
                            new MVCViewArgument {
                                Name = "createDateTo",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _dtmbCreateDateTo)})},
                            new MVCViewArgument {
                                Name = "jobTitle",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtJobTitle)})},
                            new MVCViewArgument {
                                Name = "idNumber",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtIdNumber)})},
                            new MVCViewArgument {
                                Name = "phone",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtPhone)})},
                            new MVCViewArgument {
                                Name = "fax",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtFax)})},
                            new MVCViewArgument {
                                Name = "memberIn",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _hdnMemberInHidden)})},
                            new MVCViewArgument {
                                Name = "memberInText",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtMemberInText)})},
                            new MVCViewArgument {
                                Name = "state",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _selState)})},
                            new MVCViewArgument {
                                Name = "gender",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _selGender)})},
                            new MVCViewArgument {
                                Name = "address",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtAddress)})},
                            new MVCViewArgument {
                                Name = "zipCode",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtZipCode)})},
                            new MVCViewArgument {
                                Name = "province",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _txtProvince)})},
                            new MVCViewArgument {
                                Name = "country",
                                Value = (new MVCViewFormElementArgumentValue {
                                            Element = (() => _selCountry)})}});
            }
            /// <summary>
            /// Plain pass-through property over the _saveSearchAjaxPopupModelKey field, with no
            /// validation or change tracking; a null or empty key is stored as given.
            /// </summary>
            public string SaveSearchAjaxPopupModelKey {
                get {
                    return _saveSearchAjaxPopupModelKey;
                }
                set {
                    _saveSearchAjaxPopupModelKey = value;
                }
            }
            #region BreadCrumb

        	/// <summary>
			/// Method InitializeBreadCrumbElement : Will be called in the beginning of the request processing,
            /// in order to initialise the inner elements of the element _breadcrumb.
			/// </summary>
			/// <remarks></remarks>
            public override void InitializeBreadCrumbElement() {
                // The guard builds the breadcrumb only once per controller instance. Because the
                // ViewData assignment at the end sits inside this guard, a second call does not
                // refresh ViewData either.
                if ((this._breadcrumb == null)) {
                    // _list starts empty and the items below are appended in display order: the
                    // title label first, then the User Management link, then the Admin Dashboard
                    // link.
                    this._breadcrumb = new MVCViewBreadCrumb() {
                            Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>()};
                    {
                        #region breadcrumb_lblSubProject

                        // The resource key is joined from the perspective's string form. For
                        // example, a perspective that prints as "Default" gives the key
                        // "Community.Users.UserManagementBulkAction.Default_Title", so each
                        // perspective value needs its own title entry.
                        MVCViewLabel label = new MVCViewLabel("Community.Users.UserManagementBulkAction." +
                            this.Model.CurrentPerspective + "_Title") {
                            Controller = this, CssClass = "BreadCrumbLabel"};
                        // The text is a delegate, not a fixed string, so the placeholder is worked
                        // out each time the text is read rather than once at build time. The
                        // lambda captures the label local, which is assigned before the lambda can
                        // run.
                        label.Text = new DelegateValueWrapper<string>(() => {
                            					// Only the Value of the placeholder result is used.
                            					// The label itself is passed in so the helper can
                            					// work against the element it fills.
                            					return InitializePerspectivePlaceholderValue("Title", label).Value;
                            				
                            });
                        // The label is added before the links, which puts the current screen's
                        // title at the head of the list.
                        this._breadcrumb._list.Add(label);

                        #endregion

                        #region breadcrumb_lnkOpenLinkText

                        // The link text is the fixed English string "User Management", not a
                        // resource lookup like the label above, so it is not localized through the
                        // same key mechanism.
                        MVCViewLink link = new MVCViewLink("Community.Users.UserManagement.BreadCrumb") {
                            Controller = this, Text = new StringValueWrapper("User Management"), CssClass = "BreadCrumbLink"};
                        // The link is added to the list before its click trigger is attached. That
                        // still works because the same object is changed afterwards.
                        this._breadcrumb._list.Add(link);

                        // A click redirects to the Index action of UserManagement in this
                        // controller's own area (AREA_NAME) under the Community release. The
                        // screen code added next must match this target so the breadcrumb can
                        // recognise it.
                        link.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                            Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "UserManagement", ReleaseName = "Community"});

                        // Add the screen code to the dictionary.
                        this._breadcrumb.ScreenCodes.Add("Community.Users.UserManagement");

                        #endregion

                        #region breadcrumb_lnkAdministrationProject

                        // Second link level, pointing one step further up, to the admin dashboard.
                        MVCViewLink link2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                            Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink"};
                        // Added last, so it is the final item in _list.
                        this._breadcrumb._list.Add(link2);

                        // Unlike the first link, this one hard-codes the "Common" area, because
                        // the dashboard lives outside this controller's area.
                        link2.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                            Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"});

                        // Add the screen code to the dictionary.
                        this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        #endregion

                        // Add a reference to BreadCrumb in a ViewData for the next request.
                        this.ViewData["breadcrumbKey"] = this._breadcrumb;
                    }
                }
            }
            
            /// <summary>
			/// Method BreadCrumbAvailabledScreenCodes : Resturns a list with all the ScreenCodes present in the BreadCrumb
            /// (cumulative for all the levels).
			/// </summary>
			/// <remarks></remarks>
            public override List<string> BreadCrumbAvailabledScreenCodes() {
                // The list is filled once and then cached in availableScreenCodes. The same list
                // instance is returned on every call, so a caller that changes it also changes
                // what later callers get.
                if ((this.availableScreenCodes == null)) {
                    // These two codes must stay in step with the ScreenCodes added in
                    // InitializeBreadCrumbElement. Adding a breadcrumb level there without adding
                    // it here makes the two disagree.
                    this.availableScreenCodes = new List<string>();
                    // Same code as the User Management link.
                    this.availableScreenCodes.Add("Community.Users.UserManagement");
                    // Same code as the Admin Dashboard link.
                    this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                }
                // The list is never null after the first call, but it is only as complete as the
                // two hard-coded entries.
                return this.availableScreenCodes;
            }
            
            #endregion

#region Initialize Main Form

            /// <summary>
			/// Method InitializeMainFormElement : Will be called in the beginning of the request processing,
            /// in order to initialize the inner elements of the element _frmMainForm.
			/// </summary>
			/// <remarks></remarks>
            public virtual void InitializeMainFormElement() {
                // The guard makes repeat calls do nothing, including the ViewData store and the
                // trigger registration below, so the Enter-key trigger is added exactly once.
                if ((this._frmMainForm == null)) {
                    // The form field is assigned before the table is built, because the table
                    // reads _frmMainForm as its ParentElement during its own initialization.
                    this._frmMainForm = new MVCViewForm() {
                            Controller = this, Id = "frmMainForm"};
                    // The child collection must exist before the table is added to it below.
                    this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        #region tblMainTable

                        // If InitializeMainTableElement ran earlier, before this form existed, its
                        // null guard skips rebuilding now, and the table keeps a null
                        // ParentElement.
                        this.InitializeMainTableElement();

                        // Adding the table after its initialization relies on that method leaving
                        // _tblMainTable non-null.
                        this._frmMainForm.ChildElements.Add(this._tblMainTable);

                        #endregion
                    }

            		// Add a reference to the element and its elements in a ViewData for the next request
            		this.ViewData["frmMainForm"] = this._frmMainForm;

                    // Pressing Enter in the form is wired to the element whose id GetId produces
                    // for "btnSearchButton", so the form submits through the search button's
                    // behaviour. Renaming that button breaks this link without any compile error.
                    this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
                }
            }
            
            /// <summary>
			/// Method InitializeMainTableElement : Will inialize the elements under the element tblMainTable.
			/// </summary>
			/// <remarks></remarks>
            public virtual void InitializeMainTableElement() {
                // Builds the table once. It expects _frmMainForm to be set already, since that
                // value is copied into ParentElement here.
                if ((this._tblMainTable == null)) {
                    this._tblMainTable = new MVCViewTable() {
                            Controller = this, CssClass = "FormContainer", Id = "tblMainTable", ParentElement = this._frmMainForm};
                    // The collection is created empty, and the rows are appended in top, middle,
                    // bottom order, which is the order they are kept in.
                    this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        #region tblMainTable_trRowTop
                        
                                // Each row method sets its ParentElement from _tblMainTable, so
                                // the table must be assigned, as it is just above, before these
                                // calls.
                                this.InitializeMainTableRowTopElement();
                        
                                // Adding the row after its initialization relies on that method
                                // leaving _tblMainTableTrRowTop non-null.
                                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                        
                                #endregion
                        #region tblMainTable_trRowMiddle
                        
                                // Second row, built and added after the top row so the order is
                                // kept.
                                this.InitializeMainTableRowMiddleElement();
                        
                                // Adding the row after its initialization relies on that method
                                // leaving _tblMainTableTrRowMiddle non-null.
                                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                        
                                #endregion
                        #region tblMainTable_trRowBottom
                        
                                // Last row, appended after the middle row.
                                this.InitializeMainTableRowBottomElement();
                        
                                // Adding the row after its initialization relies on that method
                                // leaving _tblMainTableTrRowBottom non-null.
                                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
                        
                                #endregion
                    }
                }
            }
            
            /// <summary>
			/// Method InitializeMainTableRowTopElement : Will inialize the elements under the element tblMainTableTrRowTop.
			/// </summary>
			/// <remarks></remarks>
            public virtual void InitializeMainTableRowTopElement() {
                // Builds the top row once, with _tblMainTable as its parent, so it should run
                // after the table field is set.
                if ((this._tblMainTableTrRowTop == null)) {
                    // The row id keeps the table-prefixed form "tblMainTable_trRowTop", which
                    // keeps ids unique across the element tree.
                    this._tblMainTableTrRowTop = new MVCViewTableRow() {
                            Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable};
                    // Rows hold cells in a Cells collection, not in ChildElements like the form
                    // and table, so cells are added through Cells.
                    this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                    {
                        #region tblMainTable_trRowTop_tdCell1
                        
                                // The top row has a single cell, and it is built before being
                                // added.
                                this.InitializeMainTableRowTopCell1Element();
                        
                                // Adding the cell after its initialization relies on that method
                                // leaving _tblMainTableTrRowTopTdCell1 non-null.
                                _tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
                        
                                #endregion
                    }
                }
            }
            
            /// <summary>
			/// Method InitializeMainTableRowTopCell1Element : Will inialize the elements under the element tblMainTableTrRowTopTdCell1.
			/// </summary>
			/// <remarks></remarks>
            public virtual void InitializeMainTableRowTopCell1Element() {
                // Builds the cell once, with the top row as its parent, so the row field must
                // already be assigned.
                if ((this._tblMainTableTrRowTopTdCell1 == null)) {
                    this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() {
                            Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop};
                    // The cell's children go in a fresh collection, so an element added to it must
                    // be initialized first.
                    this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        #region tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
                        
                                // The perspective folders element sits in this cell. Its
                                // initializer is expected to take _tblMainTableTrRowTopTdCell1 as
                                // its parent, which is already assigned at this point.
                                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                        
                                // Adding the folders element after its initialization relies on
                                // that initializer leaving
                                // _tblMainTableTrRowTopTdCell1TbPerpectiveFolders non-null;
                                // otherwise a null entry would be added.
                                _tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                        
                                #endregion
                    }
                }
            }

#endregion
        }
}
