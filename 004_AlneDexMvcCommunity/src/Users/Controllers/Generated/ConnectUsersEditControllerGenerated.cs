/*
 * Serves a Users area screen that lists a company's users in a paged grid, each row with an
 * advanced-permissions checkbox, under a toolbar with Cancel, Update and Close. The GET actions
 * Index and Save create the model, fill it from the users service through InitModelInternal, then
 * build a lazily created element tree and return the view. Check and SavePermissions are Ajax
 * postbacks from the row checkbox and the Update button, and Grid1GoToPage serves the paginator.
 * Every action wraps its work in the same sequence: credit check, before meta action, internal
 * body, after meta action, then a credit charge on success. The view reads the element tree from
 * the ViewData keys set here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Arrays;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ArrayValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Models.Generated;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Generated;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Services.Contracts.CommonService;
using Fenlalio.CommonLibrary.Services.Contracts.CommonService.Generated;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.View.Filtering;

using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.Translator.Mvc.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class ConnectUsersEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel>
    {
        
        /// <summary>
        /// Area, controller and view names returned by the overrides below. The save and checkbox
        /// triggers read them back through AreaName and ControllerName. The paginator trigger uses
        /// AREA_NAME directly but a literal controller name, so renaming the controller means
        /// changing both places.
        /// </summary>
        private const string AREA_NAME = "Users";
        
        private const string CONTROLLER_NAME = "ConnectUsersEdit";
        
        private const string VIEW_NAME = "ConnectUsersEdit";
        
        /// <summary>
        /// Perspective and init action taken from a paginator postback. CreateModel passes them to
        /// the model constructor. Index and Save use _currentPerspective, when it holds a value,
        /// instead of their own default perspective.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum> _currentPerspective;
        
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// Toolbar element tree, built top down by the InitializeTable11Element chain: table, row,
        /// cell, toolbar, then the Cancel link and the Update and Close buttons. Each field stays
        /// null until its initializer first runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblTable11;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRow0;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell112;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tdCell112TbToolBar;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tdCell112TbToolBarBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tdCell112TbToolBarLnkBack;
        
        /// <summary>
        /// Main form tree, built by InitializeMainFormElement: form, fieldset, inner table, row,
        /// cell and finally the users grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsConnectUsersSection;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsConnectUsersSectionTblTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConnectUsersSectionTblTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConnectUsersSectionTblTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGrid1;
        
        /// <summary>
        /// Id of the user whose permission checkbox was clicked, parsed from the posted
        /// selectedUser value in Check.
        /// </summary>
        private System.Nullable<long> _checkSelectedUser;
        
        /// <summary>
        /// Arguments of the last Index call. FillInitModelRequestMessage reads _indexId when the
        /// model's init action is Index.
        /// </summary>
        private System.Nullable<long> _indexCompanyId;
        
        private System.Nullable<long> _indexId;
        
        /// <summary>
        /// Argument of the last Save call, exposed through SaveUserIds.
        /// </summary>
        private System.Nullable<long> _saveUserIds;
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is filled on the first call and the same
        /// list is returned afterwards.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Backs the toolbar's Selected delegate, which calls it whenever the toolbar asks for its
        /// selected item. This base version returns null; derived classes may override it to return
        /// Back, Save or ClosePopUp.
        /// </summary>
        protected virtual System.Nullable<ConnectUsersEditControllerGenerated.ToolBarEnum> GetToolBarSelectedItem()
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
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Used as the prefix of every credit key charged below. For example, Index charges
        /// "Community.Users.ConnectUsersEdit.ConnectUsersEdit.Index". InitModelInternal also uses
        /// it to look up the page label.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.ConnectUsersEdit";
            }
        }
        
        /// <summary>
        /// Public accessors over the action argument fields, so derived code can read or replace
        /// them.
        /// </summary>
        public System.Nullable<long> CheckSelectedUser
        {
            get
            {
                return _checkSelectedUser;
            }
            set
            {
                _checkSelectedUser = value;
            }
        }
        
        public System.Nullable<long> IndexCompanyId
        {
            get
            {
                return _indexCompanyId;
            }
            set
            {
                _indexCompanyId = value;
            }
        }
        
        public System.Nullable<long> SaveUserIds
        {
            get
            {
                return _saveUserIds;
            }
            set
            {
                _saveUserIds = value;
            }
        }
        
        /// <summary>
        /// Builds the breadcrumb once per controller instance: a label for this screen, then links
        /// to the connect users management screen and the admin dashboard. Each link redirects to
        /// that controller's Index action in the Community release. The finished breadcrumb is
        /// stored in ViewData under breadcrumbKey for the view to render.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if ((this._breadcrumb == null))
            {
                this._breadcrumb = new MVCViewBreadCrumb(null);
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                this._breadcrumb._list = new List<MVCViewElement>();
                // The label's element code is this screen's code plus .BreadCrumb; each link uses
                // its target screen's code the same way.
                MVCViewLabel label645 = new MVCViewLabel("Community.Users.ConnectUsersEdit.BreadCrumb");
                label645.Controller = this;
                label645.CssClass = "BreadCrumbLabel";
                label645.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Connect Users");
                this._breadcrumb._list.Add(label645);
                MVCViewLink link208 = new MVCViewLink("Community.Companies.ConnectUsersManagement.BreadCrumb");
                link208.Controller = this;
                link208.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Connect Users Management");
                link208.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(link208);
                MVCViewElementRedirectToActionTrigger trigger550 = new MVCViewElementRedirectToActionTrigger();
                trigger550.Controller = this;
                trigger550.ActionName = "Index";
                trigger550.AreaName = "Companies";
                trigger550.ControllerName = "ConnectUsersManagement";
                trigger550.ReleaseName = "Community";
                link208.OnClick.Add(trigger550);
                this._breadcrumb.ScreenCodes.Add("Community.Companies.ConnectUsersManagement");
                MVCViewLink link209 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                link209.Controller = this;
                link209.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard");
                link209.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(link209);
                MVCViewElementRedirectToActionTrigger trigger551 = new MVCViewElementRedirectToActionTrigger();
                trigger551.Controller = this;
                trigger551.ActionName = "Index";
                trigger551.AreaName = "Common";
                trigger551.ControllerName = "AdminDashboard";
                trigger551.ReleaseName = "Community";
                link209.OnClick.Add(trigger551);
                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        
        /// <summary>
        /// Lists the screen codes the breadcrumb links point to. The list is built on the first
        /// call and the same instance is returned afterwards, so a caller that modifies it changes
        /// what later callers see.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add("Community.Companies.ConnectUsersManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Overrides the base hook to return true on every request, whatever the user or action.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Root of the toolbar tree. All initializers follow one pattern: create the element only
        /// while its field is null, and assign the field before calling child initializers so each
        /// child can set ParentElement to it. Then add the child to the parent's collection.
        /// Because of this, calling InitializeElements again reuses existing elements instead of
        /// adding duplicates.
        /// </summary>
        public virtual void InitializeTable11Element()
        {
            if ((this._tblTable11 == null))
            {
                this._tblTable11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._tblTable11.Controller = this;
                this._tblTable11.Id = "tblTable11";
                this._tblTable11.Width = new Unit(100, UnitType.Percentage);
                this._tblTable11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRow0Element();
                this._tblTable11.ChildElements.Add(this._trRow0);
                // Only the two roots, tblTable11 and frmMainForm, are published in ViewData. Inner
                // elements reach the view through their parents' collections.
                this.ViewData["tblTable11"] = this._tblTable11;
            }
        }
        
        public virtual void InitializeRow0Element()
        {
            if ((this._trRow0 == null))
            {
                this._trRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trRow0.Controller = this;
                this._trRow0.Id = "trRow0";
                this._trRow0.ParentElement = this._tblTable11;
                this._trRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeCell112Element();
                this._trRow0.Cells.Add(this._tdCell112);
            }
        }
        
        public virtual void InitializeCell112Element()
        {
            if ((this._tdCell112 == null))
            {
                this._tdCell112 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdCell112.Controller = this;
                this._tdCell112.Id = "tdCell112";
                this._tdCell112.ParentElement = this._trRow0;
                this._tdCell112.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCell112ToolBarElement();
                this._tdCell112.ChildElements.Add(this._tdCell112TbToolBar);
            }
        }
        
        public virtual void InitializeCell112ToolBarElement()
        {
            if ((this._tdCell112TbToolBar == null))
            {
                // The toolbar gets an empty element code. Its label function wraps the folder
                // label exactly as given.
                this._tdCell112TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                this._tdCell112TbToolBar.Controller = this;
                this._tdCell112TbToolBar.Id = "tdCell112_tbToolBar";
                this._tdCell112TbToolBar.ParentElement = this._tdCell112;
                this._tdCell112TbToolBar.DefaultSelected = ToolBarEnum.Save;
                // Selected is a delegate, so GetToolBarSelectedItem is consulted each time the
                // toolbar needs its current item, not once at build time.
                this._tdCell112TbToolBar.Selected = delegate() { return GetToolBarSelectedItem(); };
                this._tdCell112TbToolBar.ReleaseName = "Community";
                this._tdCell112TbToolBar.TranslatedTextFunction = (folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); };
                this._tdCell112TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeCell112ToolBarBackElement();
                this._tdCell112TbToolBar.LeftElements.Add(this._tdCell112TbToolBarLnkBack);
                // This script hides the Cancel link when the browser history length is 1. Its
                // selector must match the link Id tdCell112_tbToolBar_lnkBack, set in
                // InitializeCell112ToolBarBackElement; renaming one without the other leaves the
                // link always shown.
                this._tdCell112TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $(\'#tdCell112_tbToolBar_lnkBack\').hide(); </script>" });
                this._tdCell112TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeSaveElement();
                this._tdCell112TbToolBar.RightElements.Add(this._btnSave);
                InitializeCell112ToolBarClosePopUpElement();
                this._tdCell112TbToolBar.RightElements.Add(this._tdCell112TbToolBarBtnClosePopUp);
                // Hook for derived classes. It runs after every toolbar child has been added and
                // only on the first build.
                this.OnPageToolBarInitialize(this._tdCell112TbToolBar);
            }
        }
        
        /// <summary>
        /// Builds the Update button, using one wrapper for help text, title and caption. Clicking
        /// it submits the form by Ajax to SavePermissions, and the form stays blocked while the
        /// request runs.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if ((this._btnSave == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                this._btnSave = new MVCViewButton("Community.Users.ConnectUsersEdit.btnSave");
                this._btnSave.Controller = this;
                this._btnSave.Id = "btnSave";
                this._btnSave.CssClass = "btn btn-secondary btn-sm";
                this._btnSave.ParentElement = this._tdCell112TbToolBar;
                this._btnSave.HelpText = _stringValueWrapper;
                this._btnSave.Title = _stringValueWrapper;
                this._btnSave.Text = _stringValueWrapper;
                // When the caption is a format wrapper, each of its values becomes a pair of an
                // empty string and the value (or an empty string if the value is unset). The list
                // is serialized into data-sentencevalues; for the values "Ann" and an unset one it
                // holds ("", "Ann") and ("", ""). The span, link and button builders repeat this
                // step.
                if ((this._btnSave.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesList191 = new System.Collections.Generic.List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valObj193 in (this._btnSave.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        valuesList191.Add(new Tuple<string, string>(string.Empty, valObj193.HasValue ? valObj193.Value : string.Empty));
                    }
                    this._btnSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList191);
                }
                MVCViewElementPostBackTrigger trigger552 = new MVCViewElementPostBackTrigger();
                trigger552.AreaName = this.AreaName;
                trigger552.ControllerName = this.ControllerName;
                trigger552.BypassFormSubmit = false;
                trigger552.ActionName = "SavePermissions";
                trigger552.UseAjax = true;
                trigger552.BlockForm = true;
                this._btnSave.OnClick.Add(trigger552);
                // Attaches the service action configuration for ConnectUsersEdit.SavePermissions
                // to the button. SavePermissions uses the same key for its credit check.
                GetServiceActionConfiguration(new string[] {
                            "ConnectUsersEdit.SavePermissions"}, this._btnSave);
            }
        }
        
        /// <summary>
        /// Builds the Close button. It calls the client function CloseModalSupportView instead of
        /// posting back.
        /// </summary>
        public virtual void InitializeCell112ToolBarClosePopUpElement()
        {
            if ((this._tdCell112TbToolBarBtnClosePopUp == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                this._tdCell112TbToolBarBtnClosePopUp = new MVCViewButton("Community.Users.ConnectUsersEdit.tdCell112_tbToolBar_btnClosePopUp");
                this._tdCell112TbToolBarBtnClosePopUp.Controller = this;
                this._tdCell112TbToolBarBtnClosePopUp.Id = "tdCell112_tbToolBar_btnClosePopUp";
                // Visibility is recomputed through the delegate each time it is read. The button
                // shows when the model marks the view as a popup or this controller acts as a
                // support controller. DisplayViewAsPopup and its Value must be non-null at that
                // moment.
                this._tdCell112TbToolBarBtnClosePopUp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return (bool?)(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController); });
                this._tdCell112TbToolBarBtnClosePopUp.ParentElement = this._tdCell112TbToolBar;
                this._tdCell112TbToolBarBtnClosePopUp.HelpText = _stringValueWrapper6;
                this._tdCell112TbToolBarBtnClosePopUp.Title = _stringValueWrapper6;
                this._tdCell112TbToolBarBtnClosePopUp.Text = _stringValueWrapper6;
                if ((this._tdCell112TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesList190 = new System.Collections.Generic.List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valObj192 in (this._tdCell112TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        valuesList190.Add(new Tuple<string, string>(string.Empty, valObj192.HasValue ? valObj192.Value : string.Empty));
                    }
                    this._tdCell112TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList190);
                }
                MVCViewElementJavascriptMethodCallTrigger trigger553 = new MVCViewElementJavascriptMethodCallTrigger();
                trigger553.MethodName = "CloseModalSupportView";
                this._tdCell112TbToolBarBtnClosePopUp.OnClick.Add(trigger553);
            }
        }
        
        /// <summary>
        /// Builds the Cancel link, whose element code contains nullCancel as written. Clicking it
        /// redirects to the model's PreviousContextUrl, read when the trigger fires rather than
        /// when the link is built.
        /// </summary>
        public virtual void InitializeCell112ToolBarBackElement()
        {
            if ((this._tdCell112TbToolBarLnkBack == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                this._tdCell112TbToolBarLnkBack = new MVCViewLink("Community.Users.ConnectUsersEdit.nullCancel");
                this._tdCell112TbToolBarLnkBack.Controller = this;
                this._tdCell112TbToolBarLnkBack.Id = "tdCell112_tbToolBar_lnkBack";
                this._tdCell112TbToolBarLnkBack.CssClass = "LinkBack";
                this._tdCell112TbToolBarLnkBack.ParentElement = this._tdCell112TbToolBar;
                this._tdCell112TbToolBarLnkBack.HelpText = _stringValueWrapper1;
                this._tdCell112TbToolBarLnkBack.Title = _stringValueWrapper1;
                this._tdCell112TbToolBarLnkBack.Text = _stringValueWrapper1;
                // The delegate always yields false, so the redirect stays in the current window.
                this._tdCell112TbToolBarLnkBack.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() { return false; });
                if ((this._tdCell112TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesList10 = new System.Collections.Generic.List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valObj12 in (this._tdCell112TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        valuesList10.Add(new Tuple<string, string>(string.Empty, valObj12.HasValue ? valObj12.Value : string.Empty));
                    }
                    this._tdCell112TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList10);
                }
                MVCViewElementRedirectToRefererTrigger trigger554 = new MVCViewElementRedirectToRefererTrigger();
                trigger554.Controller = this;
                MVCViewElementRedirectToRefererTrigger trigger554_t1 = trigger554;
                trigger554_t1.Referer = delegate() { return this.Model.PreviousContextUrl; };
                this._tdCell112TbToolBarLnkBack.OnClick.Add(trigger554);
            }
        }
        
        /// <summary>
        /// Root of the form tree, published in ViewData as frmMainForm. Its chain runs fieldset,
        /// table, row, cell, grid, and each initializer keeps the same null guard and parent-first
        /// order as the toolbar tree.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.Width = new Unit(100, UnitType.Percentage);
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConnectUsersSectionElement();
                this._frmMainForm.ChildElements.Add(this._fdsConnectUsersSection);
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        public virtual void InitializeConnectUsersSectionElement()
        {
            if ((this._fdsConnectUsersSection == null))
            {
                // One wrapper serves as help text, title and legend; the SentenceCode links the
                // fieldset's help text to its sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Connect Users List");
                this._fdsConnectUsersSection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.ConnectUsersEdit.fdsConnectUsersSection");
                this._fdsConnectUsersSection.Controller = this;
                this._fdsConnectUsersSection.Id = "fdsConnectUsersSection";
                this._fdsConnectUsersSection.ParentElement = this._frmMainForm;
                this._fdsConnectUsersSection.HelpText = _stringValueWrapper2;
                this._fdsConnectUsersSection.Title = _stringValueWrapper2;
                this._fdsConnectUsersSection.Legend = _stringValueWrapper2;
                this._fdsConnectUsersSection.SentenceCode = "Community.Users.ConnectUsersEdit.fdsConnectUsersSection.ScreenElementHelpText";
                this._fdsConnectUsersSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConnectUsersSectionTableElement();
                this._fdsConnectUsersSection.ChildElements.Add(this._fdsConnectUsersSectionTblTable);
            }
        }
        
        public virtual void InitializeConnectUsersSectionTableElement()
        {
            if ((this._fdsConnectUsersSectionTblTable == null))
            {
                this._fdsConnectUsersSectionTblTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsConnectUsersSectionTblTable.Controller = this;
                this._fdsConnectUsersSectionTblTable.Id = "fdsConnectUsersSection_tblTable";
                this._fdsConnectUsersSectionTblTable.CssClass = "Form";
                this._fdsConnectUsersSectionTblTable.ParentElement = this._fdsConnectUsersSection;
                this._fdsConnectUsersSectionTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConnectUsersSectionTableRow1Element();
                this._fdsConnectUsersSectionTblTable.ChildElements.Add(this._fdsConnectUsersSectionTblTableTrRow1);
            }
        }
        
        public virtual void InitializeConnectUsersSectionTableRow1Element()
        {
            if ((this._fdsConnectUsersSectionTblTableTrRow1 == null))
            {
                this._fdsConnectUsersSectionTblTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsConnectUsersSectionTblTableTrRow1.Controller = this;
                this._fdsConnectUsersSectionTblTableTrRow1.Id = "fdsConnectUsersSection_tblTable_trRow1";
                this._fdsConnectUsersSectionTblTableTrRow1.ParentElement = this._fdsConnectUsersSectionTblTable;
                this._fdsConnectUsersSectionTblTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeConnectUsersSectionTableRow1Cell1Element();
                this._fdsConnectUsersSectionTblTableTrRow1.Cells.Add(this._fdsConnectUsersSectionTblTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeConnectUsersSectionTableRow1Cell1Element()
        {
            if ((this._fdsConnectUsersSectionTblTableTrRow1TdCell1 == null))
            {
                this._fdsConnectUsersSectionTblTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsConnectUsersSectionTblTableTrRow1TdCell1.Controller = this;
                this._fdsConnectUsersSectionTblTableTrRow1TdCell1.Id = "fdsConnectUsersSection_tblTable_trRow1_tdCell1";
                this._fdsConnectUsersSectionTblTableTrRow1TdCell1.ParentElement = this._fdsConnectUsersSectionTblTableTrRow1;
                this._fdsConnectUsersSectionTblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGrid1Element();
                this._fdsConnectUsersSectionTblTableTrRow1TdCell1.ChildElements.Add(this._grdGrid1);
            }
        }
        
        /// <summary>
        /// Builds the users grid bound to Model.ConnectUsers. The paginator is added only when the
        /// collection already has a value, so the grid has to be built after the model is filled,
        /// as IndexInternal and SaveInternal do. Model.ConnectUsers itself must be non-null,
        /// because its Value is read before any null test.
        /// </summary>
        public virtual void InitializeGrid1Element()
        {
            if ((this._grdGrid1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper12 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._grdGrid1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Users.ConnectUsersEdit.grdGrid1");
                this._grdGrid1.Controller = this;
                this._grdGrid1.Id = "grdGrid1";
                this._grdGrid1.ValueNode = delegate() { return this.Model.ConnectUsers; };
                this._grdGrid1.Width = new Unit(100, UnitType.Percentage);
                this._grdGrid1.ParentElement = this._fdsConnectUsersSectionTblTableTrRow1TdCell1;
                this._grdGrid1.HelpText = _stringValueWrapper12;
                this._grdGrid1.Title = _stringValueWrapper12;
                this._grdGrid1.TableCssClass = "FenlalioGrid";
                this._grdGrid1.IsSelectable = false;
                if ((this.Model.ConnectUsers.Value != null))
                {
                    // The paginator takes the loaded row count and the has-more flag from the
                    // node, and posts page changes to Grid1GoToPage in this area. PageSize parses
                    // to 10.
                    MVCViewNumberedPaginatorGrid paginator505 = new MVCViewNumberedPaginatorGrid(this.Model.ConnectUsers.Value.ChildNodesCount, this.Model.ConnectUsers.Value.HasMoreChildNodes, this._grdGrid1);
                    paginator505.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator505.PostBackTrigger.AreaName = AREA_NAME;
                    paginator505.PostBackTrigger.ActionName = "Grid1GoToPage";
                    paginator505.PostBackTrigger.ControllerName = "ConnectUsersEdit";
                    paginator505.PageSize = int.Parse("10");
                    this._grdGrid1.Paginators.Add(paginator505);
                    this._grdGrid1.ActivePaginator = paginator505;
                }
                // Three header columns at 40, 40 and 20 percent, filling the full grid width. The
                // row columns below repeat these widths and link back through HeaderId, so a
                // header change needs the matching row change.
                MVCViewGridHeaderColumn column889 = new MVCViewGridHeaderColumn("Community.Users.ConnectUsersEdit.tdCompleteNameColumn@");
                column889.Id = "grdGrid1_thCompleteNameColumn";
                column889.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Complete Name");
                column889.DisplayOrderBy = false;
                column889.Width = new Unit(40, UnitType.Percentage);
                this._grdGrid1.HeaderColumns.Add(column889);
                MVCViewGridHeaderColumn column890 = new MVCViewGridHeaderColumn("Community.Users.ConnectUsersEdit.tdCodeColumn@");
                column890.Id = "grdGrid1_thCodeColumn";
                column890.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code of Connect User");
                column890.DisplayOrderBy = false;
                column890.Width = new Unit(40, UnitType.Percentage);
                this._grdGrid1.HeaderColumns.Add(column890);
                MVCViewGridHeaderColumn column891 = new MVCViewGridHeaderColumn("Community.Users.ConnectUsersEdit.tdPermissionColumn@");
                column891.Id = "grdGrid1_thPermissionColumn";
                column891.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Advanced Permissions");
                column891.DisplayOrderBy = false;
                column891.Width = new Unit(20, UnitType.Percentage);
                this._grdGrid1.HeaderColumns.Add(column891);
                // Called once per row with the row index and that row's value node. It builds the
                // name span, the code span and the permission checkbox, each in its own column.
                // Column ids are the same on every row, while the element ids inside them carry
                // the row index.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModelValueNode> rowCreatorDelegate327 = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModelValueNode>((_rowIdxGrid1, item) =>
                        {
                            MVCViewGridRow _gridRow1 = new MVCViewGridRow(_grdGrid1, _rowIdxGrid1, null)
                            {
                                Controller = this
                            };
                            // Every row takes the grid's own visibility value.
                            _gridRow1.IsVisible = _grdGrid1.IsVisible;
                            MVCViewGridColumn _gridRow1Column1 = new MVCViewGridColumn(_gridRow1, null);
                            _gridRow1Column1.Id = "grdGrid1td_thCompleteNameColumn";
                            _gridRow1Column1.HeaderId = "grdGrid1_thCompleteNameColumn";
                            _gridRow1Column1.Width = new Unit(40, UnitType.Percentage);
                            _gridRow1.Columns.Add(_gridRow1Column1);
                            MVCViewSpan elemtr_span_completeName_1_1 = InitializeCompleteNameColumnCompleteNameSpanElement(_gridRow1Column1, item, _rowIdxGrid1);
                            _gridRow1Column1.Elements.Add(elemtr_span_completeName_1_1);
                            MVCViewGridColumn _gridRow1Column2 = new MVCViewGridColumn(_gridRow1, null);
                            _gridRow1Column2.Id = "grdGrid1td_thCodeColumn";
                            _gridRow1Column2.HeaderId = "grdGrid1_thCodeColumn";
                            _gridRow1Column2.Width = new Unit(40, UnitType.Percentage);
                            _gridRow1.Columns.Add(_gridRow1Column2);
                            MVCViewSpan elemtr_span_code_1_2 = InitializeCodeColumnCodeSpanElement(_gridRow1Column2, item, _rowIdxGrid1);
                            _gridRow1Column2.Elements.Add(elemtr_span_code_1_2);
                            MVCViewGridColumn _gridRow1Column3 = new MVCViewGridColumn(_gridRow1, null);
                            _gridRow1Column3.Id = "grdGrid1td_thPermissionColumn";
                            _gridRow1Column3.HeaderId = "grdGrid1_thPermissionColumn";
                            _gridRow1Column3.Width = new Unit(20, UnitType.Percentage);
                            _gridRow1.Columns.Add(_gridRow1Column3);
                            MVCViewCheckBox elemtr_check_permissionup_1_3 = InitializePermissionCBElement(_gridRow1Column3, item, _rowIdxGrid1);
                            _gridRow1Column3.Elements.Add(elemtr_check_permissionup_1_3);
                            return _gridRow1;
                        });
                // Rows are produced from Model.ConnectUsers by passing each item to the delegate
                // above.
                this._grdGrid1.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModel>(this.Model.ConnectUsers, rowCreatorDelegate327);
                // An enabled collection node gets a node identifier named grdGrid1, matching the
                // grid's Id.
                if (((!object.ReferenceEquals(this.Model.ConnectUsers, null)) 
                            && this.Model.ConnectUsers.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdformgrdGrid1_343 = new MVCViewElementNodeIdentifier(this.Model.ConnectUsers);
                    nodeIdformgrdGrid1_343.Name = "grdGrid1";
                    this.Model.ConnectUsers.NodeId = nodeIdformgrdGrid1_343;
                }
            }
        }
        
        /// <summary>
        /// Builds the read-only name span for one row. Its id carries the row index, so row 2 gives
        /// tdCompleteNameColumn_spnCompleteNameSpan_2. Text stays null when the item or its
        /// CompleteName has no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompleteNameColumnCompleteNameSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement completeNameColumnColumn, AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModelValueNode item, int rowIdxGrid1)
        {
            MVCViewSpan span8 = new MVCViewSpan(null);
            span8.Controller = this;
            span8.Id = string.Format("tdCompleteNameColumn_spnCompleteNameSpan_{0}", rowIdxGrid1);
            span8.ParentElement = completeNameColumnColumn;
            span8.Text = (item.HasValue && item.Value.CompleteName.HasValue ? item.Value.CompleteName : null);
            if ((span8.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> valuesList28 = new System.Collections.Generic.List<object>();
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valObj30 in (span8.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                {
                    valuesList28.Add(new Tuple<string, string>(string.Empty, valObj30.HasValue ? valObj30.Value : string.Empty));
                }
                span8.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList28);
            }
            return span8;
        }
        
        /// <summary>
        /// Same as the name span but for Code. Row 0 gives tdCodeColumn_spnCodeSpan_0, and Text
        /// stays null when the item or its Code has no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCodeColumnCodeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement codeColumnColumn, AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModelValueNode item, int rowIdxGrid1)
        {
            MVCViewSpan span9 = new MVCViewSpan(null);
            span9.Controller = this;
            span9.Id = string.Format("tdCodeColumn_spnCodeSpan_{0}", rowIdxGrid1);
            span9.ParentElement = codeColumnColumn;
            span9.Text = (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null);
            if ((span9.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> valuesList29 = new System.Collections.Generic.List<object>();
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valObj31 in (span9.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                {
                    valuesList29.Add(new Tuple<string, string>(string.Empty, valObj31.HasValue ? valObj31.Value : string.Empty));
                }
                span9.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList29);
            }
            return span9;
        }
        
        /// <summary>
        /// Builds the permission checkbox for one row, with id and name chkPermissionCB_{row},
        /// bound to the row's HasAccessToAllProcedures node. Clicking it submits by Ajax to Check
        /// with selectedUser set to the row's Id, which Check parses into _checkSelectedUser.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializePermissionCBElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement permissionColumnColumn, AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdQueryResultSetModelValueNode item, int rowIdxGrid1)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper87 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox check682 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Users.ConnectUsersEdit.chkPermissionCB@");
            check682.Controller = this;
            check682.Id = string.Format("chkPermissionCB_{0}", rowIdxGrid1);
            check682.Name = string.Format("chkPermissionCB_{0}", rowIdxGrid1);
            // The binding and the trigger argument read item.Value without a HasValue test, so the
            // item must hold a value. Only the node-id step below tests HasValue.
            check682.ValueNode = () => { return item.Value.HasAccessToAllProcedures; };
            check682.ParentElement = permissionColumnColumn;
            check682.HelpText = _stringValueWrapper87;
            check682.Title = _stringValueWrapper87;
            MVCViewElementPostBackTrigger trigger555 = new MVCViewElementPostBackTrigger();
            trigger555.AreaName = this.AreaName;
            trigger555.ControllerName = this.ControllerName;
            trigger555.BypassFormSubmit = false;
            trigger555.ActionName = "Check";
            trigger555.UseAjax = true;
            trigger555.BlockForm = true;
            trigger555.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "selectedUser", 
                            Value = item.Value.Id}});
            check682.OnClick.Add(trigger555);
            // An enabled permission node gets a node identifier with the same name as the
            // checkbox, for example chkPermissionCB_0 on the first row, so the identifier and the
            // form field name agree.
            if ((item.HasValue 
                        && (!object.ReferenceEquals(item.Value.HasAccessToAllProcedures, null) 
                        && item.Value.HasAccessToAllProcedures.IsEnabled)))
            {
                MVCViewElementNodeIdentifier nodeIdformgrdGrid1_215 = new MVCViewElementNodeIdentifier(item.Value.HasAccessToAllProcedures);
                nodeIdformgrdGrid1_215.Name = string.Format("chkPermissionCB_{0}", rowIdxGrid1);
                item.Value.HasAccessToAllProcedures.NodeId = nodeIdformgrdGrid1_215;
            }
            GetServiceActionConfiguration(new string[] {
                        "ConnectUsersEdit.Check"}, check682);
            return check682;
        }
        
        /// <summary>
        /// Builds both element trees after the base elements, then calls OnAfterInitializeElements.
        /// Because each initializer is null-guarded, repeated calls in one request keep the same
        /// elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeTable11Element();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns replacement text for a placeholder key under the current perspective. Only the
        /// Save perspective with key SavePermission gives a value, "Save Changes", and it also sets
        /// the element's sentence code when an element is passed. Every other combination returns
        /// null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Save:
                    if ((key == "SavePermission"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save Changes");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Users.ConnectUsersEdit.Save_SavePermission");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Help text lookup with the same rule: the Save perspective with key SavePermission gives
        /// an empty string wrapper; anything else gives null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Save:
                    if ((key == "SavePermission"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Tooltip lookup following exactly the help text rule.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Save:
                    if ((key == "SavePermission"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the element fields to null so the next InitializeElements call builds the trees
        /// again instead of reusing them.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._tblTable11 = null;
            this._trRow0 = null;
            this._tdCell112 = null;
            this._tdCell112TbToolBar = null;
            this._btnSave = null;
            this._tdCell112TbToolBarBtnClosePopUp = null;
            this._tdCell112TbToolBarLnkBack = null;
            this._frmMainForm = null;
            this._fdsConnectUsersSection = null;
            this._fdsConnectUsersSectionTblTable = null;
            this._fdsConnectUsersSectionTblTableTrRow1 = null;
            this._fdsConnectUsersSectionTblTableTrRow1TdCell1 = null;
        }
        
        /// <summary>
        /// Index and Save call InitializeModelAttributes and then SetModelDefaultValues right after
        /// creating the model; both bodies are empty here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }
        
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Ajax target of the Update button. Without model storage and with no model yet, a model
        /// is created first, then posted form values are written into its value nodes. The body
        /// runs only if the ConnectUsersEdit.SavePermissions credit check and the before meta
        /// action both pass. Credits are charged only when IsActionSuccesful reports success after
        /// the after meta action.
        /// </summary>
        public System.Web.Mvc.ActionResult SavePermissions(System.Web.Mvc.FormCollection frmData)
        {
            if ((!this.ModelStorageEnabled 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            // Must run before the action body so the posted form values are in the model when
            // SavePermissionsInternal reads it.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result283 = new EmptyResult();
            if (this.HasCreditsToPerformAction("ConnectUsersEdit.SavePermissions"))
            {
                if (this.ExecuteBeforeActionMetaAction("SavePermissions"))
                {
                    result283 = this.SavePermissionsInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SavePermissions");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is the screen code plus
                        // .ConnectUsersEdit.SavePermissions, giving
                        // Community.Users.ConnectUsersEdit.ConnectUsersEdit.SavePermissions.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ConnectUsersEdit.SavePermissions"), "ConnectUsersEdit", "Community");
                    }
                }
                else
                {
                    // When the before meta action refuses, a message is added. An Ajax request
                    // still gets EmptyResult, while a normal request gets the full view rebuilt
                    // with the message.
                    this.AddExecuteBeforeActionFailedMessage("SavePermissions");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result283 = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same path: a message, then EmptyResult for Ajax or
                // the full view otherwise.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result283 = this.View(this.ViewName, this.Model);
                }
            }
            return result283;
        }
        
        /// <summary>
        /// This base version only rebuilds the elements and returns the full view, even for the
        /// Ajax request.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SavePermissionsInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Ajax target of each row's permission checkbox. It follows the same steps as
        /// SavePermissions, using its own credit key ConnectUsersEdit.Check.
        /// </summary>
        public System.Web.Mvc.ActionResult Check(System.Web.Mvc.FormCollection frmData)
        {
            if ((!this.ModelStorageEnabled 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            #pragma warning disable 612, 618
            // Reads the clicked row's id from the posted selectedUser argument. Convert.ToInt64
            // turns a missing value into 0 and throws FormatException on non-numeric text, so
            // _checkSelectedUser always holds a value after this assignment.
            this._checkSelectedUser = System.Convert.ToInt64(this.Request.Form.Get("selectedUser"));
            #pragma warning restore 612, 618
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result265 = new EmptyResult();
            if (this.HasCreditsToPerformAction("ConnectUsersEdit.Check"))
            {
                if (this.ExecuteBeforeActionMetaAction("Check"))
                {
                    result265 = this.CheckInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Check");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ConnectUsersEdit.Check"), "ConnectUsersEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Check");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result265 = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result265 = this.View(this.ViewName, this.Model);
                }
            }
            return result265;
        }
        
        /// <summary>
        /// This base version rebuilds the elements and returns the view without reading
        /// _checkSelectedUser.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CheckInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        
        /// <summary>
        /// Called by SavePermissions and Check after the form data is applied; the body is empty
        /// and, being private, it cannot be overridden.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// InitializeModel uses this on postbacks. It passes the stored init action and
        /// perspective, which stay null unless Grid1GoToPage set them.
        /// </summary>
        protected override AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// GET entry point. It stores companyId and id for the init request. With model storage
        /// enabled, it builds a fresh Index model and then runs the instantiation hooks, argument
        /// processing, defaults and context URL update in that order. Credit and meta-action
        /// handling then mirror the postback actions.
        /// </summary>
        [AcceptVerbs("Get")]
        public System.Web.Mvc.ActionResult Index(System.Nullable<long> companyId , System.Nullable<long> id)
        {
            this._indexCompanyId = companyId;
            this._indexId = id;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective is cast through int: a stored perspective keeps its value,
                // otherwise the enum member with underlying value 0 is used.
                this.Model = new AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel(AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Index, ((AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)(_currentPerspective.Value) : 0)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result266 = new EmptyResult();
            if (this.HasCreditsToPerformAction("ConnectUsersEdit.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result266 = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ConnectUsersEdit.Index"), "ConnectUsersEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result266 = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result266 = this.View(this.ViewName, this.Model);
                }
            }
            return result266;
        }
        
        /// <summary>
        /// Fills the model through InitModel and stops with an empty result if that started a
        /// redirect. Otherwise it builds the elements and view actions, unless
        /// AvoidInitializingElements is set. The elements must come after the fill because the
        /// grid's paginator depends on loaded rows.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds the relative link to Index with the perspective's name as the query value, for
        /// example Users/ConnectUsersEdit/Index?Perspective=Default.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Users/ConnectUsersEdit/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Second GET entry point, with the same flow as Index but tagged with the Save init
        /// action. The perspective defaults to underlying value 1, and the ConnectUsersEdit.Save
        /// credit key is used.
        /// </summary>
        [AcceptVerbs("Get")]
        public System.Web.Mvc.ActionResult Save(System.Nullable<long> userIds)
        {
            this._saveUserIds = userIds;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel(AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Save, ((AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)(_currentPerspective.Value) : 1)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessSaveBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result236 = new EmptyResult();
            if (this.HasCreditsToPerformAction("ConnectUsersEdit.Save"))
            {
                if (this.ExecuteBeforeActionMetaAction("Save"))
                {
                    result236 = this.SaveInternal();
                    this.ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ConnectUsersEdit.Save"), "ConnectUsersEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result236 = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result236 = this.View(this.ViewName, this.Model);
                }
            }
            return result236;
        }
        
        /// <summary>
        /// Same steps as IndexInternal, run for the Save init action.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessSaveBoundArguments()
        {
        }
        
        /// <summary>
        /// Save counterpart of GetIndexHyperLink, for example
        /// Users/ConnectUsersEdit/Save?Perspective=Save.
        /// </summary>
        protected virtual string GetSaveHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Users/ConnectUsersEdit/Save");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Picks the link builder that matches the model's init action. It returns null when there
        /// is no model or the init action is neither Index nor Save.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Index))
                {
                    result = this.GetIndexHyperLink();
                }
                else
                {
                    if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Save))
                    {
                        result = this.GetSaveHyperLink();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns a fixed page id string for each perspective. The Default perspective and the
        /// no-model case share one value, and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string str = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Default))
                {
                    str = "12005530";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Save))
                    {
                        str = "12005549";
                    }
                }
            }
            else
            {
                str = "12005530";
            }
            return str;
        }
        
        /// <summary>
        /// Package id counterpart: the page id prefixed with users. for Default and Save, and null
        /// when there is no model or for any other perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string str = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Default))
                {
                    str = "users.12005530";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum.Save))
                    {
                        str = "users.12005549";
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Paginator postback. When no stored model exists, it rebuilds one from the posted
        /// perspective and init action, and sets AvoidCallingInitTransaction so InitModelInternal
        /// skips the service call. The page change itself goes to Grid1GoToPageInternal with the
        /// posted start index, end index and page number.
        /// </summary>
        [AcceptVerbs("Post")]
        public System.Web.Mvc.ActionResult Grid1GoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.Mvc.Community.Users.Models.ConnectUsersEditPerspectiveEnum> currentPerspective, System.Nullable<AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum> currentInitAction)
        {
            if ((!this.ModelStorageEnabled 
                        && (this.Model == null)))
            {
                this._currentPerspective = currentPerspective;
                this._currentInitAction = currentInitAction;
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            return this.Grid1GoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Sort request. This base version ignores both arguments and returns an empty result; the
        /// header columns set DisplayOrderBy to false.
        /// </summary>
        [AcceptVerbs("Get")]
        public System.Web.Mvc.ActionResult Grid1OrderBy(string columnId, string sort)
        {
            return this.Grid1OrderByInternal(columnId, sort);
        }
        
        protected virtual System.Web.Mvc.ActionResult Grid1OrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Loads the initial model from the users service unless AvoidCallingInitTransaction is
        /// set. The request carries the current user context plus the fields set by
        /// FillInitModelRequestMessage. The client is disposed before the response is copied into
        /// the model, and the page name is then set from the screen label sentence.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.Services.Community.Contracts.Users.InitConnectUsersEditModelResponseMessage resp223 = null;
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient webService505 = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Users.InitConnectUsersEditModelRequestMessage req223 = new AlneDex.Services.Community.Contracts.Users.InitConnectUsersEditModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req223);
                    resp223 = webService505.InitConnectUsersEditModel(req223);
                }
                this.FillModel(resp223);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ConnectUsersEdit"));
            }
        }
        
        /// <summary>
        /// Copies the service response into the model. ConnectUsers is replaced only when the
        /// response list is non-null and non-empty, so an empty list leaves the existing value;
        /// OriginalValue is then set to the new value. OnAfterFillModel runs last in every case.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitConnectUsersEditModelResponseMessage resp)
        {
            if (((resp.ConnectUsers != null) 
                        && (resp.ConnectUsers.Count > 0)))
            {
                // Transform receives the node's current value together with the response list, and
                // its result becomes the node's new value.
                this.Model.ConnectUsers.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.ConnectUsers.Value, resp.ConnectUsers);
                this.Model.ConnectUsers.OriginalValue = this.Model.ConnectUsers.Value;
            }
            if (((resp.SelectedUsers != null) 
                        && (resp.SelectedUsers.Count > 0)))
            {
                // SelectedUsers gets a new node with one Int64 child per returned id; for example,
                // ids 4 and 9 give two children in that order.
                this.Model.SelectedUsers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.SelectedUsers.OriginalValue = this.Model.SelectedUsers.Value;
                foreach (long arrayItem246 in resp.SelectedUsers.Items)
                {
                    this.Model.SelectedUsers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(arrayItem246));
                }
            }
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Index requests send the Index action name and take CompanyId from the id argument stored
        /// in _indexId. That argument must have a value, or Nullable.Value throws
        /// InvalidOperationException. Save requests send only the action name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitConnectUsersEditModelRequestMessage req)
        {
            if ((Model.InitAction == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Index))
            {
                req.CompanyId = _indexId.Value;
                req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Index.ToString();
            }
            if ((Model.InitAction == AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Save))
            {
                req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.ConnectUsersEditInitActionEnum.Save.ToString();
            }
        }
        
        /// <summary>
        /// Toolbar items. The toolbar defaults to Save, and GetToolBarSelectedItem may return any
        /// of the three.
        /// </summary>
        protected enum ToolBarEnum
        {

            Back,

            Save,

            ClosePopUp
        }
    }
}
