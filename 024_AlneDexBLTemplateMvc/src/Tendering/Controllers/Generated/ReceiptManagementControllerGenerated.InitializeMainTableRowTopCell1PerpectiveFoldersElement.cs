/*
 * Builds parts of the receipt management page's view element tree: the folder toolbar in the main
 * table's top cell, with its Back link and Close button, and the middle row that holds the form
 * table. Each Initialize method returns at once if its field is already set. Otherwise it creates
 * the element and stores it in the field before calling the child initializers. It then adds the
 * fields those children set to its own collections. The order matters because every child reads
 * its parent's field as ParentElement, so a parent left unassigned would pass null to its
 * children.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Contents;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Values;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{       
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{	
        /// <summary>
        /// Initializes the main table row top cell1 perpective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null check makes repeated calls do nothing, so the toolbar is built only once
            // per controller instance, along with every element nested under it.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                ReceiptManagementControllerGenerated _ = this;
                // The local shadows the field of the same name. Selected and
                // TranslatedTextFunction are delegates evaluated later, while SelectedFolderName
                // reads Model now, so Model must already be set. SelectedFolderName is null when
                // the model has no selected folder. The translation delegate ignores folderName
                // and wraps the label unchanged.
                MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.Back, Selected = delegate() { return GetPerpectiveFoldersSelectedItem(); } , DefaultSelectedFolderName = "LastModified", SelectedFolderName = (Model.SelectedFolder.HasValue ?  Model.SelectedFolder.Value.Name.Value : null), ReleaseName = "BusinessLine", TranslatedTextFunction = delegate(string folderName, string folderLabel){ return new StringValueWrapper(folderLabel); }};
                // The field is assigned before the Back and Close initializers run, because both
                // read it as their ParentElement.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // Folders are added in this order: LastModified ("Last Receipts Created") first,
                // then All. Each folder's SentenceCode is the key for its label text.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){ FolderCode = "Folder", Name = "LastModified", Label = "Last Receipts Created", SentenceCode = "BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){ FolderCode = "Folder", Name = "All", Label = "All Receipts", SentenceCode = "BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
                // The collection is created before the Back initializer runs. If the Back link
                // field was already set, that initializer does nothing and the existing link is
                // added here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the Back link on the client when the browser history
                // has only one entry, meaning there is no earlier page to return to. The selector
                // must match the Id given to the link in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(){ Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs only once the toolbar has its folders, the Back link on the left,
                // the script and the Close button on the right.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders close pop up element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Close".
                StringValueWrapper _StringValueWrapper0 = new StringValueWrapper("Close");
                ReceiptManagementControllerGenerated _ = this;
                // IsVisible is a delegate, so visibility is decided when it is read, not at build
                // time. The button shows when the view is displayed as a popup or when
                // IsSupportController is true. Model.DisplayViewAsPopup.Value.Value unwraps a
                // wrapper and then a nullable, so it needs a value at that point.
                MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(delegate() { return  (Model.DisplayViewAsPopup.Value.Value || IsSupportController); }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = _StringValueWrapper0, Title = _StringValueWrapper0, Text = _StringValueWrapper0};
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
                // Only when Text is a StringFormatValueWrapper are its values serialized into the
                // data-sentencevalues attribute, each as an empty Prefix and a Body. For example,
                // values "A" and one with no value give
                // [{Prefix:"",Body:"A"},{Prefix:"",Body:""}].
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper StrTextFormatValue478938100)
                {
                    var values = new List<object>();
                    foreach(var value in StrTextFormatValue478938100.Values)
                        values.Add(new {Prefix = string.Empty, Body = value.HasValue ? value.Value : string.Empty });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // Clicking the button calls the client-side JavaScript function
                // CloseModalSupportView. The action has no server round trip attached here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders back element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper _StringValueWrapper0 = new StringValueWrapper("Back");
                ReceiptManagementControllerGenerated _ = this;
                // The link text is a StringBuilderValueWrapper holding a single "Back" value,
                // while HelpText and Title share a plain wrapper. OpenInNewWindow always returns
                // false, so the redirect stays in the current window. The Id is the one the
                // toolbar's hide script targets.
                MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.nullBrowser"){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = _StringValueWrapper0, Title = _StringValueWrapper0, Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(){new StringValueWrapper("Back")}}, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
                // This is the same sentence-values step as for the Close button. It applies only
                // when Text is a StringFormatValueWrapper.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper StrTextFormatValue478938100)
                {
                    var values = new List<object>();
                    foreach(var value in StrTextFormatValue478938100.Values)
                        values.Add(new {Prefix = string.Empty, Body = value.HasValue ? value.Value : string.Empty });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The trigger type is chosen from PreviousContextUrl at build time. The referer
                // delegate then reads the URL again when the trigger uses it, so a later change to
                // the model's URL is still seen as long as it stays non-null.
                if(Model.PreviousContextUrl != null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){ Controller = this, Referer = delegate() { return Model.PreviousContextUrl; } });
                }
                else
                {
                    // With no previous context URL, the Back link falls back to the
                    // redirect-to-all-options trigger.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }
            }
        }

        /// <summary>
        /// Initializes the main table row middle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                ReceiptManagementControllerGenerated _ = this;
                // The middle row hangs under _tblMainTable, which must already be assigned when
                // this runs for the parent link to be set.
                MVCViewTableRow _tblMainTableTrRowMiddle = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable};
                this._tblMainTableTrRowMiddle = _tblMainTableTrRowMiddle;
                // The cell collection is created before the cell initializer, and the field that
                // initializer sets is added afterwards.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                ReceiptManagementControllerGenerated _ = this;
                // The single middle cell takes the middle row field as parent. When called from
                // InitializeMainTableRowMiddleElement, that field is already assigned.
                MVCViewTableCell _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};
                this._tblMainTableTrRowMiddleTdCell1 = _tblMainTableTrRowMiddleTdCell1;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                ReceiptManagementControllerGenerated _ = this;
                // The form table gets CssClass "Form" and is assigned to its field before any row
                // initializer runs, since every row reads it as its parent.
                MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};
                this._tblMainTableTrRowMiddleTdCell1TblForm = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Add calls sets the row order in the form: widget row, first
                // separator, title row, search text row, grid row, second separator. Each
                // initializer must run before its Add so the field it sets is not null when added.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form widget row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                ReceiptManagementControllerGenerated _ = this;
                // The widget row gets a single cell, built by its own initializer and added after
                // that call sets the cell field.
                MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
	}
}
