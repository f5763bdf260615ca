// Designer object Controllers/Community/CompaniesManagement/CompaniesManagementController (Controllers\Common/ControllerDesigner)
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Linq;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using static Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
using AlneDex.Mvc.Community.Companies.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    ///<summary>
    /// This code is generated from the CompaniesManagementController class. Do not make changes in this file directly.
    ///</summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel> {
        #region BreadCrumb
        /// <summary>
        /// Initializes the bread crumb element.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            // The null check makes the breadcrumb a one-time build per controller instance. A
            // second call changes nothing, including the ViewData entry that is set further down
            // inside this branch.
            if (_breadcrumb == null) {
                // _list starts empty and receives two entries in the order they are added below:
                // first the current-screen label, then the dashboard link.
                _breadcrumb = new MVCViewBreadCrumb(null) {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>(),
                };
                {
                    // The first entry is a plain label for the current screen, shown as "Companies
                    // Management". The constructor argument is its sentence code, while Text
                    // carries the literal display string.
                    var current__breadcrumb___list___1 = new MVCViewLabel("Community.Companies.CompaniesManagement.BreadCrumb") {
                        Controller = this,
                        CssClass = "BreadCrumbLabel",
                        Text = new StringValueWrapper("Companies Management"),
                    };
                    // The label goes into the flat _list before the link. The nested braces below
                    // only scope the local variables, so the link becomes a sibling of the label,
                    // not its child.
                    _breadcrumb._list.Add(current__breadcrumb___list___1);
                    {
                        // The link's Text and CssClass "BreadCrumbLink" set it apart from the
                        // label above, which uses "BreadCrumbLabel" and has no click handler.
                        var current__breadcrumb___list___1__breadcrumb___list___1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                            Controller = this,
                            Text = new StringValueWrapper("Admin Dashboard"),
                            CssClass = "BreadCrumbLink",
                        };
                        _breadcrumb._list.Add(current__breadcrumb___list___1__breadcrumb___list___1);
                        {
                            // A click redirects to the Index action of the AdminDashboard
                            // controller in the Common area, under release name "Community".
                            current__breadcrumb___list___1__breadcrumb___list___1.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                                Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community",
                            });
                            // The screen code recorded here is the same single value that
                            // BreadCrumbAvailabledScreenCodes returns, so the two stay in step.
                            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                            // The view reads the breadcrumb from the "breadcrumbKey" entry.
                            // Because this line sits inside the first-build branch, it runs only
                            // when _breadcrumb was still null.
                            ViewData["breadcrumbKey"] = _breadcrumb;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Breads the crumb available screen codes.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is built lazily and cached in availableScreenCodes. The first call creates
            // it with one entry.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            // Every later call returns the same list instance, not a copy. Any entry a caller adds
            // therefore shows up in all later results.
            return (availableScreenCodes);
        }
        #endregion BreadCrumb
        #region Elements
        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // Building the form starts the whole element tree: form, table, then rows, cells and
            // toolbar, each built only if its field is still null.
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // This call must come after _frmMainForm is assigned, because the table copies
                // _frmMainForm into its ParentElement. If the order were swapped, the table's
                // parent would be null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The form is published to the view under the ViewData key "frmMainForm". As with
                // the breadcrumb, this happens only on the first build.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId returns for
                // "btnSearchButton", instead of relying on the browser's default submit.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        /// <summary>
        /// Initializes the main table element.
        /// </summary>
        public virtual void InitializeMainTableElement() {
            // The table receives three rows in fixed order: top (toolbar), middle (the content
            // cell), then bottom. Each row is built and then added.
            if (_tblMainTable == null) {
                _tblMainTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Each row initializer runs after _tblMainTable is set, so the row's ParentElement
                // is not null. The Add that follows depends on the initializer having filled the
                // row's field.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        /// <summary>
        /// Initializes the main table row top element.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement() {
            // The top row holds a single cell, which in turn carries the folder toolbar.
            if (_tblMainTableTrRowTop == null) {
                _tblMainTableTrRowTop = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        /// <summary>
        /// Initializes the main table row top cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() {
            // The cell is created with an empty child collection, and the toolbar is added as its
            // one child.
            if (_tblMainTableTrRowTopTdCell1 == null) {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {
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
        /// Initializes the main table row top cell1 perpective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
            // The toolbar is typed by PerpectiveFoldersEnum and falls back to DefaultSelected
            // Back. Selected is a Func, so GetPerpectiveFoldersSelectedItem runs each time it is
            // read, not once here. SelectedFolderName, by contrast, is read from Model right now.
            // When Model.SelectedFolder has no value it is null, for example, while
            // DefaultSelectedFolderName stays "LastCreated".
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
                // TranslatedTextFunction ignores its folderName argument and wraps folderLabel
                // unchanged. A folder labelled "Last Created" is therefore shown with that exact
                // text.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = new Func<PerpectiveFoldersEnum?>(() => { return (GetPerpectiveFoldersSelectedItem()); }),
                    DefaultSelectedFolderName = "LastCreated",
                    SelectedFolderName = (Model.SelectedFolder.HasValue) ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = new Func<string, string, IValueWrapper<string>>((folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }),
                };
                // The folders are added in order, LastCreated then All. The Name "LastCreated"
                // matches DefaultSelectedFolderName above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                    FolderCode = "Folder", Name = "LastCreated", Label = "Last Created", SentenceCode = "Community.Companies.CompaniesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastCreated",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                    FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Companies.CompaniesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
                });
                // LeftElements is created fresh before the back link is built and added to it.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the back link when browser history has only one entry,
                // so there is nowhere to go back to. The selector id must match the Id given to
                // the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });
                // RightElements holds only the close-popup button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // OnPageToolBarInitialize runs last, after both folders and the left and right
                // elements are in place, so the hook sees the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        /// <summary>
        /// Initializes the main table row top cell1 perpective folders close pop up element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Close".
                var stringValueWrapper_0 = new StringValueWrapper("Close");
                // IsVisible is a delegate that is evaluated later, when it is read. The button
                // shows when Model.DisplayViewAsPopup is true or IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.CompaniesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.DisplayViewAsPopup.Value.Value || IsSupportController); }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = stringValueWrapper_0,
                    Title = stringValueWrapper_0,
                    Text = stringValueWrapper_0,
                };
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty PropertyName, and a value without one becomes
                // "". For example, values "A" and an empty one give
                // [{PropertyName:"",Value:"A"},{PropertyName:"",Value:""}], stored in the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    foreach (var value in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values) {
                        sentenceValues.Add(new
                        {
                             PropertyName = "", Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls the client-side JavaScript method CloseModalSupportView. No server
                // action is involved.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        /// <summary>
        /// Initializes the main table row top cell1 perpective folders back element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
                var stringValueWrapper_0 = new StringValueWrapper("Back");
                // Unlike the close button, Text is a StringBuilderValueWrapper holding one piece,
                // "Back", while HelpText and Title share a separate wrapper. OpenInNewWindow
                // always yields false, so the link opens in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompaniesManagement.nullBrowser") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = stringValueWrapper_0,
                    Title = stringValueWrapper_0,
                    Text = new StringBuilderValueWrapper {
                        Values = new CustomList<IValueWrapper<string>>(
                      new IValueWrapper<string>[] { new StringValueWrapper("Back") }
                    ),
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // This uses the same sentence-value serialization as the close button and runs
                // only when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    foreach (var value in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper).Values) {
                        sentenceValues.Add(new
                        {
                             PropertyName = "", Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect target comes from a Func, so Model.PreviousContextUrl is read when
                // the trigger uses it, not when the link is built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {
                    Controller = this,
                    Referer = new Func<UrlValueWrapper>(() => { return (Model.PreviousContextUrl); }),
                });
            }
        }
        /// <summary>
        /// Initializes the main table row middle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            // The middle row follows the same pattern as the top row: one cell, parented to
            // _tblMainTable.
            if (_tblMainTableTrRowMiddle == null) {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Initializes the main table row middle cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            // The middle cell is parented to the middle row and gets an empty child collection
            // before its form is added.
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The initializer fills _tblMainTableTrRowMiddleTdCell1TblForm, and the next line
                // adds that field as the one child this method gives the middle cell.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        #endregion Elements
    }
}
