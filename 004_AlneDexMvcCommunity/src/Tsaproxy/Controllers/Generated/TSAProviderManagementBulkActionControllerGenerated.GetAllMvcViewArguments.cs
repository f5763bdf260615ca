/*
 * Builds the view side of a bulk-action management screen: the named arguments sent with view
 * requests, the breadcrumb, and the top of the main form's element tree. Each argument either
 * takes a string snapshot of model state at build time or holds a lambda that reads a form element
 * field when the value is needed. Each Initialize method creates its element once, guarded by a
 * null check on its field. It assigns that field before calling the child initializers, because
 * each child reads the field as its ParentElement. The tree is built top-down: form, main table,
 * rows, cells, then the perspective toolbar and its buttons.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Common.Models;                         
using AlneDex.Mvc.Community.Tsaproxy.Models;



namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated 
{
    /// <summary>
    ///  * Describes a bulk action controller for the 'TSAProviderManagementBulkAction' class
	/// </summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
    {                    
                     
        #region Fields
                 
        #endregion
        #region Properties
                 
        /// <summary>
        /// Builds a fresh argument collection on every call. Model values are turned into strings
        /// with ToString at that moment, so later model changes are not reflected. Form-element
        /// entries keep a lambda, so the field (for example _txtProviderName) is read when the
        /// value is resolved, not when the collection is built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx carry the same Model.StartIndex string, and endIndex and
            // endIdx the same Model.EndIndex string. displayAdvancedParams is a script expression
            // evaluated in the browser, reporting whether the advanced search row is visible,
            // rather than a model value. orderParam reads through Model.SearchCriteria.Value, so
            // that criteria object must be populated before this runs.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument()
                {
                    // Argument names are the keys a consumer looks values up by, so renaming one
                    // breaks whoever reads it under the old name.
                    Name = "perspective",                                 
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "initAction",                                 
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "allWords2Search",                                 
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>
                        this._txtAllWords2SearchAdvanced
                    }
                },
                new MVCViewArgument()
                {
                    Name = "pageNumber",                                 
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "startIndex",                                 
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "startIdx",                                 
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "endIndex",                                 
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "endIdx",                                 
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "currentPagingStyle",                                 
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",                                 
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true    
                    },
                    AvoidEncode = true
                },
                new MVCViewArgument()
                {
                    Name = "orderParam",                                 
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "searchExecuted",                                 
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "providerName",                                 
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>
                        this._txtProviderName
                    }
                },
                new MVCViewArgument()
                {
                    Name = "serverURL",                                 
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>
                        this._txtServerURL
                    }
                },
                new MVCViewArgument()
                {
                    Name = "timeStampMode",                                 
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>
                        this._selTimeStampMode
                    }
                },                   
            });
        }
                 
        /// <summary>
        /// Plain pass-through to _saveSearchAjaxPopupModelKey with no validation; null or empty
        /// values are stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }  
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }  
        } 
                 
                 
                 
        #endregion
        #region Methods
                 
        /// <summary>
        /// Does nothing once _breadcrumb exists. On the first call it adds a label for this screen,
        /// then a link back to the admin dashboard. It also registers the dashboard screen code and
        /// publishes the breadcrumb in ViewData.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if(_breadcrumb == null)
            {
                // The list is created empty here, and the label and link are appended in that
                // order, so the current screen label sits at index 0 and the dashboard link at
                // index 1.
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                }; 
                // The constructor argument is a screen-style key, while Text supplies the literal
                // caption shown.
                MVCViewLabel mvcViewLabel1 = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("TSA Provider Management")
                };  
                _breadcrumb._list.Add(mvcViewLabel1);   
                        
                    {
                                 
                        // The surrounding bare block only scopes these locals; it has no condition
                        // and always runs on the first call.
                        MVCViewLink mvcViewLink1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Admin Dashboard"),
                            CssClass = "BreadCrumbLink"
                        };  
                        _breadcrumb._list.Add(mvcViewLink1);    
                        
                        // Clicking the link redirects to the Index action of the AdminDashboard
                        // controller in the Common area of the Community release.
                        MVCViewElementRedirectToActionTrigger _breadcrumbMVCViewLink1ElementRedirectToActionTrigger1 = 
                        new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };
                        // Without this trigger the link would render but navigate nowhere.
                        mvcViewLink1.OnClick.Add(_breadcrumbMVCViewLink1ElementRedirectToActionTrigger1);                              
                        // Records the dashboard screen code on the breadcrumb; the same code
                        // appears in BreadCrumbAvailabledScreenCodes.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");       
                        // This assignment sits inside the null check, so ViewData is set only by
                        // the call that creates the breadcrumb.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
            }
        }
                 
        /// <summary>
        /// Lazily builds the list once and returns the same instance afterwards, so a caller that
        /// adds to or removes from it changes what every later call returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(this.availableScreenCodes == null) 
            {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                this.availableScreenCodes.Add("Community.Tsaproxy.TSAProviderManagement");
            }
            return this.availableScreenCodes;    
        }     
        /// <summary>
        /// Creates the form before building the table, because InitializeMainTableElement sets the
        /// table's ParentElement to _frmMainForm. Building the table first would leave that parent
        /// null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // ViewData holds a reference to the form object, so the key-press trigger added
                // after this line is still present on the stored form.
                ViewData["frmMainForm"] = _frmMainForm;     
                        
                // Pressing Enter in the form is tied to the element id GetId returns for
                // btnSearchButton, so Enter acts on the search button.
                MVCViewElementFormEnterKeyPressedTrigger _frmMainFormMVCViewFormSearchBeforeEnterKeyPressedTrigger1 = 
                new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"));
                _frmMainForm.OnKeyPress.Add(_frmMainFormMVCViewFormSearchBeforeEnterKeyPressedTrigger1);               

            }
        }
                 
        /// <summary>
        /// Each row initializer reads _tblMainTable for its ParentElement, so the table is assigned
        /// before any row is built.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if(_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,       
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Rows are built and appended in top, middle, bottom order, and ChildElements
                // keeps that order.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
                 
        /// <summary>
        /// Follows the same once-only pattern: assign the row, then build its single cell and add
        /// it to Cells.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if(_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
                 
        /// <summary>
        /// The cell's ParentElement is _tblMainTableTrRowTop, which is set just before this
        /// initializer is called.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if(_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,      
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell holds exactly one child, the perspective toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);               
            }
        }
                 
        /// <summary>
        /// The toolbar is typed by PerpectiveFoldersEnum and falls back to Back when nothing is
        /// selected. Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs when the
        /// toolbar asks for the selection, not here.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,                   
                    DefaultSelected = PerpectiveFoldersEnum.Back,           
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => 
                    { 
                        // folderName is ignored, and the label is wrapped unchanged, so captions
                        // are not translated here.
                        return new StringValueWrapper(folderLabel); 
                    },
                    LeftElements = new MVCViewElementCollection()
                };
                // Only the back link goes on the left side of the toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has a single
                // entry, meaning there is no previous page. Its selector is the toolbar Id with
                // _lnkBack appended, so changing either Id requires changing this string too.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                    new MVCViewLiteralElement() 
                    { 
                        Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" 
                    });
                // RightElements is created here, unlike LeftElements, which is set in the object
                // initializer; it must exist before the Add calls below.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // Right-side buttons are added in this order: activate, deactivate, delete, print,
                // set default, close popup.
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopPrintElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopSetDefaultElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Runs after every left and right element and the script are attached, so this
                // hook receives the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);                     
            }
        }
         
        #endregion
    }
}
