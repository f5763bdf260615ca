/*
 * Builds, on demand, the server-side element tree for the company type bulk action screen: a
 * breadcrumb, then a form holding a table of three rows, whose top row holds a toolbar with a back
 * link and action buttons. Each Initialize method builds its element only while the backing field
 * is null, then calls the initializers of its children and adds them in a fixed order. The form
 * and breadcrumb are published through ViewData for the view to render. The Activate button posts
 * the grid's selected rows, the current perspective and the init action to the
 * ActivateCompanyTypes action over AJAX.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controls.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BindingManipulations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.WorkingContext;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.DataTypes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Each field caches one built element; null means not built yet, and every initializer
        /// tests its own field first, so repeated calls reuse the same instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar is generic over the perspective folder enum, which also types its
        /// DefaultSelected value below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CompanyTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        /// <summary>
        /// Supplies the area for the Activate button's call trigger; the breadcrumb link uses the
        /// "Common" area literally instead.
        /// </summary>
        private const string AREA_NAME = "Companies";
        /// <summary>
        /// Filled lazily by BreadCrumbAvailabledScreenCodes and reused after the first call.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
		#region Properties

		#endregion        
        
        #region INITIALIZE BREAD CRUMB
        /// <summary>
        /// Builds the breadcrumb once: the screen title label first, then a link back to the admin
        /// dashboard, in the order they are added to the list.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(){Id="breadcrumb", Controller=this, _list=new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // The first argument is the element's resource key; the displayed text is the
                // fixed string wrapped below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.BreadCrumb"){CssClass="BreadCrumbLabel", Controller=this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Type Management")};
                _breadcrumb._list.Add(lblTitle);
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkInnerBreadCrumb11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){CssClass="BreadCrumbLink", Controller=this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard")};
                    _breadcrumb._list.Add(lnkInnerBreadCrumb11);
                    {
                        // Clicking the link redirects to the Index action of the AdminDashboard
                        // controller in the Common area of the Community release.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger onClickTrigger21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller=this, AreaName="Common", ControllerName="AdminDashboard", ActionName="Index", ReleaseName="Community"};
                        lnkInnerBreadCrumb11.OnClick.Add(onClickTrigger21);
                        // Registers the dashboard's screen code with the breadcrumb; the same code
                        // is the first entry returned by BreadCrumbAvailabledScreenCodes.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    }
                }
                // ViewData is written only inside the null check, so it is set only when the
                // breadcrumb is built by this call.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
                
        /// <summary>
        /// Returns the two screen codes this breadcrumb can point to; the same list instance comes
        /// back on every call, so items a caller adds stay in it for later calls.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Companies.CompanyTypeManagement");
            }
            return availableScreenCodes;
        }
        #endregion
        
        #region INITIALIZE _FORM
        /// <summary>
        /// Entry point of the element tree; calling it builds the form and, through it, the table,
        /// rows, cells and toolbar beneath.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before InitializeMainTableElement runs so the table can
                // take it as its ParentElement; building the table first would leave that parent
                // null.
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(){Controller=this, Id= "frmMainForm"};
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // Publishes the finished form so the view can find it by the "frmMainForm" key.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires a trigger aimed at the element whose id
                // GetId derives from "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        #endregion
        #region INITIALIZE _FORM_TABLE
        /// <summary>
        /// Adds the top, middle and bottom rows in that order, which is the order they appear in
        /// the table; each row is initialized just before it is added so the field holds the built
        /// row.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement reads _frmMainForm at this moment, so the form must already exist
                // for the link to be non-null.
                _tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller=this, Id= "tblMainTable", CssClass="FormContainer", ParentElement = _frmMainForm};
                _tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        #endregion
        #region INITIALIZE _FORM_TABLE_ROW
        /// <summary>
        /// Builds the top row with a single cell, which carries the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // Row ids follow the parent's id with an underscore suffix, the pattern the
                // toolbar script below relies on.
                _tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller=this, Id="tblMainTable_trRowTop", ParentElement = _tblMainTable};
                _tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        #endregion
        #region INITIALIZE _FORM_TABLE_ROW_CELL1
        /// <summary>
        /// Builds the only cell of the top row and places the toolbar inside it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller=this, Id= "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop};
                _tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
        #region INITIALIZE _FORM_TABLE_ROW_CELL1_PERSPECTIVEFOLDER
        /// <summary>
        /// Builds the toolbar: the back link on the left, a script that can hide it, and the action
        /// buttons on the right, then hands the finished widget to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called whenever
                // the widget asks for the current folder; Back is the default selection.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){Controller=this, Id= "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1
                    ,DefaultSelected = PerpectiveFoldersEnum.Back
                    ,Selected = () => GetPerpectiveFoldersSelectedItem()
                    ,ReleaseName="Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // Returns the folder label unchanged and ignores the folder name, so
                        // labels are shown exactly as given.
                        return new StringValueWrapper(folderLabel);
                    }
                    };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the back link when the browser history has a single entry, as
                // when the page is the first one in a tab or window; its selector must match the
                // back link's rendered id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                // The right side lists Activate, Deactivate, Delete and ClosePopUp in that order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last so the hook receives the toolbar with every left and right element
                // already in place.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
        #region INITIALIZE _TOP_ACTIVATE
        /// <summary>
        /// Builds the Activate button, its visibility rule and the AJAX call it triggers.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper serves as the help text, title and caption of the button.
                var label = new StringValueWrapper("Activate");
                // IsVisible is a delegate, so the perspective is checked when visibility is
                // evaluated; the button shows only while the model's current perspective is
                // Activate.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate"){Controller=this, Id= "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate", CssClass="btn btn-secondary btn-sm"
                    ,IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, Models.CompanyTypeManagementBulkActionPerspectiveEnum.Activate)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = label, Title = label, Text = label};
                // Runs only when the caption is a format wrapper; each format value becomes an
                // entry with an empty key, and a value that is not set becomes an empty string,
                // e.g. values "A" and unset give [{key:"",value:"A"},{key:"",value:""}] in the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valuesAux = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valuesAux.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                                   value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // On click, posts to ActivateCompanyTypes over AJAX and blocks the form while the
                // call runs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger ()
                {
                    AreaName = AREA_NAME,
                        ControllerName = "CompanyTypeManagementBulkAction",
                        ActionName = "ActivateCompanyTypes",  
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                        {
                            new
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // Carries the rows selected in the result grid under this name,
                                // with several rows allowed; the perspective and initAction
                                // arguments below are turned into strings when the button is
                                // built, not when it is clicked.
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,                                    
                                }
                            },                                                        
                            new
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                            
                        }),
                });
                // Passes the service action name that matches the trigger's controller and action,
                // together with the button it belongs to.
                GetServiceActionConfiguration(new string[]{"CompanyTypeManagementBulkAction.ActivateCompanyTypes"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }      
        #endregion
    }
}
