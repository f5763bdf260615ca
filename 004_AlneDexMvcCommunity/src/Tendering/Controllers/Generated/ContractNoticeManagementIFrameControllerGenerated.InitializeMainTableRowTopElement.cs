/*
 * Lazily builds part of the view element tree for the contract notice management page: the main
 * table's top row, holding a folder toolbar with a back link and a close button, and its middle
 * row, holding a form table whose first row carries the search widget. Each Initialize method
 * returns at once if its backing field is already set; otherwise it creates the element with its
 * Id and parent, calls the initializers of its children and adds their fields to its own
 * collections. A single call on a row therefore builds its whole subtree once, and later calls
 * reuse the same instances. Parent fields such as _tblMainTable are only read here, so they must
 * be assigned before a child is created, or ParentElement ends up null.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Collections.Generic;

using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        public virtual void InitializeMainTableRowTopElement()
        {
            // The null check makes repeated calls harmless: the first row instance is kept and no
            // second cell is appended.
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                // The child initializer has to run before Add, because Add reads the field that
                // initializer assigns; reversing the two lines would add null.
                this.InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Builds the toolbar only once; every nested element below it is created through its
            // own guarded initializer.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                MVCViewToolBarWidget<PerpectiveFoldersEnum> toolbarElement = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                
                toolbarElement.Controller = this;
                toolbarElement.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                toolbarElement.ParentElement = _tblMainTableTrRowTopTdCell1;
                // DefaultSelected is a fixed fallback, while Selected is a delegate, so
                // GetPerpectiveFoldersSelectedItem is consulted whenever the toolbar reads it
                // rather than at construction.
                toolbarElement.DefaultSelected = PerpectiveFoldersEnum.Back;
                
                toolbarElement.Selected = () => { return this.GetPerpectiveFoldersSelectedItem(); };
                toolbarElement.DefaultSelectedFolderName = "All";
                // Unlike Selected, this name is read from the Model once, at build time, so Model
                // must already be loaded; with no selected folder it is null and the default name
                // "All" applies.
                toolbarElement.SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value: null;
                toolbarElement.ReleaseName = "Community";
                // The folder name is ignored and the label is wrapped unchanged, so for the folder
                // below the shown text is simply "All".
                toolbarElement.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = toolbarElement;
                
                // The toolbar gets exactly one folder, whose Name matches
                // DefaultSelectedFolderName above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",  
                    Name = "All", 
                    Label = "All", 
                    SentenceCode = "Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll", 
                });
                
                // Left and right collections are created here, just before each is filled, so only
                // the back link sits on the left and only the close button on the right.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
               
                // When the browser history holds a single entry there is no page to return to, so
                // this client-side script hides the back link. The id in the selector must match
                // the Id given to the link in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

           
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // The hook runs last, after folders, left and right elements and the script are in
                // place, so an override sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper buttonElementSentence = new StringValueWrapper("Close");
                
                // One wrapper supplies HelpText, Title and Text alike. IsVisible is a delegate, so
                // visibility is decided when it is read: the button shows if the model asks for
                // popup display or IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = buttonElementSentence, Title = buttonElementSentence, Text = buttonElementSentence };
                
                // When Text is a format wrapper, each of its values becomes an object with an
                // empty Sentence and the value, or an empty string when it has none, and the list
                // is serialized into the data-sentencevalues attribute; for values "3" and a
                // missing one, the list is Value "3" then Value "".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> valuesToBeSent = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var item in formatValueWrapper.Values)
                    {
                        valuesToBeSent.Add(new { Sentence = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = valuesToBeSent.SerializeToHtmlAttribute();
                }
                // Clicking calls the page's JavaScript function CloseModalSupportView instead of
                // posting back.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper buttonElementSentence = new StringValueWrapper("Back");
                // The text is a builder wrapper with the single piece "Back", and OpenInNewWindow
                // always yields false, so following the link stays in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.nullBrowser") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = buttonElementSentence, Title = buttonElementSentence, Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper[] { new StringValueWrapper("Back") }) }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                
                // The same serialization of format values as for the close button, applied to the
                // link's text.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> valuesToBeSent = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    foreach (var item in formatValueWrapper.Values)
                    {
                        valuesToBeSent.Add(new { Sentence = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = valuesToBeSent.SerializeToHtmlAttribute();
                }
                // Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
                // fires, not when the link is built, and reflects the model at that moment.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => { return this.Model.PreviousContextUrl; } });
            }
        }
        
        /// <summary>
        /// Builds the middle row the same way as the top row, with one cell whose content is the
        /// form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The form table's CssClass "Form" is the only styling set on it here.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows render in the order they are added: widget row, first separator, the row
                // between search widget and results grid, title, search friendly text, grid row,
                // second separator. Reordering these pairs reorders the page.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                // Each form row takes the form table field as its parent, which is assigned just
                // before this method is called from InitializeMainTableRowMiddleCell1FormElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // A single cell with CssClass "SingleTD" holds the search widget, which is created
                // by its own initializer and appended as the cell's only child.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
    }
}
