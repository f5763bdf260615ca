/*
 * Collects the arguments that the search screen sends to the page and builds part of its view
 * tree: the main form, its table, the top row, and the folder toolbar in that row.
 * GetAllMvcViewArguments pairs each argument name with one of three kinds of value: a model value
 * turned into a string, a form field that is read later through a lambda, or a jQuery expression
 * evaluated in the browser. The Initialize*Element methods form a chain from the form down to the
 * toolbar. Each one builds its element only when its field is still null, assigns that field, and
 * then calls the initializer for its children. Because the parent field is set before the child is
 * built, each child's ParentElement points at the parent being built.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// EldeDexManagementControllerGenerated class
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        #region Arguments

        /// <summary>
        /// Builds a new argument collection on every call. The StringValueWrapper entries turn
        /// model values into strings at the moment this method runs, so they show the model's state
        /// at that time. The form element entries hold lambdas that read the control fields only
        /// when the lambda is invoked, so those fields can be assigned after this collection is
        /// built. The same start and end values are sent under two names each
        /// ("startIndex"/"startIdx" and "endIndex"/"endIdx"), so either name on the receiving side
        /// gets the same number.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new[] { new MVCViewArgument
                                                     {
                                                         // The argument names are the keys the receiving side
                                                         // looks up, so renaming one here breaks that lookup.
                                                         // The order of the array is the order of the
                                                         // collection.
                                                         Name = "perspective",
                                                         Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "initAction",
                                                         Value = new StringValueWrapper(Model.InitAction.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "allWords2Search",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _txtAllWords2SearchAdvanced
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "pageNumber",
                                                         Value = new StringValueWrapper(Model.PageNumber.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "startIndex",
                                                         Value = new StringValueWrapper(Model.StartIndex.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "startIdx",
                                                         Value = new StringValueWrapper(Model.StartIndex.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "endIndex",
                                                         Value = new StringValueWrapper(Model.EndIndex.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "endIdx",
                                                         Value = new StringValueWrapper(Model.EndIndex.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "currentPagingStyle",
                                                         Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "displayAdvancedParams",
                                                         Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                             {
                                                                AvoidCommas = true
                                                             },AvoidEncode = true
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "orderParam",
                                                         Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "searchExecuted",
                                                         Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "userDisplayName",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _txtUserDisplayName
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "documentType",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _selDocumentType
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "documentReference",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _txtDocumentReference
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "documentUniqueIdentifier",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _txtDocumentUniqueIdentifier
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "logDateFrom",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _dtmbLogDateFrom
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "logDateTo",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _dtmbLogDateTo
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "actionType",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _selActionType
                                                         }
                                                     },new MVCViewArgument
                                                     {
                                                         Name = "actionDescription",
                                                         Value = new MVCViewFormElementArgumentValue
                                                         {
                                                             Element = () => _txtActionDescription
                                                         }
                                                     } });
        }

        #endregion

        #region AjaxPopup query parameters

        /// <summary>
        /// Gets or sets SaveSearchAjaxPopupModelKey.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // The getter and setter only read and write the backing field, with no validation, so
            // null or empty keys are stored and returned exactly as given.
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
        /// Gets or sets FolderFolderName.
        /// </summary>
        public string FolderFolderName
        {
            // The folder name and code pairs, and the delete-folder pairs below, are separate
            // fields. Setting one property never changes any of the others.
            get
            {
                return _folderFolderName;
            }

            set
            {
                _folderFolderName = value;
            }
        }

        /// <summary>
        /// Gets or sets FolderFolderCode.
        /// </summary>
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }

            set
            {
                _folderFolderCode = value;
            }
        }

        /// <summary>
        /// Gets or sets DeleteFolderFolderName.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }

            set
            {
                _deleteFolderFolderName = value;
            }
        }

        /// <summary>
        /// Gets or sets DeleteFolderFolderCode.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }

            set
            {
                _deleteFolderFolderCode = value;
            }
        }

        #endregion

        /// <summary>
        /// Handle the before initialize elements event.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // Runs the base setup before this class adds its own screen code, so the base class
            // sets up its state first.
            base.OnBeforeInitializeElements();

            // Registers the bulk-action screen code in one list only. When this controller is
            // nested under a ParentController, the code goes into the parent's list. Otherwise it
            // goes into this controller's own list. It never goes into both.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Certificatekb.EldeDexManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.EldeDexManagementBulkAction");
            }
        }

        #region Render

        /// <summary>
        /// Create and initialize the breadcrumb element for the controller.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Builds the breadcrumb only on the first call. ViewData["breadcrumbKey"] is written
            // only inside this branch, so a later call does not refresh ViewData.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The label for the current screen is added to _list before the dashboard link.
                // _list therefore holds exactly two elements, in that order.
                var lblCommunityCertificatekbEldeDexManagementBreadCrumb = new MVCViewLabel("Community.Certificatekb.EldeDexManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };

                lblCommunityCertificatekbEldeDexManagementBreadCrumb.Text = new StringValueWrapper("Certificate Authority Data Visualizer");

                _breadcrumb._list.Add(lblCommunityCertificatekbEldeDexManagementBreadCrumb);
                // The link is added to _list before its click trigger is attached. The trigger
                // still applies because the same link object is changed afterwards.
                var lnkCommunityCommonAdminDashboardBreadCrumb = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };

                _breadcrumb._list.Add(lnkCommunityCommonAdminDashboardBreadCrumb);
                // When the link is clicked, this trigger redirects to the Index action of the
                // AdminDashboard controller in the Common area of the Community release.
                var mvcViewElementRedirectToActionTriggerTriggerNavigationAdminDashboard = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };

                lnkCommunityCommonAdminDashboardBreadCrumb.OnClick.Add(mvcViewElementRedirectToActionTriggerTriggerNavigationAdminDashboard);
                // The dashboard screen code recorded on the breadcrumb matches the only entry in
                // BreadCrumbAvailabledScreenCodes. If the link target changes, both places need to
                // change together.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Creates the list once, with the single dashboard screen code, and stores it in
        /// availableScreenCodes. After that, the stored instance is returned, so a caller that
        /// changes the returned list also changes what later calls get.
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
        /// Create and initialize the main form element for the controller.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Builds the form once. _frmMainForm is assigned before InitializeMainTableElement
            // runs, so the new table's ParentElement points at this form. If the table is built
            // first, it never refers to this form.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // Stores the form in ViewData under "frmMainForm", only on the first build.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId returns for
                // "btnSearchButton", so Enter runs the same action as that button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Create and initialize the main table element for the controller.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // Adds the rows in the order top, middle, bottom. Each row initializer runs just
            // before its Add, so the field it fills is set by the time it is added. If a row field
            // was already set, its initializer returns at once and the existing row is added.
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The table field is assigned first, so each row initializer sets the row's
                // ParentElement to this table.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Create and initialize the main table tr row top element for the controller.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // The single top row holds one cell, built by InitializeMainTableRowTopCell1Element
            // after the row field has been assigned.
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow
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
        /// Create and initialize the main table tr row top td cell1 element for the controller.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // The cell's only child is the folder toolbar, built after the cell field is set so
            // the toolbar's ParentElement is this cell.
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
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

        /// <summary>
        /// Create and initialize the main table tr row top td cell1 perpective folders element for the controller.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Builds the toolbar with an empty label. Selected is a delegate, so
                // GetPerpectiveFoldersSelectedItem runs whenever the toolbar reads it, not here.
                // SelectedFolderName, by contrast, is read from the model now, and it is null when
                // Model.SelectedFolder has no value. TranslatedTextFunction ignores the folder
                // name and wraps the label unchanged, so the folder labelled "All Logs" shows
                // exactly "All Logs".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "MostRecent",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

                // Both folders share the FolderCode "Folder" and are told apart by Name.
                // "MostRecent" is the same string as DefaultSelectedFolderName, so renaming this
                // folder also means changing that default.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                                                                    {
                                                                        FolderCode = "Folder",
                                                                        Name = "MostRecent",
                                                                        Label = "Most Recent Logs",
                                                                        SentenceCode = "Community.Certificatekb.EldeDexManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrMostRecent"
                                                                    });

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                                                                    {
                                                                        FolderCode = "Folder",
                                                                        Name = "All",
                                                                        Label = "All Logs",
                                                                        SentenceCode = "Community.Certificatekb.EldeDexManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                                                                    });

                // LeftElements is replaced with a new collection before the back link is added.
                // Anything already in it is therefore dropped, and the link becomes its first
                // element.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // This script hides the back link when the browser history has only one entry,
                // meaning there is no earlier page to go back to. The hard-coded id is the
                // toolbar's Id followed by "_lnkBack", so it must match the id given to the back
                // link if either is renamed.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                    new MVCViewLiteralElement
                    {
                        Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });

                // RightElements is also recreated, and its one entry is the close-popup button
                // built by the next initializer.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // Called last, after the folders and the left and right elements are filled in. An
                // override of OnPageToolBarInitialize therefore sees the finished toolbar and can
                // change or add to it.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #endregion
    }
}
