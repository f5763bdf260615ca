/*
 * Builds, once per controller instance, the tree of view elements for the certificate request
 * management screen: a breadcrumb, and a main form holding a three-row table whose top cell
 * carries a folder toolbar with a back link and a close button. Every Initialize method first
 * checks its own field and does nothing if that field is already set. Otherwise it builds the
 * element, calls the initializers of its children and adds each child to its collection. Each
 * parent field is assigned before its children are initialized, because the children copy that
 * field into ParentElement. The breadcrumb and the form are also published through ViewData for
 * the views.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Interfaces;


using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Generated;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
        // Folders

        #region Mandatory implementation by the deriving class


        #endregion

        #region Layout Methods

        public override void InitializeBreadCrumbElement()
        {
            // Lazy guard: after the first build, later calls return at once and neither rebuild
            // the crumbs nor touch ViewData again.
            if (this._breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                MVCViewLabel breadCrumbSpan;
                // The first crumb is a plain label naming the current screen, with fixed English
                // text.
                breadCrumbSpan = new MVCViewLabel("Community.Users.CertificateRequestManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Certificate Request Management")
                };

                // Crumbs keep the order in which they are added: the current-screen label comes
                // before the dashboard link.
                _breadcrumb._list.Add(breadCrumbSpan);
                // The second crumb is a clickable link back to the admin dashboard.
                var aBreadCrumb = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };

                _breadcrumb._list.Add(aBreadCrumb);
                {
                    // The click is handled as a redirect to the Index action of the AdminDashboard
                    // controller, in area Common and release Community.
                    var hclick = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        ActionName = "Index",
                        
                        AreaName = "Common",
                        ControllerName = "AdminDashboard",
                        ReleaseName = "Community",
                        
                    };
                    aBreadCrumb.OnClick.Add(hclick);
                    
                    // This screen code is the same string that BreadCrumbAvailabledScreenCodes
                    // returns, so the two lists must be changed together.
                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    // ViewData is written only inside the null check. A request that reaches this
                    // method with _breadcrumb already built leaves whatever ViewData holds under
                    // this key.
                    ViewData["breadcrumbKey"] = _breadcrumb;

                }
            }
        }


        /// <summary>
        /// Returns the screen codes this breadcrumb can lead to, building the list on the first
        /// call only.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Every caller gets the same cached list instance, so entries a caller adds stay
            // visible to later callers.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;

        }


        /// <summary>
        /// Builds the root form and, through InitializeMainTableElement, the whole layout tree
        /// below it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {

                // MainForm = <MVCViewForm>
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // _frmMainForm is assigned above before this call, so the table picks up a
                // non-null ParentElement.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The form is stored in ViewData only on the first build, the same as the
                // breadcrumb.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is routed to the element whose id GetId gives for
                // "btnSearchButton", so the key press works as a click on the search button.
                _frmMainForm.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Builds the form's layout table and its three rows.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {

                // LayoutTable = <MVCViewTable>
                _tblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // Rows are added top, middle, bottom. Each row is initialized just before it is
                // added, so its field is set by the time Add runs.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Builds the top row, which holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {

                // LayoutTableRow = <MVCViewTableRow>
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };

                // The cell is initialized after _tblMainTableTrRowTop is assigned, so the cell's
                // ParentElement points at this row.
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Builds the only cell of the top row, which hosts the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {

                // LayoutTableCell = <MVCViewTableCell>
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                ParentElement = _tblMainTableTrRowTop,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the folder toolbar, typed over PerpectiveFoldersEnum, together with its seven
        /// folders, a back link on the left and a close button on the right.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the
                // widget reads it. SelectedFolderName, in contrast, is read from Model once, here.
                // It is null when Model.SelectedFolder has no value, and a later change to the
                // model is not picked up after the first build. DefaultSelectedFolderName matches
                // the Name of the first folder added below.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction =
                           (folderName, folderLabel) =>
                            {
                                // The translation callback ignores the folder name and wraps the
                                // given label unchanged, so folders show the English Label text.
                                return new StringValueWrapper(folderLabel); 
                            },
                };
                
                
                
                // Seven folders are added in this order: LastModified, All, Accepted, Downloaded,
                // Pending, Rejected, Revoked. All of them use FolderCode "Folder". Each
                // SentenceCode is the screen prefix, the toolbar id, "_fldr" and the folder Name.
                // For example, Name "All" gives "...tbPerpectiveFolders_fldrAll".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "LastModified",
                                                                     Label = @"Last Modified Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                                                                 });
                // "All" comes second in the toolbar, after the LastModified folder.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "All",
                                                                     Label = @"All Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                                                                 });
                // Each folder's Name is what SelectedFolderName above is compared against, so a
                // renamed folder must match the names the model carries.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "Accepted",
                                                                     Label = @"Accepted Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAccepted"
                                                                 });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "Downloaded",
                                                                     Label = @"Downloaded Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDownloaded"
                                                                 });
                // The Pending entry uses the same FolderCode and the same SentenceCode pattern as
                // the others.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "Pending",
                                                                     Label = @"Pending Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrPending"
                                                                 });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "Rejected",
                                                                     Label = @"Rejected Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrRejected"
                                                                 });
                // Revoked is the last folder, so it is the rightmost in insertion order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                                                                 {
                                                                     FolderCode = "Folder",
                                                                     Name = "Revoked",
                                                                     Label = @"Revoked Certificate Requests",
                                                                     SentenceCode = "Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrRevoked"
                                                                 });
                
                
                // LeftElements is replaced by a fresh collection before the back link is added, so
                // the left side holds only that link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                // The back link is initialized before it is added, so its field is non-null when
                // Add runs.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // This inline script hides the back link when the browser history has only one
                // entry, that is, when there is no page to go back to. The jQuery selector is a
                // hard-coded id, so it must stay in step with the back link's Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                    new MVCViewLiteralElement(null)
                    {
                        Content =
                            "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });


                // RightElements is likewise reset, so the close button is the only element on the
                // right.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(
                       _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, once all folders and side elements are attached, so an override of
                // OnPageToolBarInitialize sees the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
        }
        /// <summary>
        /// Builds the toolbar's Close button, which closes the screen when it is shown as a modal
        /// support view.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show "Close".
                var defValB = new StringValueWrapper("Close");

                // IsVisible is a delegate, so visibility is worked out when it is read. The button
                // shows when the model's DisplayViewAsPopup is true or the controller is a support
                // controller. Reading DisplayViewAsPopup.Value.Value needs both levels of the
                // value to be present.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.CertificateRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = defValB,
                    Title = defValB,
                    Text = defValB,
                };

                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. Any other wrapper type skips this block.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var swTBtnClosePopUp = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    // Each format value becomes one anonymous object with an empty Type, and a
                    // value that has none becomes an empty string. Values "a" and none give two
                    // entries, with Value "a" and Value "".
                    foreach (var value in swTBtnClosePopUp.Values)
                    {
                        sentenceValues.Add((object)new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // JsonHelper serializes the list for use inside an HTML attribute and stores
                    // it under data-sentencevalues on the button.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // A click calls the client-side JavaScript function CloseModalSupportView. No
                // server action is involved.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView",
                    });

                
            }
        }
        #endregion
    }


}
