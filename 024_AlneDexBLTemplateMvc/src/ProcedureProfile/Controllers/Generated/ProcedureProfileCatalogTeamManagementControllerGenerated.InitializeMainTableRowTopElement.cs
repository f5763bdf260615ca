/*
 * Builds the top and middle rows of the main table of the team management page as a tree of view
 * elements. Each element is kept in a controller field and created only when that field is still
 * null. Each initializer stores its element first, then calls the initializers of its children and
 * adds the child fields to its own collections. Calling any initializer again therefore adds
 * nothing twice. The top row holds a folder toolbar with a back link on the left and a close
 * button on the right. The middle row holds one cell for the form.
 */
#region Type Imports
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.CommonData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;


#endregion
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Abstract Controller, implements base Views/Pages for <see cref="ProcedureProfileCatalogTeamManagementControllerGenerated"/>
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {

        /// <summary>
        /// Creates the top row under the main table. _tblMainTable is read at this moment, so if
        /// the table field is still null the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // The null guard makes repeat calls do nothing. It also lets a derived controller that
            // has already assigned this field keep its own row.
            if (_tblMainTableTrRowTop == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated docVarNameAgainstCode = this;
                docVarNameAgainstCode._tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };
                // The cell collection must exist before the child is added. The cell initializer
                // runs only after the row field is stored, because the cell reads that field as
                // its parent.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Creates the only cell of the top row, which hosts the folder toolbar. Its Id extends the
        /// row Id with "_tdCell1", the pattern every child Id here follows.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated test = this;
                test._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The toolbar is built after this cell is stored, since the toolbar reads
                // _tblMainTableTrRowTopTdCell1 for its ParentElement.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the folder toolbar: default selection, folder list, back link, a script that
        /// hides that link, and the close button. It then hands the finished toolbar to the base
        /// class.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated docVarNameAgainstCode = this;
                docVarNameAgainstCode._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
                // The selected item is a delegate, so GetPerpectiveFoldersSelectedItem is
                // consulted each time the toolbar reads it, not once here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = delegate ()
                {
                    return GetPerpectiveFoldersSelectedItem();
                };
                // "LastModified" matches the Name of the first folder added below, so that folder
                // is the fallback when the model names no folder.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
                // Unlike Selected, this name is copied from the model once, at construction. With
                // SelectedFolder holding a folder named "Active" this is "Active", and with no
                // value it is null. Later model changes do not reach the toolbar unless it is
                // rebuilt.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
                // The folder name is ignored and each folder's Label is returned as it is, e.g.
                // "All Teams" for the folder named "All".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = delegate (string folderName, string folderLabel)
                {
                    return new StringValueWrapper(folderLabel);
                };

                // Six folders are added, all with FolderCode "Folder". Each SentenceCode is the
                // page path, plus the toolbar Id, plus "_fldr" and the folder Name, so renaming a
                // folder means changing both values together.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified Team",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All Teams",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "Active",
                    Label = "Active Team",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "Inactive",
                    Label = "Inactive Team",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "BuyerSide",
                    Label = "Buyer Side Team",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrBuyerSide",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "SupplierSide",
                    Label = "Supplier Side Team",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrSupplierSide",
                });
                // The back link is created after the toolbar field is stored, because the link
                // takes the toolbar as its parent.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The script finds the back link by the Id set in its initializer and hides it
                // when the browser history holds a single entry, that is, when there is no earlier
                // page. Both Id strings must change together.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });

                // The close button goes in the right-hand collection, likewise created after the
                // toolbar field exists.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // Called last, so the base class hook sees the toolbar with its folders, link,
                // script and button already in place.
                base.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the toolbar's close button. Its label wrapper is created before the null guard,
        /// so a repeat call only allocates a wrapper it never uses.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            StringValueWrapper titleText = new StringValueWrapper("Close");
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated docVarNameAgainstCode = this;
                docVarNameAgainstCode._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is a delegate evaluated when read. The button shows when the model
                // marks the view as a popup, or when IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    return (base.Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // One wrapper instance serves as help text, title and text, so all three show
                // "Close".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = titleText;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = titleText;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = titleText;
                // When the text is a StringFormatValueWrapper, each of its values becomes an entry
                // with an empty key, using an empty string for a value that is absent. For
                // example, values "3" and none give [{key:"",value:"3"},{key:"",value:""}], which
                // is serialized into the data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<dynamic> dataSentenceValues = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in valueWrapper.Values)
                    {
                        dataSentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

                // A click calls the JavaScript method CloseModalSupportView.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Builds the back link on the left of the toolbar. Its Id must stay equal to the selector
        /// in the toolbar script that hides it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            StringValueWrapper titleText = new StringValueWrapper("Back");
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated docVarNameAgainstCode = this;
                docVarNameAgainstCode._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.nullBrowser");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = titleText;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = titleText;
                // The visible text is a builder wrapper with a single "Back" part, separate from
                // the wrapper used for help text and title.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper("Back") } };
                // The delegate returns false every time, so the link navigates in the current
                // window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                {
                    return false;
                });
                // Same serialization of format values as for the close button, applied only when
                // the text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<dynamic> dataSentenceValues = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in valueWrapper.Values)
                    {
                        dataSentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

                // The redirect target is a delegate, so Model.PreviousContextUrl is read when the
                // trigger asks for it, not when the link is built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = delegate ()
                    {
                        return base.Model.PreviousContextUrl;
                    },
                });
            }
        }

        /// <summary>
        /// Creates the middle row under the main table, with the same null guard and the same
        /// parent-before-child order as the top row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated docVarNameAgainstCode = this;
                docVarNameAgainstCode._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the only cell of the middle row, which hosts the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated test = this;
                test._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is already stored when this runs. The form field is read after
                // the call returns and added as the cell's only child.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
