/*
 * Builds the view element tree for the operation type management screen: a breadcrumb, and a main
 * form holding a table whose top row carries a folder toolbar with a back link and create and
 * close buttons. Each Initialize method creates its element only while its backing field is null,
 * so repeated calls reuse the first instance. The form initializer drives the chain downward
 * (form, table, rows, cell, toolbar, buttons), and each child gets the element just built above it
 * as ParentElement. The breadcrumb and the form are published into ViewData under fixed keys.
 */
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Operations.Models;
using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        public override void InitializeBreadCrumbElement()
        {
            // The whole breadcrumb, including the ViewData assignment at the end, is built only on
            // the first call; later calls leave ViewData as it is.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>(),
                };

                // The label is added first, so it comes before the dashboard link in the
                // breadcrumb's element list.
                var lblSentenceExample = new MVCViewLabel("Community.Operations.OperationTypeManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Business Operation Types Management"),
                };
                _breadcrumb._list.Add(lblSentenceExample);

                {
                    var link = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink",
                    };
                    _breadcrumb._list.Add(link);

                    {
                        // Clicking the link redirects to the Index action of AdminDashboard in the
                        // Common area under the Community release.
                        var onclick = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community",
                        };

                        link.OnClick.Add(onclick);

                        // This screen code is the same one returned by
                        // BreadCrumbAvailabledScreenCodes, so both places must be kept in step
                        // when breadcrumb targets change.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        //Save the breadcrumb to viewdata.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is cached in a field, so every caller receives the same instance; anything
            // a caller adds to it stays for later calls.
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
                // The form field is assigned before InitializeMainTableElement runs, which is what
                // lets the table pick up the form as its ParentElement.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                ViewData["frmMainForm"] = _frmMainForm;
                // Enter pressed inside the form is wired to the element id that GetId yields for
                // btnSearchButton. The trigger is added after the form is placed in ViewData, on
                // the same form object.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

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
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // Rows are added in top, middle, bottom order, and that order is the child order
                // of the table.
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
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };

                // The cell collection is created outside the object initializer but before the
                // cell is added, so Cells is never null when Add runs.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            } 
        }

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // The folder toolbar is the only child placed in this cell.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            } 
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a lambda and is evaluated each time it is read, while
                // SelectedFolderName is read from Model once, here. When Model.SelectedFolder has
                // no value it is null; DefaultSelectedFolderName names LastModified, the first
                // folder listed. TranslatedTextFunction ignores the folder name and wraps the
                // label unchanged, so for the Active folder the text is "Active".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = ReleaseName,
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    Folders =
                    {
                        new FolderDataContract() { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified",SentenceCode = "Community.Operations.OperationTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified", },
                        new FolderDataContract() { FolderCode = "Folder", Name = "All", Label = "All",SentenceCode = "Community.Operations.OperationTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll", },
                        new FolderDataContract() { FolderCode = "Folder", Name = "Active", Label = "Active",SentenceCode = "Community.Operations.OperationTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive", },
                        new FolderDataContract() { FolderCode = "Folder", Name = "Inactive", Label = "Inactive",SentenceCode = "Community.Operations.OperationTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive", },
                    },
                    LeftElements = new MVCViewElementCollection(),

                };

                // The back link goes on the left side of the toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link in the browser when history holds a single
                // entry, where there is no earlier page to return to.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                // RightElements is created here, unlike LeftElements which is set in the
                // initializer; the create button is added before the close button, which fixes
                // their order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The page hook runs only after the left and right elements are in place, so it
                // receives a fully populated toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders );
            } 
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // The single wrapper is shared by HelpText, Title and Text, so all three show
                // "Create".
                StringValueWrapper sen = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Operations.OperationTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = sen,
                    Title = sen,
                    Text = sen,
                };
                // When the text is a format wrapper, each format value becomes an object with an
                // empty type and its value, or an empty string if it has none, and the list is
                // serialized into the data-sentencevalues attribute. For two values "a" and one
                // missing, the list holds three entries with values "a" and "".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var sentencevalues = new List<object>();
                    var sfWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (var item in sfWrapper.Values)
                    {
                        sentencevalues.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
                }
                // Clicking redirects to the Create action of OperationTypeEdit in this
                // controller's area, passing the current page's URL as prevCtxUrl and its page
                // name as prevCtxLbl.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                    },
                });
                // The button is passed with the OperationTypeEdit.Create action key to
                // GetServiceActionConfiguration after its click trigger is attached.
                GetServiceActionConfiguration(new List<string>() { "OperationTypeEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper sen = new StringValueWrapper("Close"); ;
                // IsVisible is a delegate, so it is evaluated each time visibility is read: the
                // button shows when the model's DisplayViewAsPopup value is true or when
                // IsSupportController is true. The same "Close" wrapper serves HelpText, Title and
                // Text.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Operations.OperationTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = sen,
                    Title = sen,
                    Text = sen,
                };

                // Same sentence-value serialization as for the create button, writing this
                // button's data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentencevalues = new List<object>();
                    var sfWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach ( var item in sfWrapper.Values)
                    {
                        sentencevalues.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
                }
 // Unlike the create button, the click runs no server redirect; it calls the client-side
 // CloseModalSupportView method.
 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                }); 
            }
        }
    }
}
