/*
 * Lazily builds the view-element tree for the blocking policy management page: a breadcrumb
 * leading back to the admin dashboard, and a main form wrapping a table whose top row holds a
 * folder toolbar with back, create and close controls. Each Initialize...Element method tests its
 * backing field for null, creates the element, and then calls the initializers of its children.
 * After each child initializer returns, the method adds that child's field to its own collection,
 * so one call to InitializeMainFormElement builds the form subtree from the top down. A child
 * takes its ParentElement from the parent's field at creation time, so parents are assigned before
 * their children's initializers run. The finished roots are published to ViewData under
 * "breadcrumbKey" and "frmMainForm".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Auditing;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.Receiver.Services;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Services;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Builds the breadcrumb only when _breadcrumb is null, so repeated calls reuse the
        /// existing element and do not touch ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                // The breadcrumb's _list collection is created here, before any Add call, because
                // the items below are appended to it directly.
                this._breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                        _list = new List<MVCViewElement>()
                };
                // The first entry is a plain label for the current page. The key passed to the
                // constructor is a sentence code, and Text supplies the literal wording.
                MVCViewLabel _breadcrumbLblLbl1 = new MVCViewLabel("Community.Users.BlockingPolicyManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Blocking Policy Management"),
                    CssClass = "BreadCrumbLabel"
                };
                // Entries are appended in order, so _list holds the current page label first and
                // the Admin Dashboard link second.
                this._breadcrumb._list.Add(_breadcrumbLblLbl1);
                // A link rather than a label, so it can carry the OnClick trigger attached below.
                MVCViewLink _breadcrumbAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                this._breadcrumb._list.Add(_breadcrumbAdminDashboard);
                // The trigger redirects to the Index action of the AdminDashboard controller in
                // the Common area, with ReleaseName "Community".
                MVCViewElementRedirectToActionTrigger pblShrdTrgAlAdmnDshbrd = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                _breadcrumbAdminDashboard.OnClick.Add(pblShrdTrgAlAdmnDshbrd);
                // Registers the dashboard screen code on the breadcrumb. It is the same single
                // code that BreadCrumbAvailabledScreenCodes returns.
                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // Publishing happens inside the null check, so the view sees the breadcrumb only
                // from the call that created it.
                base.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        /// <summary>
        /// Creates and caches the list on the first call and returns that same instance afterwards,
        /// so a caller that adds to the result changes what every later call returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }
        #region FrmMainForm

        /// <summary>
        /// Root of the form subtree. The form field is assigned before InitializeMainTableElement
        /// runs, so the table's ParentElement points to this form instead of null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // ChildElements must exist before the table is added to it.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table and its whole row subtree; the next line then adds the
                // resulting _tblMainTable field.
                InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                // The form is stored in ViewData before the key-press trigger is attached. Because
                // both references point to the same object, the view still sees that trigger.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId resolves for
                // "btnSearchButton".
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }

        #region MainTable

        /// <summary>
        /// ParentElement reads _frmMainForm when the table is created, so calling this before the
        /// form exists leaves the table without a parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                this._tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                // Rows are built and added top, middle, bottom, and that order is the order of
                // ChildElements.
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }

        #region MainTableRowTop

        /// <summary>
        /// Builds the single top row, whose one cell holds the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                this._tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable
                };
                // Rows keep their cells in a dedicated MVCViewTableCellCollection, not in
                // ChildElements.
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }

        #region MainTableRowTopCell1

        /// <summary>
        /// The cell is created before its toolbar initializer runs, so the toolbar's ParentElement
        /// refers to this cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop
                };
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar subtree is fully built before it is added to the cell.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #region MainTableRowTopCell1PerpectiveFolders

        /// <summary>
        /// Configures the folder toolbar. Its folder list, left and right elements and inline
        /// script are filled in after construction, and OnPageToolBarInitialize runs last, once the
        /// toolbar is complete.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so it is evaluated when read, but SelectedFolderName is
                // read once here from the model. It is null when the model has no selected folder,
                // and DefaultSelectedFolderName names "LastModified". TranslatedTextFunction
                // ignores folderName and returns the folder label unchanged.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateBlockingPolicyTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // Four folders are added in the order LastModified, All, Active, Inactive. Each
                // shares FolderCode "Folder", and their Name values are the strings that
                // SelectedFolderName and DefaultSelectedFolderName refer to.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified Blocking Policies",
                    SentenceCode = "Community.Users.BlockingPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });
                // Same shape as the previous folder; only Name, Label and SentenceCode differ.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All Blocking Policies",
                    SentenceCode = "Community.Users.BlockingPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                });
                // Active folder entry.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Active",
                    Label = "Active Blocking Policies",
                    SentenceCode = "Community.Users.BlockingPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                });
                // Inactive folder entry, the last in the list.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Inactive",
                    Label = "Inactive Blocking Policies",
                    SentenceCode = "Community.Users.BlockingPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
                });
                // LeftElements is replaced with a new collection before the back link is added to
                // it.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // Builds the back link into
                // _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack, which the next line
                // adds.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history length is 1. The
                // jQuery selector repeats the link's id literally, so the two must stay identical.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
                // The right side receives the create button first and the close button second, in
                // that order.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateBlockingPolicyTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called only after the folders and both element sides are populated, so an
                // override sees the finished toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #region MainTableRowTopCell1PerpectiveFoldersCreateBlockingPolicyTopButton

        /// <summary>
        /// Builds the "Create" button that redirects to the blocking policy edit page.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateBlockingPolicyTopButtonElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton == null)
            {
                // One wrapper instance serves as HelpText, Title and Text alike.
                StringValueWrapper _label = new StringValueWrapper("Create");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton = new MVCViewButton("Community.Users.BlockingPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton",
                        CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _label,
                    Title = _label,
                    Text = _label,
                };
                // Runs only when Text is a StringFormatValueWrapper.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton.Text is StringFormatValueWrapper)
                {
                    List<object> _labelAttributes_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty name and its value, or an empty
                    // string when HasValue is false. For example, values "x" and an unset value
                    // give [{name:"", value:"x"}, {name:"", value:""}].
                    foreach (IValueWrapper<string> sentenceValue_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton in stringFormatValueWrapper_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton.Values)
                    {
                        _labelAttributes_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton.Add(new { name = String.Empty, value = sentenceValue_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton.HasValue ? sentenceValue_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton.Value : String.Empty });
                    }
                    // The collected values are serialized by JsonHelper into the
                    // data-sentencevalues HTML attribute of the button.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_labelAttributes_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateBlockingPolicyTopButton);
                }
                // Clicking redirects to the Create action of BlockingPolicyEdit in this
                // controller's AREA_NAME. It passes the current URL as prevCtxUrl and the current
                // page name as prevCtxLbl, both read from the model at build time.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "BlockingPolicyEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{Name= "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument{Name= "prevCtxLbl", Value = this.Model.CurrentPageName}}),
                });
                // Hands the action key "BlockingPolicyEdit.Create" and this button to the base
                // class's service action configuration.
                base.GetServiceActionConfiguration(new string[] { "BlockingPolicyEdit.Create"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton);
            }
        }
        #endregion
        #region MainTableRowTopCell1PerpectiveFoldersClosePopUp

        /// <summary>
        /// Builds the "Close" button for popup or support use; its visibility is decided when the
        /// view is rendered, not here.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper _label = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated on each read. The button shows when
                // the model's DisplayViewAsPopup is true or when IsSupportController is true.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.BlockingPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value||IsSupportController)),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _label,
                    Title = _label,
                    Text = _label,
                };
                // Same sentence-values step as on the create button, applied to the close button's
                // label.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> _labelAttributes_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp in stringFormatValueWrapper_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Values)
                    {
                        // An unset value is written as an empty string, so the list always has one
                        // entry per value.
                        _labelAttributes_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Add(new { name = String.Empty, value = sentenceValue_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.HasValue ? sentenceValue_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Value : String.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_labelAttributes_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp);
                }
                #region OnClickTriggers

                // Clicking calls the client-side JavaScript function CloseModalSupportView, with
                // no server round trip.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
                #endregion
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
