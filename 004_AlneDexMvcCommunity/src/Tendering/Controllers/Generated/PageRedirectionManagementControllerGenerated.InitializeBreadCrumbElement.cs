/*
 * Builds this screen's view elements: a breadcrumb, and a main form whose tree runs form, table,
 * three rows, top-row cell, then a folder toolbar holding a back link and create and close
 * buttons. InitializeMainFormElement is the entry point, and each initializer calls the next one
 * down before adding that child to its own collection. The elements live in fields shared across
 * the partial class, so an element built earlier is reused wherever it is added. The form and the
 * breadcrumb are published in ViewData, and the create button redirects to the PageRedirectionEdit
 * Create action with this page's URL and name.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Flash;
using Fenlalio.CommonLibrary.MvcLib.SecurityFilters;
using Fenlalio.CommonLibrary.MvcLib.RequestFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.DependencyInjection.Constructor.IoC;
using Fenlalio.CommonLibrary.Utils.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Enumerations.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl3;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Models.Mapper.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.DataAccess.Criteria;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.DataAccess.Services.Criteria;
using Fenlalio.CommonLibrary.Utils.Extensions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Statements;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Mapper.Generated;
using Fenlalio.CommonLibrary.DataAccess.Mapper;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils.Helpers;
using Fenlalio.CommonLibrary.Utils.Helpers.UICulture.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer.JsTreeGrid;
using Fenlalio.CommonLibrary.ReferenceData.Contracts.Services.ContractsService;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {

        #region Instance Fields
        #endregion
        #region Form
        #endregion
        #region MainTable
        #endregion
        #region MainTableTrRowTop
        #endregion
        #region MainTableTrRowTopTdCell1
        #endregion
        #region MainTableTrRowTopTdCell1TbPerpectiveFolders
        #endregion
        #region MainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton
        #endregion
        #region MainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
        #endregion
        #region MainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack
        #endregion
        #region MainTableTrRowMiddle
        #endregion
        #region MainTableTrRowBottom
        #endregion
        /// <summary>
        /// The breadcrumb gets two entries: a fixed "Page Redirections" label, then a link that
        /// redirects to the Index action of the AdminDashboard controller in the Common area.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // If _breadcrumb was already assigned before this call, the whole block is skipped,
            // and no entry, screen code or ViewData value is added here.
            if (this._breadcrumb == null)
            {
                // The list is created here because the lines below add entries straight to _list.
                this._breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The constructor string follows the same pattern as the folder SentenceCode
                // values: the screen code, then an element suffix.
                MVCViewLabel lblFixedPath = new MVCViewLabel("Community.Tendering.PageRedirectionManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // Text is a plain wrapper here, so unlike the buttons and links built below, no
                // data-sentencevalues attribute is written for this label.
                lblFixedPath.Text = new StringValueWrapper("Page Redirections");
                // Breadcrumb entries keep insertion order: the fixed label first, then the
                // dashboard link.
                this._breadcrumb._list.Add(lblFixedPath);
                // The link uses the "BreadCrumbLink" class, while the label above uses
                // "BreadCrumbLabel".
                MVCViewLink lnkCommonAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                this._breadcrumb._list.Add(lnkCommonAdminDashboard);
                // The area is given as the literal "Common" with an explicit release name, while
                // this controller's own triggers use AREA_NAME, because the target is outside this
                // screen.
                MVCViewElementRedirectToActionTrigger redirectToActionTriggerCommonAdminDashboardIndex = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                // The trigger is kept only in the link's OnClick collection, with no field of its
                // own, so it can only be reached through the link.
                lnkCommonAdminDashboard.OnClick.Add(redirectToActionTriggerCommonAdminDashboardIndex);
                {
                    // This screen code matches the one in BreadCrumbAvailabledScreenCodes and the
                    // link's redirect target, so keep the three in step.
                    this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    // The breadcrumb is stored in ViewData only when it is first built. Code that
                    // reads "breadcrumbKey" gets this instance.
                    this.ViewData["breadcrumbKey"] = this._breadcrumb;
                }

            }
        }

        /// <summary>
        /// Only "Community.Common.AdminDashboard" is returned, which is the one screen the
        /// breadcrumb links to.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and cached afterwards, so the same instance is
            // returned each time.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<String>();
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            // The cached list itself is returned, so anything a caller adds to it shows up in
            // every later call.
            return availableScreenCodes;
        }
        /// <summary>
        /// Everything under the form is reached from here, so calling this once builds the whole
        /// tree. Calling it again does nothing while _frmMainForm is set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection must exist before the table is added to it two lines below.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call because the table copies
                // _frmMainForm into its ParentElement. If InitializeMainTableElement runs first on
                // its own, the table's parent stays null. Rows and cells below follow the same
                // parent-first order.
                this.InitializeMainTableElement();
                // If _tblMainTable was built earlier, the guarded call above returns at once and
                // that earlier instance is the one added here.
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                // The ViewData key is the same string as the form's Id.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // When Enter is pressed in the form, the trigger targets the element id that GetId
                // returns for "btnSearchButton".
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }

        }

        /// <summary>
        /// The table holds three rows in the order top, middle, bottom. Each row's initializer runs
        /// before that row is added, so its field is set when Add reads it.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                this._tblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                // The collection is created before any row initializer runs, because each row is
                // added to it right after being built.
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                // The middle and bottom rows follow the same build-then-add pattern as the top
                // row, so ChildElements keeps this order.
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }

        }

        /// <summary>
        /// The top row holds a single cell, and that cell holds the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                this._tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable
                };
                // Rows keep their cells in a Cells collection, not in ChildElements as the form,
                // table and cell do.
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }

        }

        /// <summary>
        /// The cell's only child is the toolbar. ParentElement is copied from
        /// _tblMainTableTrRowTop, so the row must be assigned first.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop
                };
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        /// <summary>
        /// The toolbar is assembled in a fixed order: folders, then the back link with its script,
        /// then the create and close buttons, and last the OnPageToolBarInitialize hook.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            PageRedirectionManagementControllerGenerated thisInstance = this;
            
            
            
            // All initializers are guarded by a null check, so repeated calls keep the first
            // elements built. To rebuild, reset the field to null first.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs when the value
                // is read, not now. SelectedFolderName is read from the model at this point. With
                // no folder selected it is null, and DefaultSelectedFolderName "LastModified"
                // names the first folder below. TranslatedTextFunction ignores the folder name and
                // wraps the label unchanged, so the "Last Modified" folder shows "Last Modified".
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                // Folders appear in the order added. Each SentenceCode is the screen code, the
                // toolbar id and "fldr" plus the folder Name, so renaming a folder means changing
                // both.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder"
                    ,Name = "LastModified"
                    ,Label = "Last Modified"
                    ,SentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                } );                
                // Each folder has FolderCode "Folder". Only Name, Label and the matching
                // SentenceCode suffix differ from one folder to the next.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder"
                    ,Name = "All"
                    ,Label = "All"
                    ,SentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                } );                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder"
                    ,Name = "Active"
                    ,Label = "Active"
                    ,SentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                } );                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder"
                    ,Name = "Canceled"
                    ,Label = "Canceled"
                    ,SentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCanceled"
                } );                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder"
                    ,Name = "Scheduled"
                    ,Label = "Scheduled"
                    ,SentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrScheduled"
                } );                
                // Expired is the sixth and last folder. Its SentenceCode ends in "fldrExpired",
                // built the same way as the other five.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder"
                    ,Name = "Expired"
                    ,Label = "Expired"
                    ,SentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrExpired"
                } );                
                // LeftElements holds only the back link.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The back link is built before the Add call below, which reads its field.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script runs in the browser once the toolbar renders. When the tab's history
                // holds only this page, the back link has nowhere to go and is hidden. The
                // selector is a literal id, so it must change whenever the back link's Id changes.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                // RightElements receives the create button first, then the close button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

                // The close button goes into RightElements after the create button.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                // As with the other elements, the initializer above must run first so that this
                // field is not null when it is added.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs last, so overrides see the toolbar with its folders and its left
                // and right elements already in place.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        /// <summary>
        /// Builds the toolbar's create button, which redirects to PageRedirectionEdit Create. It is
        /// called from the toolbar initializer, which sets the toolbar field first and passes it to
        /// this button as its ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            // A button already built is kept, together with its trigger and service configuration.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper serves as the help text, the title and the label.
                var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonSentenceCode = new StringValueWrapper("Create");
                // The constructor string is the screen code, a dot, then the button's Id.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonSentenceCode,
                    Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonSentenceCode,
                    Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonSentenceCode
                };
                // This applies only when Text is a format wrapper. Each format value becomes an
                // entry with an empty sentenceCode, and a value without content becomes an empty
                // string. The list is written as JSON into data-sentencevalues.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper _textAsStringFormat1)
                {
                    // Entries are anonymous objects, so the JSON field names come from the
                    // property names sentenceCode and value.
                    List<Object> _sentenceValues1 = new List<Object>();
                    // For example, format values "a" and one without content give
                    // [{sentenceCode:"", value:"a"}, {sentenceCode:"", value:""}].
                    foreach (var _val1 in _textAsStringFormat1.Values)
                        _sentenceValues1.Add(new { sentenceCode = String.Empty, value = _val1.HasValue ? _val1.Value : String.Empty });
                    // Assigning by key replaces any value already stored under
                    // data-sentencevalues.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues1);
                }
                // The redirect uses this controller's AREA_NAME, so the edit screen is expected in
                // the same area as this one.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "PageRedirectionEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The model's CurrentUrl and CurrentPageName are passed under the
                            // names prevCtxUrl and prevCtxLbl, so the Create action receives this
                            // page's URL and name as arguments.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    })
                });
                // This key names the same controller and action as the click redirect above, so
                // the two should change together.
                GetServiceActionConfiguration(new[] { "PageRedirectionEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }
    }
}
