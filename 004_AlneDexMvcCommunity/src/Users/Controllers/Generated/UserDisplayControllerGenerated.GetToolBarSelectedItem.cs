/*
 * Builds the view-element tree for a user detail screen: a breadcrumb with links to the user
 * management and admin dashboard screens, and a main form whose table holds a toolbar with a
 * Cancel link, an Edit button and a Close button. Each Initialize method creates its element only
 * while its backing field is null, then calls its children's initializers and adds them in call
 * order. So repeated calls reuse the same objects. Children copy their parent field into
 * ParentElement when created, so parents must be initialized first. The finished breadcrumb and
 * form are published through ViewData under fixed keys.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using System.Collections.Generic;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        /// <summary>
        /// Returns null, so by default the toolbar gets no explicit selection from this method. The
        /// Selected delegate below calls it each time the widget asks, which lets an override
        /// change the selection per request without rebuilding the toolbar.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        /// <summary>
        /// Unlike the neighbouring properties, this returns the AREA_NAME constant rather than a
        /// literal. The breadcrumb and Edit triggers below still spell their area names as
        /// literals.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return "UserDisplay";
            }
        }
        public override string ViewName
        {
            get
            {
                return "UserDisplay";
            }
        }
        /// <summary>
        /// The element ids below, such as "Community.Users.UserDisplay.btnEdit", start with this
        /// same string, so changing it here does not rename them.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.UserDisplay";
            }
        }
        /// <summary>
        /// Plain pass-through to _indexId with no validation or side effects; the same holds for
        /// the two string properties below.
        /// </summary>
        public Nullable<long> IndexId
        {
            get
            {
                return _indexId;
            }
            set
            {
                _indexId = value;
            }
        }
        public string UnlockUserCode
        {
            get
            {
                return _unlockUserCode;
            }
            set
            {
                _unlockUserCode = value;
            }
        }
        public string ResetPasswordUsername
        {
            get
            {
                return _resetPasswordUsername;
            }
            set
            {
                _resetPasswordUsername = value;
            }
        }
        /// <summary>
        /// Runs its body only while _breadcrumb is null. The list gets the current-page label
        /// first, then the User Management link, then the Admin Dashboard link, and that list order
        /// is the order the items are held in.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                MVCViewLabel elem_lblBreadCrumb = new MVCViewLabel("Community.Users.UserDisplay.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("User Detail"),
                    CssClass = "BreadCrumbLabel"
                };
                _breadcrumb._list.Add(elem_lblBreadCrumb);
                MVCViewLink elem_linkUserManagement = new MVCViewLink("Community.Users.UserManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("User Management"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(elem_linkUserManagement);
                MVCViewElementRedirectToActionTrigger linkUserManagement_onclick = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Users",
                    ControllerName = "UserManagement",
                    ReleaseName = "Community"
                };
                elem_linkUserManagement.OnClick.Add(linkUserManagement_onclick);
                // Each linked screen's code is recorded on the breadcrumb. The same two codes are
                // hard-coded in BreadCrumbAvailabledScreenCodes, so adding or removing a link
                // means editing both places.
                _breadcrumb.ScreenCodes.Add("Community.Users.UserManagement");
                MVCViewLink elem_linkAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(elem_linkAdminDashboard);
                MVCViewElementRedirectToActionTrigger linkAdminDashboard_onclick = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                elem_linkAdminDashboard.OnClick.Add(linkAdminDashboard_onclick);
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // The ViewData entry is written only on the call that creates the breadcrumb. If
                // _breadcrumb was already set, this method leaves ViewData untouched.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Builds the list on first call and caches it in availableScreenCodes, so every caller
        /// receives the same instance and any change a caller makes to it is seen by later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Users.UserManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Builds the form and then its main table, then stores the form in ViewData under
        /// "frmMainForm". _frmMainForm is assigned before the table initializer runs because the
        /// table reads it as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Rows are added in the order 0, 2, 3, and each row initializer must run before
                // its Add so the field being added is already populated.
                InitializeMainFormMainTableRow0Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow0);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }
        public virtual void InitializeMainFormMainTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow0 == null)
            {
                // Row 0 holds a single cell, which in turn holds the toolbar.
                _frmMainFormTblMainTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow0TdCell1);
            }
        }
        public virtual void InitializeMainFormMainTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainFormMainTableRow0Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBar == null)
            {
                // Selected wraps the virtual GetToolBarSelectedItem in a delegate instead of
                // storing its value, so the choice is made each time the widget evaluates it.
                // DefaultSelected is set to Edit alongside it. TranslatedTextFunction ignores
                // folderName and returns folderLabel unchanged, so toolbar labels are shown as
                // given.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1,
                    DefaultSelected = ToolBarEnum.Edit,
                    Selected = () =>
                    {
                        return GetToolBarSelectedItem();
                    },
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    },
                    LeftElements = new MVCViewElementCollection()
                };
                InitializeMainFormMainTableRow0Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack);
                // Client-side script that hides the Cancel link when the browser history holds
                // only the current page, that is, when there is nowhere to go back to. The
                // selector must match the link's Id exactly; renaming either one leaves the link
                // visible with no history.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // RightElements is created here rather than in the object initializer; Edit is
                // added before Close, so that is their order in the collection.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeEditElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_btnEdit);
                InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp);
                // Handed to the base class only after all left, right and instruction elements are
                // attached, so the base sees the complete toolbar.
                base.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }
        public virtual void InitializeEditElement()
        {
            if (_btnEdit == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same value.
                var stringWrapper18 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
                _btnEdit = new MVCViewButton("Community.Users.UserDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = stringWrapper18,
                    Title = stringWrapper18,
                    Text = stringWrapper18
                };
                // Runs only when Text is a format wrapper. Each format value becomes an object
                // with an empty Key and either its value or "" when HasValue is false. For
                // example, values "Ann" and an empty one serialize to
                // [{Key:"",Value:"Ann"},{Key:"",Value:""}] in the data-sentencevalues attribute.
                // The Close and Cancel initializers repeat this block for their own Text.
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    var stringFormatValues = new List<object>();
                    var text = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var strValue in text.Values)
                    {
                        stringFormatValues.Add(new
                        {
                            Key = "",
                            Value = (strValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? strValue.Value : ""
                        });
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
                }
                // Clicking redirects to the UserEdit controller's Update action in the Users area,
                // passing the displayed user's id. No ReleaseName is set here, unlike the
                // breadcrumb triggers.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Users",
                    ControllerName = "UserEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // The id is read from the model once, while the button is built.
                                // Model.UserToDisplay must be loaded before this initializer runs,
                                // and a later change to the model does not update the argument.
                                Name = "id",
                                Value = Model.UserToDisplay.Value.Id
                            }
                        })
                });
                // Passes the button and the "UserEdit.Update" key to the base class; the key
                // matches the controller and action of the redirect above.
                GetServiceActionConfiguration(new string[] { "UserEdit.Update" }, _btnEdit);
            }
        }
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp == null)
            {
                var stringWrapper19 = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated whenever visibility is read, not when the button is built. The
                        // button shows when the view is displayed as a popup or the controller is
                        // a support controller. Because || short-circuits, IsSupportController is
                        // read only when the popup flag is false.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }),
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = stringWrapper19,
                    Title = stringWrapper19,
                    Text = stringWrapper19
                };
                if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var stringFormatValues = new List<object>();
                    var text = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var strValue in text.Values)
                    {
                        stringFormatValues.Add(new
                        {
                            Key = "",
                            Value = (strValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? strValue.Value : ""
                        });
                    }
                    _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
                }
                // Calls the client-side JavaScript function CloseModalSupportView by name, with no
                // server redirect. Unlike the other triggers here, it has no Controller set.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                });
            }
        }
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack == null)
            {
                var stringWrapper20 = new StringValueWrapper("Cancel");
                // Backs the "Cancel" link. Its Id is the one targeted by the history script added
                // in the toolbar initializer.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Users.UserDisplay.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = stringWrapper20,
                    Title = stringWrapper20,
                    Text = stringWrapper20,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean>(() =>
                    {
                        return false;
                    })
                };
                if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var stringFormatValues = new List<object>();
                    var text = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var strValue in text.Values)
                    {
                        stringFormatValues.Add(new
                        {
                            Key = "",
                            Value = (strValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? strValue.Value : ""
                        });
                    }
                    _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
                }
                // Redirects to whatever URL the Referer delegate returns when it is evaluated.
                // Model.PreviousContextUrl is therefore read at click-handling time, not while the
                // link is built.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () =>
                    {
                        return Model.PreviousContextUrl;
                    }
                });
            }
        }
    }
}
