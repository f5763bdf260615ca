/*
 * Lazily builds the view-element tree for the smarty tip management page: a breadcrumb, plus a
 * main form that holds a three-row table whose top row carries a folder toolbar with a back link
 * and create and close buttons. Each Initialize method checks its backing field for null, creates
 * the element once and then calls the initializers of its children, adding each result to its own
 * collection. Calling InitializeMainFormElement therefore builds the whole form subtree in one
 * pass. Children read their parent's field for ParentElement, so a parent field must be assigned
 * before its child initializer runs. The breadcrumb and form are put into ViewData for the view.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Generated;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel>
    {

        #region This section has methods to initialize UI elements

        /// <summary>
        /// Builds the breadcrumb once per controller instance: a label for the current page
        /// followed by a single link back to the admin dashboard. Repeated calls do nothing because
        /// _breadcrumb is already set.
        /// </summary>
        public override void InitializeBreadCrumbElement() 
        {
            if (_breadcrumb == null) 
            {
                this._breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = (MVCControllerBase)this,
                    _list = new List<MVCViewElement>()
                };
                MVCViewLabel beginElement = new MVCViewLabel("Community.Advertising.SmartyTipManagement.BreadCrumb")
                {
                    Controller = (MVCControllerBase)this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper((string)"Smarty Tips Management")
                };
                // The label is added before the dashboard link, so it comes first in _list.
                _breadcrumb._list.Add(beginElement);
                {
                    MVCViewLink item = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper((string)"Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(item);
                    {
                        // Clicking the link redirects to Index of the AdminDashboard controller in
                        // the Common area of the Community release.
                        MVCViewElementRedirectToActionTrigger breadcrumbLink1Action = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community",
                        };
                        item.OnClick.Add(breadcrumbLink1Action);
                        // This screen code is the same single entry that
                        // BreadCrumbAvailabledScreenCodes returns.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        // ViewData is set only on the first build, inside the null check, under
                        // the key "breadcrumbKey" rather than "breadcrumb".
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// Caches the list in availableScreenCodes on first call and returns that same instance
        /// afterwards, so a caller that adds to the returned list changes what later calls see.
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

        public virtual void InitializeMainFormElement() 
        {
            if (_frmMainForm == null) 
            {
                // The form field is assigned before the table is built so that the table's
                // ParentElement picks up this form and not null.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Builds the full table subtree (rows, cells, toolbar, buttons) before the table
                // is added as the form's only child.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // Published to the view under the key "frmMainForm", matching the form's Id.
                ViewData["frmMainForm"] = _frmMainForm;
                // Attaches an Enter-key trigger to the form, tied to the element id that GetId
                // returns for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Called from InitializeMainFormElement after _frmMainForm is set; calling it first would
        /// leave ParentElement null, and the null check would then stop the form from rebuilding
        /// the table.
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
                // Rows are added in top, middle, bottom order, which fixes their order in
                // ChildElements.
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
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The top row has one cell, and that cell's only child is the folder toolbar.
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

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
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() 
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) 
            {
                // The toolbar is typed by PerpectiveFoldersEnum; Selected is a delegate, so
                // GetPerpectiveFoldersSelectedItem runs when the widget asks for it, not here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () =>
                    {
                        return GetPerpectiveFoldersSelectedItem();
                    },
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => 
                    {
                        // Ignores folderName and returns the folder's label unchanged, e.g. "Last
                        // Modified" for the LastModified folder.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Four folders are added in order LastModified, All, Active, Inactive; the Name
                // "LastModified" must equal DefaultSelectedFolderName for the default to match a
                // folder.
                var folder1 = new FolderDataContract()
                {
                    FolderCode = "Folder", 
                    Name = "LastModified", 
                    Label = "Last Modified", 
                    SentenceCode = "Community.Advertising.SmartyTipManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(folder1);
                var folder2 = new FolderDataContract()
                {
                    FolderCode = "Folder", 
                    Name = "All", 
                    Label = "All", 
                    SentenceCode = "Community.Advertising.SmartyTipManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(folder2);
                var folder3 = new FolderDataContract()
                {
                    FolderCode = "Folder", 
                    Name = "Active", 
                    Label = "Active", 
                    SentenceCode = "Community.Advertising.SmartyTipManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(folder3);
                var folder4 = new FolderDataContract()
                {
                    FolderCode = "Folder", 
                    Name = "Inactive", 
                    Label = "Inactive", 
                    SentenceCode = "Community.Advertising.SmartyTipManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(folder4);
                // The back link goes in LeftElements; create and close buttons go in
                // RightElements.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Inline script that hides the back link when the browser history has a single
                // entry; the selector id must match the id given to the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null){Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called after all folders and left and right elements are added, so this hook
                // sees the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement() 
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) 
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var _commonText_178 = new StringValueWrapper((string)"Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Advertising.SmartyTipManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _commonText_178,
                    Title = _commonText_178,
                    Text = _commonText_178,
                };
                // When Text is a format wrapper, each of its values becomes an object with an
                // empty key, and a value without HasValue becomes an empty string; values "a" and
                // none serialize as [{key:"",value:"a"},{key:"",value:""}] in data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper) 
                {
                    var wrapedValues_1 = new List<object>();
                    var _text = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);
                    foreach (var _value in _text.Values)
                    {
                        wrapedValues_1.Add(new
                        {
                            key = string.Empty, 
                            value = _value.HasValue ? _value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapedValues_1);
                }
                // Clicking redirects to the Create action of the SmartyTipEdit controller in this
                // controller's area (AREA_NAME).
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The current URL and page name are read from Model when the button is
                            // built and passed as prevCtxUrl and prevCtxLbl.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    }
                });
                // Passes the code "SmartyTipEdit.Create", naming the same controller and action
                // the click redirects to, together with this button.
                GetServiceActionConfiguration(new string[] { "SmartyTipEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() 
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) 
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var _commonText_2150 = new StringValueWrapper((string)"Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Advertising.SmartyTipManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated each time the delegate runs: true when the model's
                        // DisplayViewAsPopup flag is true or the controller is a support
                        // controller, e.g. a normal page with the flag false stays hidden.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _commonText_2150,
                    Title = _commonText_2150,
                    Text = _commonText_2150,
                };
                // Same format-value serialization as for the create button, written to this
                // button's data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) 
                {
                    var wrapedValues_2 = new List<object>();
                    var _text = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var _value in _text.Values)
                    {
                        wrapedValues_2.Add(new
                        {
                            key = string.Empty, 
                            value = _value.HasValue ? _value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapedValues_2);
                }
                // The click runs the client-side CloseModalSupportView method instead of
                // redirecting, unlike the create button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        #endregion
    }
}
