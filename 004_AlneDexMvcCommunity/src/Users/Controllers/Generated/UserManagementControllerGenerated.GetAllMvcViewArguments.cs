/*
 * Builds the named argument list that the user management view sends back, and exposes plain
 * string and long properties over private fields. It registers the bulk-action screen code, then
 * lazily builds the breadcrumb and the top of the main form's element tree. Each Initialize method
 * creates its element only when its field is still null, calls the initializer of each child, and
 * adds the child to its own collection, so building runs from the form down to the table, its rows
 * and the first top cell. The breadcrumb and the form are published through ViewData so the view
 * can reach them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        /// <summary>
        /// Returns a new collection on every call, in a fixed order. Model-based entries are turned
        /// into strings with ToString at the moment this runs, so they are snapshots. Form-element
        /// entries hold a lambda that reads the backing field when it is invoked, not when the
        /// collection is built, so those fields may still be null here and be assigned later. Model
        /// and Model.SearchCriteria.Value must be non-null when this runs, or the member access
        /// throws NullReferenceException.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments(){
        	return new MVCViewArgumentCollection{ new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
			 new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
			 new MVCViewArgument(){Name = "allWords2Search", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtAllWords2SearchAdvanced;}}},
			 new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
			 new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
			 new MVCViewArgument(){Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
			 new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
			 new MVCViewArgument(){Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
			 new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
			 new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
			 new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
			 new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
			 new MVCViewArgument(){Name = "userCode", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtUserCode;}}},
			 new MVCViewArgument(){Name = "completeName", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtCompleteName;}}},
			 new MVCViewArgument(){Name = "displayName", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtDisplayName;}}},
			 new MVCViewArgument(){Name = "userName", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtUserName;}}},
			 new MVCViewArgument(){Name = "email", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtEmail;}}},
			 new MVCViewArgument(){Name = "createDateFrom", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _dtmbCreateDateFrom;}}},
			 new MVCViewArgument(){Name = "createDateTo", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _dtmbCreateDateTo;}}},
			 new MVCViewArgument(){Name = "jobTitle", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtJobTitle;}}},
			 new MVCViewArgument(){Name = "idNumber", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtIdNumber;}}},
			 new MVCViewArgument(){Name = "phone", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtPhone;}}},
			 new MVCViewArgument(){Name = "fax", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtFax;}}},
			 new MVCViewArgument(){Name = "memberIn", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _hdnMemberInHidden;}}},
			 new MVCViewArgument(){Name = "memberInText", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtMemberInText;}}},
			 new MVCViewArgument(){Name = "state", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _selState;}}},
			 new MVCViewArgument(){Name = "gender", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _selGender;}}},
			 new MVCViewArgument(){Name = "address", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtAddress;}}},
			 new MVCViewArgument(){Name = "zipCode", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtZipCode;}}},
			 new MVCViewArgument(){Name = "province", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _txtProvince;}}},
			 new MVCViewArgument(){Name = "country", Value = 
			 	new MVCViewFormElementArgumentValue(){Element = () => { return _selCountry;}}}
			 };
        }
            
    /// <summary>
    /// These properties pass straight through to their backing fields with no checks, so null or
    /// empty strings are stored and returned unchanged.
    /// </summary>
    public string SaveSearchAjaxPopupModelKey
            {
                get { return _saveSearchAjaxPopupModelKey; }
                set { _saveSearchAjaxPopupModelKey = value; }
            }
    public string FolderFolderName
            {
                get { return _folderFolderName; }
                set { _folderFolderName = value; }
            }
    public string FolderFolderCode
            {
                get { return _folderFolderCode; }
                set { _folderFolderCode = value; }
            }
    public string DeleteFolderFolderName
            {
                get { return _deleteFolderFolderName; }
                set { _deleteFolderFolderName = value; }
            }
    public string DeleteFolderFolderCode
            {
                get { return _deleteFolderFolderCode; }
                set { _deleteFolderFolderCode = value; }
            }
    public string ImportpopupModelKey
            {
                get { return _importpopupModelKey; }
                set { _importpopupModelKey = value; }
            }
    public string ImportLanguageCode
            {
                get { return _importLanguageCode; }
                set { _importLanguageCode = value; }
            }
    /// <summary>
    /// Nullable, so a null id is stored and returned as is.
    /// </summary>
    public long? ImportLanguageId
            {
                get { return _importLanguageId; }
                set { _importLanguageId = value; }
            }
            
            /// <summary>
            /// Runs the base step first, then registers the bulk-action screen code. When a parent
            /// controller exists the code goes on the parent's list instead of this controller's
            /// own list.
            /// </summary>
            public override void OnBeforeInitializeElements()
            {
                base.OnBeforeInitializeElements();
                
                if (ParentController != null)
                {
                    ParentController.IncludedScreenCodes.AddIfNew("Community.Users.UserManagementBulkAction");
                }
                else
                {
                    IncludedScreenCodes.AddIfNew("Community.Users.UserManagementBulkAction");
                }
            }

                    /// <summary>
                    /// Builds the breadcrumb once. The label is added before the link, so the list
                    /// holds the current screen first and the dashboard link second.
                    /// ViewData["breadcrumbKey"] is assigned only inside the null branch, so a
                    /// later call with an existing breadcrumb does not set it again.
                    /// </summary>
                    public override void InitializeBreadCrumbElement()
                    {
                        if (_breadcrumb == null)
                        {
                            _breadcrumb = new MVCViewBreadCrumb(null)
                            {
                                Id = "breadcrumb",
                                Controller = this,
                                _list = new List<MVCViewElement>()
                            };
                                    
                            MVCViewLabel lblBreadCrumbLabelStart = new MVCViewLabel("Community.Users.UserManagement.BreadCrumb")
                            {
                                Controller = this,
                                CssClass = "BreadCrumbLabel"
                            };
                                // The label text is a fixed string; the identifier passed to the
                                // constructor is a separate value.
                                lblBreadCrumbLabelStart.Text = new StringValueWrapper("User Management");
                                                
                                _breadcrumb._list.Add(lblBreadCrumbLabelStart);
                                            
                                        {
                                            MVCViewLink lnkBreadCrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                                            {
                                                Controller = this,
                                                Text = new StringValueWrapper("Admin Dashboard"),
                                                CssClass = "BreadCrumbLink"
                                            };
                                            _breadcrumb._list.Add(lnkBreadCrumbLink);
                                            
                                            {
                                                // Clicking the link redirects to the Index action of
                                                // the AdminDashboard controller in the Common area,
                                                // with ReleaseName set to Community.
                                                MVCViewElementRedirectToActionTrigger lnkBreadCrumbClick = 
                                                    new MVCViewElementRedirectToActionTrigger()
                                                    {
                                                        Controller = this,
                                                        ActionName = "Index",
                                                        AreaName = "Common",
                                                        ControllerName = "AdminDashboard",
                                                        ReleaseName = "Community"
                                                    };
                                                lnkBreadCrumbLink.OnClick.Add(lnkBreadCrumbClick);
                                                // Matches the single entry returned by
                                                // BreadCrumbAvailabledScreenCodes, so both places
                                                // list the same screen code.
                                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                                ViewData["breadcrumbKey"] = _breadcrumb;
                                            }
                                        }
                                }
                            }

                    /// <summary>
                    /// Fills the cached list on the first call with one entry. Later calls return
                    /// that same list instance, so anything a caller adds to it stays for the later
                    /// calls.
                    /// </summary>
                    public override List<string> BreadCrumbAvailabledScreenCodes()
                    {
                        if (availableScreenCodes == null)
                        {
                            availableScreenCodes = new List<string>();
                        
                        
                            availableScreenCodes.Add("Community.Common.AdminDashboard");
                        
                        }            
                        return availableScreenCodes;
                    }
                    /// <summary>
                    /// Creates the form once and builds the main table beneath it. It then
                    /// publishes the form in ViewData and binds the Enter key to the element id
                    /// that GetId returns for btnSearchButton.
                    /// </summary>
                    public virtual void InitializeMainFormElement()
                    {
                        if (_frmMainForm == null)
                        {
                            _frmMainForm = new MVCViewForm(null)
                            {
                                Controller = this,
                                Id = "frmMainForm",
                                ChildElements = new MVCViewElementCollection<MVCViewElement>()
                            };
                                                
                                                
                        
                                            // _frmMainForm is already assigned at this point,
                                            // which matters because the table takes it as its
                                            // ParentElement. Building the table first would leave
                                            // that parent null.
                                            InitializeMainTableElement();
                                            // The table field is set by the call above. If it had
                                            // been built earlier, that existing instance is the
                                            // one added here.
                                            _frmMainForm.ChildElements.Add(_tblMainTable);
                                            ViewData["frmMainForm"] = _frmMainForm;
                                            _frmMainForm.OnKeyPress.Add(
                                            new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"))
                                            );
                                    }
                                }
                                
                                /// <summary>
                                /// Lazily creates the table, parented to _frmMainForm. If this is
                                /// called on its own before the form exists, ParentElement is null.
                                /// </summary>
                                public virtual void InitializeMainTableElement()
                                {
                                    if (_tblMainTable == null)
                                    {
                                        _tblMainTable = new MVCViewTable(null)
                                        {
                                            Controller = this,
                                            Id = "tblMainTable",
                                            CssClass = "FormContainer",
                                            ParentElement = _frmMainForm,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                        };
                                                                        
                                                        // Rows are built and added in top, middle, bottom
                                                        // order, and that is the order they hold in
                                                        // ChildElements. Each row's initializer reads
                                                        // _tblMainTable as its parent, so the table must be
                                                        // assigned before these calls.
                                                        InitializeMainTableRowTopElement();
                                                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                                                        
                                                        InitializeMainTableRowMiddleElement();
                                                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                                                        
                                                        InitializeMainTableRowBottomElement();
                                                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                                                        
                                                }
                                    }
                                
                                /// <summary>
                                /// A row keeps its children in Cells, not ChildElements. The
                                /// collection is created before the cell initializer runs, so the
                                /// Add below has a target.
                                /// </summary>
                                public virtual void InitializeMainTableRowTopElement()
                                {
                                    if (_tblMainTableTrRowTop == null)
                                    {
                                        _tblMainTableTrRowTop = new MVCViewTableRow(null)
                                        {
                                            Controller = this,
                                            Id = "tblMainTable_trRowTop",
                                            ParentElement = _tblMainTable
                                        };
                                        _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                                    
                                                InitializeMainTableRowTopCell1Element();
                                                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                                            }
                                }
                                
                                /// <summary>
                                /// Creates the first top cell once, parented to the top row. Its
                                /// only child comes from the perspective-folders initializer below.
                                /// </summary>
                                public virtual void InitializeMainTableRowTopCell1Element()
                                {
                                    if (_tblMainTableTrRowTopTdCell1 == null)
                                    {
                                        _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                                        {
                                            Controller = this,
                                            Id = "tblMainTable_trRowTop_tdCell1",
                                            ParentElement = _tblMainTableTrRowTop,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                        };
                                                                        
                                                        // The child element is built first and then added,
                                                        // so the cell's ChildElements collection, created
                                                        // just above, receives the instance the initializer
                                                        // stored.
                                                        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                                                        _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                                                    }
                                }
                            
    }
}
