/*
 * Builds, on demand, the bottom-left part of the receipt management page: a form table with one
 * row of five cells, two of which hold link boxes titled Options and Views. The Views box holds
 * two links, and each one reloads the receipt list through an Ajax GET to the Folder action with
 * its own folder name. Every method creates its element only while the backing field is null,
 * stores it there, then calls its children's initializers and adds what they built, so the tree is
 * built top-down and later calls change nothing. A parent is stored before its children are built,
 * which lets each child set its ParentElement from that field.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;

using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Components;
using Fenlalio.CommonLibrary.MvcLib.Models.Reports;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceProxies;

using AlneDex.BusinessItemLibrary.MVC.Services;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #region Base Class Definition
    
    /// <summary> The base class for the ReceiptManagementController. </summary>
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>     {
        
        /// <summary>
        /// Entry point for this subtree. It creates the form table with the LinksContainer CSS
        /// class and attaches its single row of boxes; a second call returns at once because the
        /// field is already set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement() {
            // This null check makes every initializer idempotent: an element built once is never
            // rebuilt, so anything captured at build time stays as it was first set.
            if ((this._tblMainTableTrRowBottomTdCell1TblForm == null)) {
                // ParentElement reads the parent cell's field at this moment, so the stored parent
                // is whatever that field holds when this method first runs.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                        CssClass = "LinksContainer",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Runs after the table field is assigned, because the row initializer reads that
                // field for its own ParentElement.
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                // The Add uses whatever the row field holds after the call, so an override of the
                // row initializer must still fill that field.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Builds the single row and fills its Cells in a fixed order: options box, separator,
        /// folders box, separator, tools box. Each initializer is followed by the Add of the field
        /// it sets, so the Add order is the left-to-right order of the cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
                // Cells is a separate collection assigned after construction, and it must exist
                // before the Add calls that follow.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // Separator cells take no children; the first one is 2% wide between the two 32%
                // box cells.
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// Makes the 32% wide cell that wraps the Options link box, then builds the box and adds it
        /// as the cell's only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                        Width = new Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Creates the Options link box widget. The string passed to the constructor is the page's
        /// qualified element path, which differs from Id only by its
        /// BusinessLine.Tendering.ReceiptManagement prefix.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)) {
                // One wrapper instance is given to both HelpText and Title; HelpText keeps it
                // while Title is replaced below.
                StringValueWrapper staticElementHelpText = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                        HelpText = staticElementHelpText,
                        Title = staticElementHelpText};
                // Title is set after construction, so the box shows Options while HelpText still
                // holds the wrapper from above.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }
        
        /// <summary>
        /// Plain spacer cell of 2% width. It has no ChildElements collection because nothing is
        /// ever added to it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                        Width = new Unit("2%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
            }
        }
        
        /// <summary>
        /// Makes the 32% wide cell for the Views box. It follows the same pattern as the options
        /// cell: store the cell, build the box, add it as the only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                        Width = new Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        
        /// <summary>
        /// Builds the Views link box and fills its Fields with the two perspective links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)) {
                // As in the options box, HelpText and Title share this wrapper until Title is
                // overwritten below.
                StringValueWrapper staticElementHelpText = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                        HelpText = staticElementHelpText,
                        Title = staticElementHelpText,
                        ReleaseName = "BusinessLine",
                        TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))};
                // Both links are initialized before the Fields.Add calls, because those calls read
                // the link fields these methods set.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The Add order fixes the display order: Last Receipts Created first, then All
                // Receipts.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the Last Receipts Created link. A click fires an Ajax GET to
        /// ReceiptManagement/Folder with folderName LastModified, and the built link is also
        /// published in ViewData.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement() {
            if ((this._lnkLastModifiedPerspectiveBoxLink == null)) {
                // The same wrapper serves as HelpText, Title and visible Text, so all three read
                // Last Receipts Created.
                StringValueWrapper staticElementHelpText = new StringValueWrapper("Last Receipts Created");
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.lnkLastModifiedPerspectiveBoxLink") {
                        Controller = this,
                        Id = "lnkLastModifiedPerspectiveBoxLink",
                        HelpText = staticElementHelpText,
                        Title = staticElementHelpText,
                        Text = staticElementHelpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // This block runs only when Text is a StringFormatValueWrapper. It then turns each
                // format value into an entry that the page reads from the data-sentencevalues
                // attribute.
                if ((this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceControl = (this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceControl.Values) {
                        // A value without HasValue becomes an empty string rather than null. For
                        // example, values "5" and one unset value give two entries, with values
                        // "5" and empty, both with an empty type.
                        sentenceValues.Add(new {
                                    type = string.Empty, 
                                    value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger is appended to the link's existing OnClick collection, so any
                // triggers already in it stay and run alongside this one.
                MVCViewElementTriggerCollection clickUdControlLExecTriggers = this._lnkLastModifiedPerspectiveBoxLink.OnClick;
                // BlockForm is true, so the form is blocked while the Ajax GET is running.
                MVCViewElementCallActionTrigger udControlLHandlerTrigger = new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ReceiptManagement", 
                        ActionName = "Folder", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            // Both argument values are turned into strings here,
                                            // once. Because the link is never rebuilt, a click
                                            // sends the perspective and initAction that the Model
                                            // held when the link was first built. This line needs
                                            // Model and CurrentPerspective to be non-null, or it
                                            // throws a NullReferenceException.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                    new MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                                    new MVCViewArgument() {
                                            Name = "folderName", 
                                            Value = new StringValueWrapper("LastModified")}})};
                clickUdControlLExecTriggers.Add(udControlLHandlerTrigger);
                // The ViewData key equals the link Id, so the view can fetch this link by its Id.
                base.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // The key follows the trigger's Controller.Action.folderName, here
                // ReceiptManagement.Folder.LastModified, and is passed with the link to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                            "ReceiptManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the All Receipts link in the same steps as the Last Receipts Created link. Only
        /// its text, Id, ViewData key, folderName All and configuration key differ.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement() {
            if ((this._lnkAllPerspectiveBoxLink == null)) {
                // This text becomes HelpText, Title and Text alike.
                StringValueWrapper staticElementHelpText = new StringValueWrapper("All Receipts");
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.lnkAllPerspectiveBoxLink") {
                        Controller = this,
                        Id = "lnkAllPerspectiveBoxLink",
                        HelpText = staticElementHelpText,
                        Title = staticElementHelpText,
                        Text = staticElementHelpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Same sentence-values step as the other link: it runs only for a
                // StringFormatValueWrapper Text, and unset values become empty strings.
                if ((this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceControl = (this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceControl.Values) {
                        sentenceValues.Add(new {
                                    type = string.Empty, 
                                    value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger is appended, so triggers already in OnClick are kept.
                MVCViewElementTriggerCollection clickUdControlLExecTriggers = this._lnkAllPerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger udControlLHandlerTrigger = new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ReceiptManagement", 
                        ActionName = "Folder", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            // As in the other link, the perspective and initAction
                                            // values are captured from Model once, when the link
                                            // is first built, and Model must not be null here.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                    new MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                                    new MVCViewArgument() {
                                            Name = "folderName", 
                                            Value = new StringValueWrapper("All")}})};
                clickUdControlLExecTriggers.Add(udControlLHandlerTrigger);
                // Published under its Id so the view can look it up by that name.
                base.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // The configuration key ReceiptManagement.Folder.All mirrors this trigger's
                // controller, action and folder name.
                this.GetServiceActionConfiguration(new string[] {
                            "ReceiptManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }
    }
    #endregion
}
