/*
 * Builds, once per controller instance, the tree of view elements for the help manager management
 * page and publishes it to the view. The tree is a form holding a table with top, middle and
 * bottom rows. The top row's single cell holds a folder toolbar with a Back link on the left and
 * Create and Close buttons on the right. Each Initialize method creates its element only when the
 * backing field is still null, then calls the Initialize methods of its children and adds them in
 * order. A child reads its parent's field for ParentElement while it is being built, so parents
 * must be initialized before their children.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    using Utils = Fenlalio.CommonLibrary.Common.Utils;
    
    using AlneDex.Mvc.Community.Help.Models;

    /// <summary>
    /// Represents the base class for human readable controller: HelpManagerManagementController
    /// </summary>
    public abstract partial class HelpManagerManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel>
    {
        #region Methods

        //-------------------- MVC ViewElements Method {frmMainForm} {MVCViewForm} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [frmMainForm] defined as [MVCViewForm]
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Building the form from the top is what makes the whole tree: every child Initialize
            // method is reached from here, and a second call leaves the existing tree untouched.
            if (this._frmMainForm == null)
            {
                // Create ViewElement
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() { Controller = this, Id = "frmMainForm" };
                // The collection must exist before the Add below; the same pattern repeats for
                // every container in this file.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                
                // Child View Elements
                this.InitializeMainTableElement();
                // The table method runs while _frmMainForm is already assigned, so the table's
                // ParentElement points at this form rather than null.
                this._frmMainForm.ChildElements.Add(this._tblMainTable);//Adding view element tblMainTable for element frmMainForm


                // Triggers
                this.ViewData["frmMainForm"] = this._frmMainForm;

                // Pressing Enter inside the form fires the element whose id GetId returns for
                // "btnSearchButton", so that button id must exist on the rendered page for the
                // trigger to act.
                this._frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

            }
        }

        //-------------------- MVC ViewElements Method {tblMainTable} {MVCViewTable} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable] defined as [MVCViewTable]
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // If this runs before InitializeMainFormElement, ParentElement is captured as null and
            // stays null, because the null check stops any later rebuild.
            if (this._tblMainTable == null)
            {
                // Create ViewElement
                this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "tblMainTable", ParentElement = this._frmMainForm, CssClass = "FormContainer" };
                // Rows are added in the order top, middle, bottom, and that order is the order of
                // the ChildElements collection.
                this._tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                // Child View Elements
                this.InitializeMainTableRowTopElement();
                // The top row carries the folder toolbar; the middle and bottom rows are built by
                // their own Initialize methods in the same way.
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);//Adding view element tblMainTable_trRowTop for element tblMainTable
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);//Adding view element tblMainTable_trRowMiddle for element tblMainTable
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);//Adding view element tblMainTable_trRowBottom for element tblMainTable

            }
        }

        //-------------------- MVC ViewElements Method {tblMainTable_trRowTop} {MVCViewTableRow} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable_trRowTop] defined as [MVCViewTableRow]
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // The row has a Cells collection rather than ChildElements, so its children are table
            // cells and not general elements.
            if (this._tblMainTableTrRowTop == null)
            {
                // Create ViewElement
                this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable };
                // The cell collection is created fresh on the first build; repeated calls reuse it
                // through the null check above.
                this._tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Child View Elements
                this.InitializeMainTableRowTopCell1Element();
                // Only one cell is added, so the top row renders a single cell that holds the
                // toolbar.
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);//Adding view element tblMainTable_trRowTop_tdCell1 for element tblMainTable_trRowTop

            }
        }

        //-------------------- MVC ViewElements Method {tblMainTable_trRowTop_tdCell1} {MVCViewTableCell} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable_trRowTop_tdCell1] defined as [MVCViewTableCell]
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // The cell takes the top row as its parent, so InitializeMainTableRowTopElement must
            // have assigned that row first.
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                // Create ViewElement
                this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop };
                // The collection is created before the toolbar is added to it below.
                this._tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                // Child View Elements
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                // The toolbar is the cell's only child.
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);//Adding view element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders for element tblMainTable_trRowTop_tdCell1

            }
        }

        //-------------------- MVC ViewElements Method {tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders} {MVCViewToolBarWidget<PerpectiveFoldersEnum>} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders] defined as [MVCViewToolBarWidget]
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The toolbar is typed by PerpectiveFoldersEnum, so DefaultSelected and the Selected
            // delegate both work in that enum's values.
            if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Create ViewElement
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = this._tblMainTableTrRowTopTdCell1 };
                // CreateTopButton is the selection the widget falls back on, named by an enum
                // value that matches the Create button built below.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                // A lambda, so GetPerpectiveFoldersSelectedItem is called each time the widget
                // reads the selection, not once here.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = ()=> this.GetPerpectiveFoldersSelectedItem();
                // "LastModified" matches the Name of the first folder added below, so that folder
                // is the default one.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
                // This reads the model once, at build time. With a SelectedFolder, its Name value
                // is used; without one, null is stored and the default folder name above applies.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
                // The folder name argument is ignored, and the label passes through unchanged as
                // displayed text. For example, a folder labeled "All" shows "All".
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                // Both local variables here and below point at the same Folders collection, so the
                // two Adds produce two folders in the order LastModified, then All.
                var folderslblMainTabletrRowToptdCell1tbPerpectiveFoldersfldrLastModified = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders;
                // Each folder carries a SentenceCode built from the page path and folder id, next
                // to its literal Label.
                folderslblMainTabletrRowToptdCell1tbPerpectiveFoldersfldrLastModified.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract() { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified Help Managers", SentenceCode = "Community.Help.HelpManagerManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
                var foldersblMainTabletrRowToptdCell1tbPerpectiveFoldersfldrAll = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders;
                foldersblMainTabletrRowToptdCell1tbPerpectiveFoldersfldrAll.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract() { FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Help.HelpManagerManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                // The left collection must exist before the Back link is added.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                // Child View Elements
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // The Back link is the only left-hand element.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);//Adding view element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack for element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
                // The script runs in the browser and hides the Back link when the browser history
                // has only one entry, since there is no page to go back to. It targets the link by
                // the same id that InitializeMainTableRowTopCell1PerpectiveFoldersBackElement
                // assigns, so the two strings must stay in step.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});//Adding custom script no instruction
                // The right collection must exist before the Create and Close buttons are added in
                // that order.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                // Child View Elements
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);//Adding view element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton for element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);//Adding view element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp for element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
                // The hook runs only after all left and right elements are attached, so it sees
                // the finished toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        //-------------------- MVC ViewElements Method {tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton} {MVCViewButton} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton] defined as [MVCViewButton]
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            // The button takes the toolbar as its parent, so the toolbar field must be set before
            // this runs. The toolbar method calls it only after assigning that field.
            if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Create".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper renderedLiteralText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");

                // Create ViewElement
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Help.HelpManagerManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = renderedLiteralText, Title = renderedLiteralText, Text = renderedLiteralText, CssClass = "btn btn-secondary btn-sm" };
                // Only when the text is a format wrapper are its values put into a
                // data-sentencevalues HTML attribute as JSON. Each entry has an empty ValueType
                // and the value, with an empty string for any value that has none.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { ValueType = "", Value = item.HasValue ? item.Value : String.Empty });
                    
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // The click sends the user to the Create action of HelpManagerEdit in this area.
                // It passes the current URL and page name as prevCtxUrl and prevCtxLbl, and the
                // edit page can use them to offer a way back here. Both values are read from the
                // model now, at build time, not at click time.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "HelpManagerEdit", ActionName = "Create", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName })} );
                // The button is passed to GetServiceActionConfiguration together with the action
                // key "HelpManagerEdit.Create", which names the same controller and action as the
                // redirect above.
                this.GetServiceActionConfiguration(new List<string> { "HelpManagerEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

            }
        }
        

        //-------------------- MVC ViewElements Method {tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp} {MVCViewButton} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp] defined as [MVCViewButton]
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Built after the Create button, so it is the second right-hand toolbar element.
            if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // As with Create, one "Close" wrapper supplies HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper renderedLiteralText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");

                // Create ViewElement
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Help.HelpManagerManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = renderedLiteralText, Title = renderedLiteralText, Text = renderedLiteralText };
                // Visibility is a delegate, evaluated when it is read. The button shows when the
                // model's DisplayViewAsPopup flag is true or IsSupportController is true.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController));
                // The same sentence-values step as the Create button, writing any format values
                // into data-sentencevalues.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { ValueType = "", Value = item.HasValue ? item.Value : String.Empty });
                    
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // The click calls the client-side function CloseModalSupportView by name, so that
                // function must exist on the page.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" } );

            }
        }

        //-------------------- MVC ViewElements Method {tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack} {MVCViewLink} --------------------
        /// <summary>
        /// Initialize the ViewElement with id [tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack] defined as [MVCViewLink]
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The link is added to the toolbar's left elements and takes the toolbar as its
            // parent.
            if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // This literal supplies only HelpText and Title; the link text is a separate
                // builder wrapper holding a single "Back" value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper renderedLiteralText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");

                // Create ViewElement
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Help.HelpManagerManagement.nullBrowser") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = renderedLiteralText, Title = renderedLiteralText, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")) }, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> false), CssClass = "LinkBack" };
                // The format-wrapper check runs here too. The Text set above is a
                // StringBuilderValueWrapper, so this branch applies only if that type is a
                // StringFormatValueWrapper.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { ValueType = "", Value = item.HasValue ? item.Value : String.Empty });
                    
                    // The attribute holds the JSON list of sentence values, in the same shape as
                    // the two buttons produce.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // The choice is made once, at build time. With a PreviousContextUrl, the click
                // goes back to that URL, read through a lambda when the trigger uses it. Without
                // one, the click falls back to the all-options redirect trigger.
                if (this.Model.PreviousContextUrl != null)
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger(){ Controller = this, Referer = ()=> this.Model.PreviousContextUrl});
            else
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToAllOptionsTrigger());
            }
        }
        #endregion Methods
	}
}
