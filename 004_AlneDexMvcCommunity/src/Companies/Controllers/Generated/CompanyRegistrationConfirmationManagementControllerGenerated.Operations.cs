/*
 * Builds the view-element tree for a management page about company registration confirmations. The
 * tree has a breadcrumb and a main form. The form holds a table whose top row carries a toolbar
 * with folder choices, a back link, a create button and a close button. Each Initialize method
 * creates its element only while the backing field is null, then calls the initializer for each
 * child and attaches it, so repeated calls reuse the same instances. Calling
 * InitializeMainFormElement fills the fields from the form downward. The breadcrumb and form are
 * published to ViewData under "breadcrumbKey" and "frmMainForm".
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        #region Operations
        #region Breadcrumb

        /// <summary>
        /// Builds the breadcrumb at most once per controller instance. The leaf label for this page
        /// is added to the list before the Admin Dashboard link.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Everything below, including the ViewData assignment, runs only on the call that
            // creates the breadcrumb. A later call with the field already set leaves ViewData
            // untouched.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The label text is a fixed English string. The constructor argument is the dotted
                // code for this page's breadcrumb entry.
                MVCViewLabel lblLeaf = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Company Registration Confirmation Pages Management"),
                };
                _breadcrumb._list.Add(lblLeaf);

                #region CommonAdminDashboardLink

                MVCViewLink lnkCommonAdminDashboard1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(lnkCommonAdminDashboard1);

                //Trigger for redirecting to AdminDashboard.
                MVCViewElementRedirectToActionTrigger redirectTriggerCommonAdminDashboard = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                // Clicking the link fires the trigger, which redirects to Index on the
                // AdminDashboard controller in the Common area of the Community release.
                lnkCommonAdminDashboard1.OnClick.Add(redirectTriggerCommonAdminDashboard);

                // This screen code is the same one BreadCrumbAvailabledScreenCodes reports, so the
                // breadcrumb and that list agree on the single linked screen.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                ViewData["breadcrumbKey"] = _breadcrumb;
                #endregion
            }
        }

        /// <summary>
        /// Creates the list lazily and caches it in availableScreenCodes. Every later call returns
        /// that same instance, so anything a caller adds to it shows up on subsequent calls.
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

        #endregion

        #region Presentation

        /// <summary>
        /// Root of the page tree. Building the form pulls in the table, which pulls in its rows,
        /// cells and toolbar through the chained initializers.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The collection must exist before the table is added just below.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // _frmMainForm is already assigned at this point, so the table picks it up as its
                // ParentElement.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // Views read the whole form tree through this ViewData key.
                ViewData["frmMainForm"] = _frmMainForm;

                //Specifies wich control can be triggered to cause a submit when user pressed the Enter key
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Builds the three rows in top, middle, bottom order. Each row initializer runs just
        /// before its field is added, so the field is non-null when it enters the collection.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }     

        /// <summary>
        /// The top row holds a single cell, and that cell holds the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Creates the cell and sets the row field as its parent, so the row must already exist
        /// when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the toolbar typed by PerpectiveFoldersEnum. Selected is a delegate, so
        /// GetPerpectiveFoldersSelectedItem runs when the value is read, not here.
        /// SelectedFolderName, by contrast, reads Model.SelectedFolder now, so Model must be
        /// available at build time. When no folder is selected, SelectedFolderName is null.
        /// DefaultSelectedFolderName "LastModified" matches the Name of the first folder added
        /// below.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                };

                // Ignores the folder name and wraps the label unchanged. For example, the first
                // folder is shown as "Last Modified".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };

                //Init folders
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified",
                    SentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });
                // All four folders use FolderCode "Folder". Name is what SelectedFolderName is
                // compared against. Each SentenceCode is the page code, the toolbar id and "_fldr"
                // plus the Name; for example, "All" ends in "_tbPerpectiveFolders_fldrAll".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All",
                    SentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Active",
                    Label = "Active",
                    SentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Inactive",
                    Label = "Inactive",
                    SentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
                });
                //Left buttons
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                // The back link is built and placed in the toolbar's left-hand elements.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The inline script hides the back link when the browser tab's history holds only
                // one entry, meaning there is nothing to go back to. The jQuery selector
                // hard-codes the link id, which is the toolbar id plus "_lnkBack". Renaming either
                // the toolbar or the link without updating this string stops the hiding.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                //Right buttons
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                // Right-hand elements are added in this order: create button first, then close
                // button.
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook is called only after the folders and both button groups are attached,
                // so it receives the fully populated toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the create button once. Clicking it redirects to the edit controller's Create
        /// action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Create".
                StringValueWrapper lblWrapperText1 = new StringValueWrapper("Create");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    CssClass = "btn btn-secondary btn-sm",
                    HelpText = lblWrapperText1,
                    Title = lblWrapperText1,
                    Text = lblWrapperText1,
                };

                // When the text is a format wrapper, each format value becomes an entry with an
                // empty key. A value with no content becomes an empty string. For example, values
                // "A" and an empty wrapper yield [{key:"",value:"A"},{key:"",value:""}], which is
                // then serialized into the data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper).Values)
                    {
                        valuesList.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                #region Actions
                #region Actions_OnClick

                // Redirects to Create on CompanyRegistrationConfirmationEdit in this controller's
                // AREA_NAME. It passes prevCtxUrl and prevCtxLbl, taken from Model.CurrentUrl and
                // Model.CurrentPageName at build time rather than at click time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyRegistrationConfirmationEdit",
                        ActionName = "Create",
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument()
                            {
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl,
                            },
                            new MVCViewArgument()
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName,
                            }
                        }
                    }
                );
                #endregion
                #endregion
                // The action code is the target controller name, a dot and the action name,
                // matching the redirect trigger above. Keep the two in step if the target changes.
                GetServiceActionConfiguration(new string[] { "CompanyRegistrationConfirmationEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Builds the close button once. Unlike the create button, it sets no CssClass and gets no
        /// service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper lblWrapperText1 = new StringValueWrapper("Close");

                // IsVisible is a delegate, so the popup flag is read when visibility is evaluated.
                // Because the popup flag comes first in the OR, IsSupportController is consulted
                // only when that flag is false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value) || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = lblWrapperText1,
                    Title = lblWrapperText1,
                    Text = lblWrapperText1,
                };

                // Same conversion as for the create button: format values become empty-key
                // entries, with missing values turned into empty strings, stored in
                // data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values)
                    {
                        valuesList.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                #region Actions
                #region Actions_OnClick

                // Clicking calls the client-side function CloseModalSupportView. No server round
                // trip or redirect is involved, unlike the create button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView",
                    }
                );
                #endregion
                #endregion
            }
        }
        #endregion
        #endregion
    }
}
