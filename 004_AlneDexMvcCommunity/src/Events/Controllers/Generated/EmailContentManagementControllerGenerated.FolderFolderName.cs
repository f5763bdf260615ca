/*
 * Builds the server-side element tree for the email content management screen: a breadcrumb, then
 * a main form holding a three-row table whose top row carries a folder toolbar with a back link
 * and Create and Close buttons. Each Initialize method builds its element only when its backing
 * field is still null. It sets Controller, Id and ParentElement, then calls the child initializers
 * before adding the children it gets back, so calling InitializeMainFormElement builds the whole
 * form once. The breadcrumb and the form are also placed in ViewData so the view can reach them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Events.Models;
using System.ServiceModel;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        /// <summary>
        /// This property and the three after it only read and write their backing fields with no
        /// checks, so null or any string is kept as given.
        /// </summary>
        public string FolderFolderName {
            get {
                return _folderFolderName;
            }
            set {
                _folderFolderName = value;
            }
        }

        public string FolderFolderCode {
            get {
                return _folderFolderCode;
            }
            set {
                _folderFolderCode = value;
            }
        }

        public string DeleteFolderFolderName {
            get {
                return _deleteFolderFolderName;
            }
            set {
                _deleteFolderFolderName = value;
            }
        }

        public string DeleteFolderFolderCode {
            get {
                return _deleteFolderFolderCode;
            }
            set {
                _deleteFolderFolderCode = value;
            }
        }

        /// <summary>
        /// Executed before elements initialization
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first, and only then is the bulk action screen code registered.
            base.OnBeforeInitializeElements();
            // AddIfNew keeps the code from being listed twice when this runs more than once. When
            // this controller is nested inside a parent, the code goes on the parent's list
            // instead of this controller's.
            if (ParentController != null) { ParentController.IncludedScreenCodes.AddIfNew("Community.Events.EmailContentManagementBulkAction"); } else { IncludedScreenCodes.AddIfNew("Community.Events.EmailContentManagementBulkAction"); }
        }

        public override void InitializeBreadCrumbElement() {
            // The null guard makes later calls do nothing, so the ViewData entry below is written
            // only on the first build.
            if(_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();

                // The label for the current page goes into the list before the dashboard link is
                // added.
                MVCViewLabel brdLbl = new MVCViewLabel("Community.Events.EmailContentManagement.BreadCrumb");
                brdLbl.Controller = this;
                brdLbl.CssClass = "BreadCrumbLabel";
                brdLbl.Text = new StringValueWrapper("Content Management");
                _breadcrumb._list.Add(brdLbl);
                { 
                    MVCViewLink brdLnk = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                    brdLnk.Controller = this;
                    brdLnk.Text = new StringValueWrapper("Admin Dashboard");
                    brdLnk.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(brdLnk);
                    {
                        // Clicking the dashboard link redirects to the Index action of the
                        // AdminDashboard controller in the Common area of the Community release.
                        MVCViewElementRedirectToActionTrigger brdLnkOnClickTrigger1 = new MVCViewElementRedirectToActionTrigger();
                        brdLnkOnClickTrigger1.Controller = this;
                        brdLnkOnClickTrigger1.ActionName =
                            "Index";
                        brdLnkOnClickTrigger1.AreaName = "Common";
                        brdLnkOnClickTrigger1.ControllerName = "AdminDashboard";
                        brdLnkOnClickTrigger1.ReleaseName = "Community";
                        brdLnk.OnClick.Add(brdLnkOnClickTrigger1);
                        // This screen code is the same one that BreadCrumbAvailabledScreenCodes
                        // reports.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// The list is created and filled on the first call only. Later calls return the same
        /// cached instance, so any change a caller makes to it stays for every later call.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if(availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// InitializeMainTableElement must run before the add below; otherwise a null table would
        /// be added. The form is created first, so the table picks it up as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if(_frmMainForm == null) {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form is routed to the element whose id GetId returns for
                // btnSearchButton.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        public virtual void InitializeMainTableElement() {
            if(_tblMainTable == null) {
                _tblMainTable = new MVCViewTable(null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                // If this method is called before InitializeMainFormElement, _frmMainForm may
                // still be null and the table is left without a parent.
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are built and added in order top, middle, bottom, and that order is the
                // order of ChildElements.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Same lazy pattern as the table: build the cell first, then add it to the row's Cells.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement() {
            if(_tblMainTableTrRowTop == null) {
                _tblMainTableTrRowTop = new MVCViewTableRow(null);
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// The cell's only child is the folder toolbar, which is built before it is added.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() {
            if(_tblMainTableTrRowTopTdCell1 == null) {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
                // The toolbar is typed on PerpectiveFoldersEnum, and an empty string is passed to
                // its constructor.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                // CreateTopButton is the fallback selection. Selected is a delegate, so
                // GetPerpectiveFoldersSelectedItem is read each time the toolbar asks, not only
                // now.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton; 
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                // The default folder name matches the Name of the first folder added below. The
                // selected name comes from the model's SelectedFolder at build time, or null when
                // it has no value.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
                // The translation function ignores the folder name and wraps the label unchanged.
                // For example, the first folder shows "Last Modified Content".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                
                // Both folders share the FolderCode "Folder" and differ only in Name and
                // SentenceCode.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified Content",
                    SentenceCode = "Community.Events.EmailContentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract {
                    FolderCode = "Folder",
                    Name = "LastCreated",
                    Label = "Last Created",
                    SentenceCode = "Community.Events.EmailContentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastCreated"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has a single
                // entry. The id in the script must stay equal to the Id of the back link element,
                // or the hide has no effect.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // Create is added to the right side before Close, and that order is the order of
                // RightElements.
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The page hook runs only after every folder and every left and right element is
                // in place.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement() {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) {
                // One wrapper instance is shared by the help text, the title and the visible text.
                var brdLblSentence = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Events.EmailContentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.CssClass = "btn btn-secondary btn-sm";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.HelpText = brdLblSentence;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Title = brdLblSentence;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = brdLblSentence;
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty Language and a Sentence. The Sentence is the value, or an empty string
                // when the value has none. The list is then serialized into the
                // data-sentencevalues HTML attribute.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper) {
                    var lst = new List<object>();
                    var strFV = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);
                    foreach (var value in strFV.Values) {
                        lst.Add(new {
                            Language = string.Empty,
                            Sentence = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }
                // Clicking Create redirects to the Create action of the EmailContentEdit
                // controller in this controller's area. It passes the model's current URL and page
                // name as prevCtxUrl and prevCtxLbl.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    }, new MVCViewArgument() {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    })
                });

                // After the click trigger is attached, the button and the EmailContentEdit.Create
                // action key go to the base class's service action configuration.
                base.GetServiceActionConfiguration(new string[] { "EmailContentEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
                // Same shape as the Create button, with "Close" as its shared text.
                var brdLblSentence = new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Events.EmailContentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is a delegate read when asked. The button shows when the model says
                // the view is a popup or when this is a support controller. Because of the
                // short-circuit, IsSupportController is read only when the popup flag is false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = brdLblSentence;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = brdLblSentence;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = brdLblSentence;
                // The same format-value serialization as for the Create button.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) {
                    var lst = new List<object>();
                    var strFV = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var value in strFV.Values) {
                        lst.Add(new {
                            Language = string.Empty,
                            Sentence = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }
                // Unlike Create, this click runs the client-side JavaScript method
                // CloseModalSupportView instead of redirecting to an action.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }

    }
}
