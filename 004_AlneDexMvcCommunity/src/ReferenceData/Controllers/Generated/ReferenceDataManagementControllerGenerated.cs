/*
 * Builds the view-element tree for the reference data management page, creating each element once
 * and on demand: an outer table with top, middle and bottom rows, a toolbar with a folder list, a
 * back link and a close button, and a form table whose rows come from further initializers. Every
 * Initialize method tests its backing field for null, creates the element with ParentElement set
 * to the parent's field, then runs the child initializers and adds their fields to its own
 * ChildElements or Cells. The order matters because a child copies its parent field when it is
 * created. If a child initializer runs before its parent's, that child's ParentElement stays null.
 * Since the methods are virtual and null-guarded, a subclass can preset a field or override a
 * method to replace one branch, and repeated calls change nothing.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    
    /// <summary>
    /// Generated class containing UI definitions used in : ReferenceDataManagementController
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<Community.ReferenceData.Models.ReferenceDataManagementModel>
    {
        /// <summary>
        /// Creates the outer "FormContainer" table under _frmMainForm, which must already be
        /// assigned or the table's ParentElement is null. It then builds the top, middle and bottom
        /// rows and appends them to ChildElements in that order.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // This guard makes a second call a no-op. A table that is already present, whether
            // built earlier or set by a subclass, is kept as it is, and its rows are not rebuilt
            // or appended again.
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Each row initializer is called only after _tblMainTable is assigned, because the
                // row reads that field as its ParentElement. Calling it first would give the row a
                // null parent.
                InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        
        /// <summary>
        /// Creates the top row with a single cell, which holds the page toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the one cell of the top row, then builds the toolbar and appends it as the
        /// cell's only child.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                var _me = this;
                // Both Selected and DefaultSelected are typed by PerpectiveFoldersEnum, with Back
                // as the default. Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs
                // each time it is invoked. SelectedFolderName, by contrast, is evaluated once
                // here: when Model.SelectedFolder has no value it is null, and
                // DefaultSelectedFolderName holds "All". TranslatedTextFunction ignores the folder
                // and wraps the given label unchanged.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () =>
                    {
                        return GetPerpectiveFoldersSelectedItem();
                    },
                    DefaultSelectedFolderName = "All",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folder, label) => { return new StringValueWrapper(label); },
                };
                // Registers the one folder. Its Name "All" equals DefaultSelectedFolderName, so
                // the default name refers to an existing entry.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All",
                    SentenceCode = "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
                });
                // Assigns a new LeftElements collection before the back link is built and added.
                // Any left elements set earlier on this toolbar are therefore replaced.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the back link when the browser history has exactly one
                // entry, meaning there is no earlier page in this tab. The jQuery selector repeats
                // the link's Id literally, so a change to that Id must be mirrored here or the
                // link will always show.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });
                // The right side gets a fresh collection holding only the close-popup button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The extension hook runs last, after the folders, the left and right elements and
                // the script are in place, so an override sees and can adjust the complete
                // toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Creates the close button. Its visibility is computed on demand rather than fixed at
        /// construction.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Close" string.
                var _text = new StringValueWrapper("Close");
                var _me = this;
                // IsVisible is re-evaluated when read. It is true when the model's popup flag is
                // set; otherwise it falls through to IsSupportController, which is only read when
                // the flag is false.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _text,
                    Title = _text,
                    Text = _text,
                };
                // Only when Text is a StringFormatValueWrapper is each format value turned into a
                // name/value pair with an empty name, and a missing value becomes an empty string.
                // For example, values "3" and one without a value give pairs with values "3" and
                // "". The list is then serialized into the data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var _list = new List<Object>();
                    var _sfv = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(var _var in _sfv.Values)
                    {
                        _list.Add(new { name = string.Empty, value = _var.HasValue ? _var.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
                }
                // A click calls the client-side function named CloseModalSupportView. Only the
                // name is stored here; no arguments are attached.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        
        /// <summary>
        /// Creates the back link inside the toolbar. Its Id must stay in step with the hiding
        /// script added after the link.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var _text = new StringValueWrapper("Back");
                // Text here is a StringBuilderValueWrapper made of the single piece "Back", while
                // HelpText and Title share the plain wrapper. OpenInNewWindow always yields false,
                // so the link opens in the same window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _text,
                    Title = _text,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }),
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // This uses the same sentence-values serialization as the close button. It applies
                // only if the builder wrapper is also a StringFormatValueWrapper.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var _list = new List<Object>();
                    var _sfv = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach(var _var in _sfv.Values)
                    {
                        _list.Add(new { name = string.Empty, value = _var.HasValue ? _var.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
                }
                // The redirect target is a delegate, so Model.PreviousContextUrl is read each time
                // the trigger invokes it, not when the link is created.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => { return Model.PreviousContextUrl; },
                });
            }
        }
        
        /// <summary>
        /// Creates the middle row, whose single cell carries the inner form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the middle row's cell, then builds the form table and appends it as the cell's
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Creates the inner "Form" table. It then appends six rows in this order: widget row,
        /// first separator, title row, search-friendly text, grid row and second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Each row is built immediately before it is added, and always after the form
                // table field is assigned, so every row gets the form table as its parent.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Creates the widget row under the form table. Its single cell is initialized after the
        /// row field is set, so the cell can take the row as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
    }
}
