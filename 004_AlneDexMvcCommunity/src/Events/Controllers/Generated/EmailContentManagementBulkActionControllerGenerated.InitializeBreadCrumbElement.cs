/*
 * Builds, once per controller instance, the element tree for the bulk-action email content screen:
 * a breadcrumb, then a form that holds a table whose top row carries a toolbar with a back link, a
 * Delete button and a Close button. Each Initialize method checks its own backing field for null,
 * creates the element only on the first call and asks child methods to build their children.
 * Parents are assigned before their children are built, because each child copies its parent field
 * into ParentElement when it is created. The finished breadcrumb and form are published through
 * ViewData for the view to render.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.WCF;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    #region Controller EmailContentManagementBulkActionController
    /// <summary>
    /// EmailContentManagementBulkActionController base file
    /// </summary>
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
    {
        #region Action BreadCrumb
        /// <summary>
        /// Lazily builds a two-entry breadcrumb: a plain label for the current screen, followed by
        /// a clickable link back to the admin dashboard.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Repeat calls do nothing, so ViewData["breadcrumbKey"] is written only on the first
            // call.
            if (_breadcrumb == null)
            {
                // The element list starts empty and is filled in display order: the label first,
                // then the link.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb",Controller = ((MVCControllerBase)this)
                    ,_list = new List<MVCViewElement>() { }
                };

                // The first constructor argument is the screen's dotted key, and the visible text
                // "Content Management" is set separately as a fixed string.
                MVCViewLabel breadcrumbLabelParent = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.BreadCrumb") { Controller = ((MVCControllerBase)this) ,CssClass = "BreadCrumbLabel"};
                breadcrumbLabelParent.Text = new StringValueWrapper("Content Management");
                _breadcrumb._list.Add(breadcrumbLabelParent);
                {
                    // The link is added to the list before its click trigger is attached, but it
                    // is the same instance, so the list sees the trigger too.
                    MVCViewLink breadcrumbSupportLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = ((MVCControllerBase)this) ,Text = new StringValueWrapper("Admin Dashboard"),CssClass = "BreadCrumbLink"};
                    _breadcrumb._list.Add(breadcrumbSupportLink);
                    {
                        // Clicking the link redirects to the Index action of the AdminDashboard
                        // controller in the Common area, with ReleaseName "Community".
                        MVCViewElementRedirectToActionTrigger redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger()
                         {
                             Controller = ((MVCControllerBase)this)
                             , ActionName = "Index"
                             ,AreaName = "Common"
                             ,ControllerName = "AdminDashboard"
                             ,ReleaseName = "Community"
                         };
                        breadcrumbSupportLink.OnClick.Add(redirectToActionTrigger);
                        // Registers the dashboard's screen code on the breadcrumb, matching the
                        // first code returned by BreadCrumbAvailabledScreenCodes.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        // Stored only after the breadcrumb is fully populated, so the view never
                        // receives a partial list.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }
        #endregion

        #region Action Available-Screens
        /// <summary>
        /// Returns the screen codes the breadcrumb may navigate to: the admin dashboard and the
        /// non-bulk email content management screen.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Built once and cached in the field, so every call returns the same list instance and
            // any caller that changes it changes what later calls see.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Events.EmailContentManagement");
            }
            // Always holds exactly the two codes added above unless some other code has modified
            // the cached list.
            return availableScreenCodes;
        }
        #endregion

        #region Initialization methods
        #region Initialize MainForm Element
        /// <summary>
        /// Standard MVC Action to initialize MainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard makes the method idempotent, and the enter-key trigger is attached only
            // once.
            if (_frmMainForm == null)
            {
                // The form field is assigned before InitializeMainTableElement runs, because that
                // method reads _frmMainForm as the table's ParentElement.
                _frmMainForm = new MVCViewForm(null) { Controller = ((MVCControllerBase)this), Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the whole table subtree recursively (rows, cells, toolbar and buttons)
                // before the table is added to the form.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form triggers the element whose id is resolved by
                // GetId("btnSearchButton").
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
                
            }
        }
        #endregion
        #region Initialize MainTable Element
        /// <summary>
        /// Standard MVC Action to initialize MainTable element
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // If this runs before InitializeMainFormElement, ParentElement is captured as null,
            // because _frmMainForm is read at creation time.
            if (_tblMainTable == null)
            {
                // The CssClass "FormContainer" is set on the table itself, and the table is the
                // only direct child of the form.
                _tblMainTable = new MVCViewTable(null) { Controller = ((MVCControllerBase)this), Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and added in top, middle, bottom order, which fixes their render
                // order. Each row's builder reads _tblMainTable as its parent, so the table must
                // already exist.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        #endregion
        #region Initialize MainTable_TrRowTop Element
        /// <summary>
        /// Standard MVC Action to initialize MainTable_TrRowTop element
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // Builds the top row, which has a single cell holding the toolbar.
            if (_tblMainTableTrRowTop == null)
            {
                // Rows use a dedicated Cells collection rather than ChildElements.
                _tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = ((MVCControllerBase)this), Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable};
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        #endregion
        #region Initialize MainTable_TrRowTop_TdCell1 Element
        /// <summary>
        /// Standard MVC Action to initialize MainTable_TrRowTop_TdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // The cell id follows the table_row_cell naming chain used for every element in
                // this tree, which keeps ids unique within the form.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = ((MVCControllerBase)this), Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop};
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
        #region Initialize MainTable_TrRowTop_TdCell1_PerpectiveFolders Element
        /// <summary>
        /// Standard MVC Action to initialize MainTable_TrRowTop_TdCell1_TbPerpectiveFolders element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum and starts with Back as its
                // default selection. Selected defers to GetPerpectiveFoldersSelectedItem, and
                // TranslatedTextFunction ignores the folder name and wraps the given label
                // unchanged.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = ((MVCControllerBase)this), Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1
                            ,DefaultSelected = PerpectiveFoldersEnum.Back ,Selected = () => GetPerpectiveFoldersSelectedItem(),ReleaseName = "Community"
                            ,TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                // The left side holds only the back link. It must be built after the toolbar field
                // is set so that the link can reference the toolbar as its parent.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser tab's history has a
                // single entry, so the back link is not shown when there is no earlier page to
                // return to.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs last, after both sides are populated, so an override sees the
                // complete toolbar and can adjust or add items.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #region Initialize MainTable_TrRowTop_TdCell1_TbPerpectiveFolders_TopDelete Element
        /// <summary>
        /// Standard MVC Action to initialize MainTable_TrRowTop_TdCell1_TbPerpectiveFolders_TopDelete element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // The single wrapper instance is shared as HelpText, Title and Text. It is created on
            // every call, even when the button already exists and the wrapper is then discarded.
            StringValueWrapper textVal = new StringValueWrapper("Delete");
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                // Visibility is a deferred lambda, so it reads Model.CurrentPerspective when
                // evaluated and shows the button only in the Delete perspective.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") { Controller = ((MVCControllerBase)this), Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", CssClass = "btn btn-secondary btn-sm"
                                                                                 , IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective.Equals(EmailContentManagementBulkActionPerspectiveEnum.Delete); }),ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = textVal, Title = textVal, Text = textVal };
                // Applies only when the button text is a format wrapper. Its placeholder values
                // are exported to the client as a data attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper text = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> value in text.Values )
                    {
                        // Each entry pairs an empty key with the placeholder's value, or with an
                        // empty string when the value is absent. For example, values "3" and an
                        // unset value yield [("", "3"), ("", "")].
                        values.Add(new Tuple<string,string>(string.Empty , value.HasValue ? value.Value : string.Empty) );
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values) ;
                }
                // On click, the selected rows of the result-list grid are posted by AJAX to
                // DeleteEmailContents, with the form blocked while the request runs.
                // MultiSelection sends all checked rows. perspective and initAction are converted
                // to strings here at build time, not on each click.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME, ControllerName = "EmailContentManagementBulkAction", ActionName = "DeleteEmailContents", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection() {
                        new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) } }
                });
                // Called after the trigger is attached, passing the service action key
                // "EmailContentManagementBulkAction.DeleteEmailContents" together with the button.
                GetServiceActionConfiguration(new string[] { "EmailContentManagementBulkAction.DeleteEmailContents" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
        #endregion
        #region Initialize MainTable_TrRowTop_TdCell1_TbPerpectiveFolders_ClosePopUp Element
        /// <summary>
        /// Standard MVC Action to initialize MainTable_TrRowTop_TdCell1_TbPerpectiveFolders_ClosePopUp element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Same pattern as the Delete button: one text wrapper is shared by the help text,
            // title and label.
            StringValueWrapper textVal = new StringValueWrapper("Close");
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // Shown when the model says the view is displayed as a popup, or when
                // IsSupportController is true. The lambda is re-run whenever visibility is
                // evaluated.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = ((MVCControllerBase)this), Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = textVal, Title = textVal, Text = textVal };
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper text = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> value in text.Values )
                    {
                        values.Add(new Tuple<string,string>(string.Empty , value.HasValue ? value.Value : string.Empty) );
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values) ;
                }
                // Closing runs only the client-side CloseModalSupportView function, so no server
                // action is called.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
