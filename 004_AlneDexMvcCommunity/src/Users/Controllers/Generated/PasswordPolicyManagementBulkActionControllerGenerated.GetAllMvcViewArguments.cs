/*
 * Builds the password policy bulk-action screen's breadcrumb, the top of its main form element
 * tree, and the list of named values the view sends back. Each Initialize method creates its
 * element only when the backing field is still null, then initializes each child and adds that
 * child's field to its own collection. The tree is built top-down: form, table, three rows, the
 * top row's cell, and a toolbar with a back link and four buttons. Each child's ParentElement is
 * read from its parent's field. Because a parent's field is assigned before its child initializers
 * run, that reference is set when the chain starts from InitializeMainFormElement.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Builds a new collection on each call. StringValueWrapper entries take a string snapshot
        /// of the model value at the time of the call. MVCViewFormElementArgumentValue entries hold
        /// lambdas that read the element fields only when invoked, so those fields may still be
        /// null when this method runs. startIndex/startIdx and endIndex/endIdx carry the same value
        /// under two names. displayAdvancedParams is a jQuery expression evaluated in the browser:
        /// true when the row with id trAdvancedSearchParams is visible.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[] { 
                new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}
                , new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}
                , new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced}}
                , new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}
                , new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}
                , new MVCViewArgument(){ Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())}
                , new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}
                , new MVCViewArgument(){ Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())}
                , new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}
                , new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true}
                , new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())}
                , new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}
                , new MVCViewArgument(){ Name = "policyName", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtPolicyName}}
                , new MVCViewArgument(){ Name = "portal", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selPortal}}
                , new MVCViewArgument(){ Name = "marketplace", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selMarketplace}}
                , new MVCViewArgument(){ Name = "company", Value = new MVCViewFormElementArgumentValue(){ Element = () => _hdnCompanyHidden}}
                , new MVCViewArgument(){ Name = "companyText", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtCompanyText}}
                , new MVCViewArgument(){ Name = "state", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selState}}
              });
        }

        /// <summary>
        /// Plain pass-through to _saveSearchAjaxPopupModelKey, with no validation; any value, null
        /// included, is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }

        /// <summary>
        /// Runs once per controller instance. The null check keeps repeated calls from adding
        /// duplicate entries or storing ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = ("breadcrumb"),
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The label for the current screen is added to _list before the dashboard link, so
                // the list holds the label first and the link second.
                MVCViewLabel bcCurrentLabel = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.BreadCrumb")
                {
                    Controller = this
                    ,
                    CssClass = "BreadCrumbLabel"
                };
                // The label text is a fixed English string, not a lookup.
                bcCurrentLabel.Text = new StringValueWrapper((String)"Password Policy Management");
                _breadcrumb._list.Add(bcCurrentLabel);
                MVCViewLink bcDashboardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this
                    ,
                    Text = new StringValueWrapper((String)"Admin Dashboard")
                    ,
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(bcDashboardLink);
                // Clicking the dashboard link redirects to the Index action of the AdminDashboard
                // controller, in the Common area of the Community release.
                MVCViewElementRedirectToActionTrigger bcDashboardLinkBehavior = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this
                    ,
                    ActionName = "Index"
                    ,
                    AreaName = "Common"
                    ,
                    ControllerName = "AdminDashboard"
                    ,
                    ReleaseName = "Community"
                };
                bcDashboardLink.OnClick.Add(bcDashboardLinkBehavior);
                // Records the dashboard's screen code on the breadcrumb; this is the first of the
                // two codes listed by BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // The view reads the breadcrumb from ViewData under "breadcrumbKey". It is stored
                // only on the call that creates it.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Builds the list on first use and returns that same instance afterwards. A caller that
        /// changes the returned list therefore changes what every later call returns.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Users.PasswordPolicyManagement");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point of the form tree. Everything below it is reached from here through the
        /// nested Initialize calls.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this
                    ,
                    Id = ("frmMainForm")
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must be initialized before the Add on the next line, or Add would
                // receive a null field.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The view looks up the finished form under the "frmMainForm" key.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form is tied to the element id that GetId returns for
                // "btnSearchButton", so Enter behaves like the search button.
                MVCViewElementFormEnterKeyPressedTrigger formEnterKeyPressed = new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton"));
                _frmMainForm.OnKeyPress.Add(formEnterKeyPressed);
            }
        }

        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement is read from _frmMainForm. If this method is called before
                // InitializeMainFormElement, that reference is null.
                _tblMainTable = new MVCViewTable(null)
                {
                    Controller = this
                    ,
                    Id = ("tblMainTable")
                    ,
                    CssClass = "FormContainer"
                    ,
                    ParentElement = _frmMainForm
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is initialized and then added, so the table's children are in the order
                // top, middle, bottom.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller = this
                    ,
                    Id = ("tblMainTable_trRowTop")
                    ,
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // ParentElement is read from _tblMainTableTrRowTop, which
                // InitializeMainTableRowTopElement assigns before calling this method.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this
                    ,
                    Id = ("tblMainTable_trRowTop_tdCell1")
                    ,
                    ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The top cell holds a single child, the perspective toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // self refers to the same object as this. TranslatedTextFunction below is a
                // delegate bound to it.
                PasswordPolicyManagementBulkActionControllerGenerated self = this;
                // Back is the fallback selection. Selected is a lambda, so
                // GetPerpectiveFoldersSelectedItem is called each time the selection is evaluated,
                // not once here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this
                    ,
                    Id = ("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders")
                    ,
                    ParentElement = _tblMainTableTrRowTopTdCell1
                    ,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () =>
                         (GetPerpectiveFoldersSelectedItem())
                    ,
                    ReleaseName = ("Community"),
                    TranslatedTextFunction = self.TranslatedName<PerpectiveFoldersEnum>
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Inline script that hides the back link when history.length is 1, meaning the
                // browser tab has no earlier page to return to. The element id in the selector is
                // hard-coded, so it has to be kept in step with the back link's Id whenever either
                // one is renamed.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                // Right-hand buttons are added in this order: activate, deactivate, set default,
                // close popup.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopSetDefaultElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, after both element collections and the script are filled, so the
                // hook receives the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
    }
}
