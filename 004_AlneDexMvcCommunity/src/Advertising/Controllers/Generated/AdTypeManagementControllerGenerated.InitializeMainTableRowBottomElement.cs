/*
 * Builds, on demand, the bottom row of the main table as a tree of view elements. That row has one
 * cell holding a nested table styled "LinksContainer", whose single row has five cells: options,
 * separator, folders, separator and tools. Each Initialize method creates its element only while
 * its field is null. It sets Controller, Id and ParentElement, runs the initializers of its
 * children, then adds those child fields to its own collection. The options cell holds a link box
 * titled "Options" with create, activate, deactivate and delete links. Each link redirects to an
 * action and carries the current page's URL and name from Model.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Translations;
    
    
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {
        
        /// <summary>
        /// Once the field is set, a later call returns without touching anything, so the tree is
        /// built once per controller instance. ParentElement reads _tblMainTable as it is at this
        /// moment; if that field is still null, this row keeps a null parent, because nothing here
        /// sets it again.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null);
                this._tblMainTableTrRowBottom.Controller = this;
                // Ids follow the element's path, with each level appended after an underscore:
                // this row is "tblMainTable_trRowBottom" and its cell becomes
                // "tblMainTable_trRowBottom_tdCell1". New elements should keep that pattern.
                this._tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                this._tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The child initializer has to run before the Add, otherwise the cell field would
                // still be null and null would be added. If the cell was already built by an
                // earlier direct call, that existing instance is the one added.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Same lazy pattern as the row: builds the single cell once, links it back to the row
        /// through ParentElement, and fills its ChildElements with the nested form table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1.Controller = this;
                this._tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                this._tblMainTableTrRowBottomTdCell1.ParentElement = this._tblMainTableTrRowBottom;
                // The collection is created before the child initializer runs, so the Add below
                // always has a list to add to.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// The nested table sits inside the cell and holds one row of link boxes. ParentElement
        /// points at the cell field, so the cell has to exist first; calling this before
        /// InitializeMainTableRowBottomCell1Element leaves the parent null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblForm == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null);
                this._tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                // The CSS class is the only styling set on this table; widths are set per cell
                // further down.
                this._tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
                this._tblMainTableTrRowBottomTdCell1TblForm.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Builds the one row of the nested table and fills its Cells with five cells. Each cell's
        /// initializer is called right before that cell is added.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // The Add calls set the order of cells in the collection: options, first
                // separator, folders, second separator, tools. Moving a pair of lines changes that
                // order.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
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
        /// The options cell is the first of the five cells and wraps the options link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                // Unit parses the string as a percentage, so "32%" becomes a width of 32 of type
                // Percentage rather than pixels.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Builds the "Options" link box and fills its Fields with the four link elements, each
        /// built by its own initializer.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null))
            {
                // A single empty wrapper is given to both HelpText and Title. Title is replaced
                // further down, but HelpText keeps the empty value.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("");
                // The key passed in is "Community.Advertising.AdTypeManagement." followed by the
                // element's Id, split across two literals. Changing the Id without changing this
                // key leaves the two out of step.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Advertising.AdTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes" +
                        "_tdBoxOptionsCell_boxBoxOptions");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = helpTextWrapper;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = helpTextWrapper;
                // Each link initializer returns early if its link already exists. The box then
                // adds whichever link instances are already stored in the fields.
                this.InitializeCreateBoxLinkElement();
                this.InitializeActivateBoxLinkElement();
                this.InitializeDeactivateBoxLinkElement();
                this.InitializeDeleteBoxLinkElement();
                // This replaces the empty Title set above, because it runs after that assignment;
                // moving it above that assignment would leave the box with an empty title.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Links are added in the order create, activate, deactivate, delete, which sets
                // their order in Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the create link once. Its label "Create" is shared by HelpText, Title and Text,
        /// and a click sends the user to AdTypeEdit's Create action.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if ((this._lnkCreateBoxLink == null))
            {
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Create");
                this._lnkCreateBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement.lnkCreateBoxLink");
                this._lnkCreateBoxLink.Controller = this;
                this._lnkCreateBoxLink.Id = "lnkCreateBoxLink";
                this._lnkCreateBoxLink.HelpText = helpTextWrapper;
                this._lnkCreateBoxLink.Title = helpTextWrapper;
                this._lnkCreateBoxLink.Text = helpTextWrapper;
                // The value comes from a delegate that is called each time it is read, so it
                // always yields false.
                this._lnkCreateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // This block runs only when Text is a StringFormatValueWrapper. It adds one entry
                // per wrapper in Values, with an empty SentenceId and Now set to the value, or to
                // an empty string when HasValue is false. For example, a set value "3" and an
                // unset one give two entries with Now values "3" and "".
                if ((this._lnkCreateBoxLink.Text is StringFormatValueWrapper))
                {
                    // Added data attribute for sentence values
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesWrapper = (this._lnkCreateBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new {
                                    SentenceId = string.Empty,
                                    Now = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    // The list is written as JSON into the data-sentencevalues HTML attribute
                    // through JsonHelper.
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect stays inside AREA_NAME and passes prevCtxUrl and prevCtxLbl. Model
                // is read at this point, so it must already be set when the link is built, or this
                // line throws.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "AdTypeEdit", 
                            ActionName = "Create", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = this.Model.CurrentUrl}, 
                                    new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = this.Model.CurrentPageName}})});
                // The link is stored in ViewData under a key equal to its Id, so a view can look
                // it up by that name.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
                // The key "AdTypeEdit.Create" names the same controller and action as the click
                // trigger above. If the trigger target changes, this key has to change with it.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeEdit.Create"}, this._lnkCreateBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the activate link once. It follows the create link's pattern but targets
        /// AdTypeManagementBulkAction's Activate action and passes two extra arguments.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if ((this._lnkActivateBoxLink == null))
            {
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Activate");
                this._lnkActivateBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement.lnkActivateBoxLink");
                this._lnkActivateBoxLink.Controller = this;
                this._lnkActivateBoxLink.Id = "lnkActivateBoxLink";
                this._lnkActivateBoxLink.HelpText = helpTextWrapper;
                this._lnkActivateBoxLink.Title = helpTextWrapper;
                this._lnkActivateBoxLink.Text = helpTextWrapper;
                // As with the create link, the delegate is called on each read and yields false.
                this._lnkActivateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // Same sentence-values step as for the create link. It only runs when Text is a
                // StringFormatValueWrapper.
                if ((this._lnkActivateBoxLink.Text is StringFormatValueWrapper))
                {
                    // Added data attribute for sentence values
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesWrapper = (this._lnkActivateBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new {
                                    SentenceId = string.Empty,
                                    Now = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Besides the return URL and label, this trigger passes perspective and
                // initAction. Both are turned into strings with ToString right now, so later
                // changes to Model.CurrentPerspective or Model.InitAction do not reach an already
                // built link.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "AdTypeManagementBulkAction", 
                            ActionName = "Activate", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = this.Model.CurrentUrl}, 
                                    new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = this.Model.CurrentPageName}, 
                                    new MVCViewArgument {
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                    new MVCViewArgument {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // The ViewData key matches the link Id "lnkActivateBoxLink".
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
                // The action key names the same controller and action as this link's trigger:
                // AdTypeManagementBulkAction and Activate.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagementBulkAction.Activate"}, this._lnkActivateBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the deactivate link once. Apart from its label, Id and the Deactivate action
        /// name, it matches the activate link, including the perspective and initAction arguments.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if ((this._lnkDeactivateBoxLink == null))
            {
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Deactivate");
                this._lnkDeactivateBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement.lnkDeactivateBoxLink");
                this._lnkDeactivateBoxLink.Controller = this;
                this._lnkDeactivateBoxLink.Id = "lnkDeactivateBoxLink";
                this._lnkDeactivateBoxLink.HelpText = helpTextWrapper;
                this._lnkDeactivateBoxLink.Title = helpTextWrapper;
                this._lnkDeactivateBoxLink.Text = helpTextWrapper;
                this._lnkDeactivateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // Same sentence-values step as the other links, skipped unless Text is a
                // StringFormatValueWrapper.
                if ((this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper))
                {
                    // Added data attribute for sentence values
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesWrapper = (this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new {
                                    SentenceId = string.Empty,
                                    Now = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Perspective and initAction are captured as strings when the link is built, the
                // same as for the activate link.
                this._lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "AdTypeManagementBulkAction", 
                            ActionName = "Deactivate", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = this.Model.CurrentUrl}, 
                                    new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = this.Model.CurrentPageName}, 
                                    new MVCViewArgument {
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                    new MVCViewArgument {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // Key and Id are both "lnkDeactivateBoxLink", so a view finds this link under the
                // same name.
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                // The key "AdTypeManagementBulkAction.Deactivate" matches the trigger's controller
                // and action and should change along with them.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagementBulkAction.Deactivate"}, this._lnkDeactivateBoxLink);
            }
        }
    }
}
