/*
 * Builds, once per controller instance, the breadcrumb trail and the upper part of the main form's
 * element tree for the comparative evaluation management screen. Each Initialize method creates
 * its element only while the backing field is still null, then sets Controller, Id and
 * ParentElement, calls the initializer for each child and adds that child. Control runs form, then
 * table, then rows, then cell, then folder toolbar, then toolbar buttons. Children read their
 * parent's field for ParentElement, so the parent must be assigned before its child initializer
 * runs. Finished elements reach the view through ViewData under "breadcrumbKey" and "frmMainForm".
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase.DataContracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Entities;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.Web;
    using Fenlalio.Translator.Services.Contracts;

    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        /// <summary>
        /// Builds the trail in display order: a plain label, a link back to Marketplace, then a
        /// link to the Work Area. ViewData is only filled inside the null check, so a second call
        /// on the same instance does not store the trail again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                // A fresh list is created for the new breadcrumb, so entries from any other
                // breadcrumb never carry over.
                _breadcrumb._list = new List<MVCViewElement>();
                // The first entry is a label, not a link, so it stays unclickable; it shows
                // "Marketplace".
                var lblItem = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                lblItem.Text = new StringValueWrapper("Marketplace");
                _breadcrumb._list.Add(lblItem);

                var lnkItem = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Configuration Manager"),
                        CssClass = "BreadCrumbLink"
                    };
                _breadcrumb._list.Add(lnkItem);
                // Clicking the link redirects to the Index action of the Marketplace controller in
                // the Tendering area of the BusinessLine release.
                var mvcViewElementRedirectToActionTrigger = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Tendering",
                        ControllerName = "Marketplace",
                        ReleaseName = "BusinessLine"
                    };

                lnkItem.OnClick.Add(mvcViewElementRedirectToActionTrigger);
                // The screen codes recorded here match, in the same order, the ones returned by
                // BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    {
                        // The nested braces only limit variable scope; this adds the third entry,
                        // which redirects to WorkArea Index in the Common area of the Marketplace
                        // release.
                        var lnkBreadCrumbCommonWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                            {
                                Controller = this,
                                Text = new StringValueWrapper(" Work Area"),
                                CssClass = "BreadCrumbLink"
                            };
                        _breadcrumb._list.Add(lnkBreadCrumbCommonWorkArea);
                        var mvcViewElementRedirectToActionTrigger1 = new MVCViewElementRedirectToActionTrigger
                            {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = "Common",
                                ControllerName = "WorkArea",
                                ReleaseName = "Marketplace"
                            };

                        lnkBreadCrumbCommonWorkArea.OnClick.Add(mvcViewElementRedirectToActionTrigger1);
                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                        // The trail is stored after its last entry is added, so the view receives
                        // the complete list.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the cache on first call and returns that same list instance afterwards, so
        /// anything a caller adds to it shows up in later results.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for the form tree; _frmMainForm is assigned before
        /// InitializeMainTableElement runs so the table can point its ParentElement at it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter in the form fires a trigger built from the id that GetId returns
                // for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Rows are added top, middle, bottom; each initializer must run before its Add, because
        /// the Add reads the field that initializer fills. Called on its own before the form
        /// exists, the table's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable();
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                _tblMainTable.ParentElement = _frmMainForm;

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
        /// The top row holds exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow();
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;

                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// The cell's only child is the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Configures a toolbar keyed by PerpectiveFoldersEnum with two folders, a back element on
        /// the left, a close button on the right, and an inline script.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
                // The lambda is stored rather than run, so GetPerpectiveFoldersSelectedItem is
                // called each time Selected is evaluated, not here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedComparativeEvaluations";
                // Unlike Selected, the folder name is read from the model once, at build time; it
                // becomes null when the model has no selected folder. Model and its SelectedFolder
                // wrapper must already exist.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? (Model.SelectedFolder.Value.Name.Value) : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
                // Ignores the folder name and shows the label unchanged; for example
                // "AllComparativeEvaluations" displays "All Evaluation".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                // DefaultSelectedFolderName above equals this folder's Name, so "Last Modified
                // Evaluation" is the default folder.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { FolderCode = @"Folder", Name = "LastModifiedComparativeEvaluations", Label = @"Last Modified Evaluation", SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedComparativeEvaluations" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { FolderCode = @"Folder", Name = "AllComparativeEvaluations", Label = @"All Evaluation", SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllComparativeEvaluations" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the element with the back-link id when history.length is 1,
                // meaning the page was opened with no earlier history entry.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs last, after folders, left and right elements and instructions are
                // all set, so it sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the close button placed on the toolbar's right side.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Close".
                IValueWrapper<string> initialText = new StringValueWrapper(@"Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is a delegate, so it is evaluated when read: the button shows when
                // the model asks for popup display or the controller is a support controller.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = initialText;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = initialText;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = initialText;

                // Only a format wrapper gets the attribute; each of its values becomes an object
                // with an empty code and the value or an empty string. Values "A" and an empty
                // wrapper give [{code:"",value:"A"},{code:"",value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();
                    var formattedStringValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formattedStringValue.Values)
                    {
                        formatValues.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = formatValues.SerializeToHtmlAttribute();
                }
                // A click calls the client-side function CloseModalSupportView.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
    }
}
