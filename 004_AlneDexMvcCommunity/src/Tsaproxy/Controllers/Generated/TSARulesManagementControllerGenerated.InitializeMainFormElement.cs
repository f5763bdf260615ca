/*
 * Builds, on demand, the element tree for the main form of the rules management page and stores
 * the form in ViewData under "frmMainForm". Each Initialize method returns at once if its backing
 * field is already set; otherwise it creates its element, sets ParentElement to the parent's
 * field, calls the initializers of its children and adds them in order. The path runs form, table,
 * three rows, top-row cell, folder toolbar, and then the back link, create button and close button
 * inside the toolbar. Call order matters: a child initializer called before its parent gets a null
 * ParentElement, and later calls to the parent reuse that child as it is.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
    {
        /// <summary>
        /// Entry point for the tree. Because of the null check, a second call does nothing, so the
        /// ViewData entry and the key-press trigger are added only once.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // The field is assigned before the table is built so that the table's
                // ParentElement can read it.
                this._frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must be built before the Add, which reads the field filled in by this
                // call.
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Adds a form-level Enter key trigger aimed at the id that GetId returns for
                // "btnSearchButton".
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        /// <summary>
        /// Rows are added top, middle, bottom, and that order in ChildElements is the order the
        /// rows are listed under the table.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                this._tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm };
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                // Each row sets ParentElement from _tblMainTable, which is only set when the table
                // initializer runs first.
                this._tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable };
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                // The single cell of the top row. It holds only the folder toolbar.
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop };
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                    // The toolbar is typed by PerpectiveFoldersEnum and gets an empty string where
                    // the buttons get a sentence code.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = this._tblMainTableTrRowTopTdCell1;
                    // DefaultSelected is fixed, while Selected is a lambda, so
                    // GetPerpectiveFoldersSelectedItem runs each time the value is read, not now.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTSARuleTopButton;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => this.GetPerpectiveFoldersSelectedItem();
                    // "LastModified" matches the Name of the first folder added below.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
                    // Unlike Selected, this reads the model once at build time: the folder's
                    // Name.Value if SelectedFolder has a value, otherwise null, which leaves the
                    // default name to apply.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
                    // The folder name is ignored and the label is wrapped as is, so the folder
                    // named "All" shows "All Rules".
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                // Four folders are added in display order. Each Name is the key matched by
                // DefaultSelectedFolderName and SelectedFolderName, and each SentenceCode extends
                // the toolbar id with "_fldr" plus that Name.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified Rules", SentenceCode = "Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "All", Label = "All Rules", SentenceCode = "Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Active", Label = "Active Rules", SentenceCode = "Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Inactive", Label = "Inactive Rules", SentenceCode = "Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The back link is built before the Add so the field is not null when it is added.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                    // The inline script hides the back link when the browser history holds one
                    // entry. The id in its selector must stay equal to the back link's Id.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                // The create button is added before the close button, in that order.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTSARuleTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, after every folder, left element and right element is in place, so
                // the hook sees the finished toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTSARuleTopButtonElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper valueResult = new StringValueWrapper("Create");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton = new MVCViewButton("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTSARuleTopButton") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTSARuleTopButton", CssClass = "btn btn-secondary btn-sm", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = valueResult, Title = valueResult, Text = valueResult };
                // Runs only when Text is a StringFormatValueWrapper. Each of its Values becomes an
                // entry with an empty SentenceCode, and a value with no HasValue becomes an empty
                // string. For example, values "5" and a missing one give
                // [{SentenceCode:"",Value:"5"},{SentenceCode:"",Value:""}], serialized into
                // data-sentencevalues.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    // A click redirects to the Create action of TSARuleEdit in AREA_NAME. It
                    // passes the current URL and page name as prevCtxUrl and prevCtxLbl, and both
                    // are read from the model when the button is built.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "TSARuleEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } }) });
                // Passes the action key "TSARuleEdit.Create" together with the button to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string>() { "TSARuleEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // The same build as the create button, but the properties are set one by one after
                // construction.
                StringValueWrapper valueResult = new StringValueWrapper("Close");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // The delegate is evaluated each time visibility is read. The button shows when
                // the model's popup flag is true or the controller is a support controller, and
                // because of || the flag is read first. Both .Value accesses need a value to be
                // present.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = valueResult;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = valueResult;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = valueResult;
                // The same sentence-values step as on the create button, writing to this button's
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    // A click only calls the page's CloseModalSupportView JavaScript function,
                    // with no redirect or server action.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
    }
}
