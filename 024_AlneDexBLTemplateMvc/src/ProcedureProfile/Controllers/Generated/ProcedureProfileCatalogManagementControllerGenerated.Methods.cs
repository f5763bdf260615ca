/*
 * Lazily builds the row of action boxes in the bottom form of the catalog management view, wiring
 * its options box to links that redirect to the catalog edit and bulk-action screens. Each
 * Initialize method builds its element only while its backing field is null, then calls the
 * initializers for its children and attaches them, so a repeated call leaves the existing elements
 * untouched. The link initializers share one sequence: they set the label, copy any format values
 * into a data attribute, add a redirect trigger that carries the current page context, publish the
 * link in ViewData and ask for its service action configuration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        #region Methods
        
        /// <summary>
        /// The null check makes this idempotent, so a second call neither rebuilds the row nor adds
        /// its cells twice. ParentElement reads the form table field as it stands at this moment,
        /// so that table has to be initialized first for the row to point at it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", 
                    ParentElement =  _tblMainTableTrRowBottomTdCell1TblForm
                };
                // The Cells collection must exist before the Add calls below, which write into it.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
            
                // Each cell initializer runs before its Add, because Add receives whatever the
                // field holds at that moment. The Add order sets the cell order: options,
                // separator, folders, separator, tools.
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
        /// Builds the cell that holds the options box at 32% of the row width. Its parent is the
        /// row field, so the row must already exist, which holds when it is called from the row
        /// initializer above.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", 
                    Width = new Unit("32%"), 
                    ParentElement =  _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // ChildElements must be created before the box is added to it two lines below.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Builds the options link box and fills it with the create, activate, inactivate and
        /// reactivate links, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper serves as both HelpText and Title. Title is replaced by
                // "Options" further down, so only HelpText keeps the empty value.
                StringValueWrapper conBoxHelp = new StringValueWrapper(@"");
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", 
                    ParentElement =  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, 
                    HelpText = conBoxHelp, 
                    Title = conBoxHelp
                };
            
                // All four link initializers run before any Fields.Add, so every field added below
                // already holds its link. Each one is idempotent, so a link built earlier is
                // reused as it is.
                this.InitializeCreateBoxLinkElement();
                this.InitializeActivateBoxLinkElement();
                this.InitializeInactivateBoxLinkElement();
                this.InitializeReactivateBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The order of these Add calls is the order in which the links appear in the box.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkInactivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkReactivateBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the create link, which opens the catalog edit screen in create mode within the
        /// same area.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (this._lnkCreateBoxLink == null)
            {
                // One wrapper supplies help text, title and visible text, so all three show the
                // same label.
                StringValueWrapper linkCtrHelp = new StringValueWrapper(@"Create");
                
                this._lnkCreateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkCreateBoxLink") {
                    Controller = this, 
                    Id = "lnkCreateBoxLink", 
                    HelpText = linkCtrHelp, 
                    Title = linkCtrHelp, 
                    Text = linkCtrHelp, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes a pair of an empty name and its value, and a missing value becomes an
                // empty string. For example, values "a" and none give [("", "a"), ("", "")], which
                // is serialized into the data-sentencevalues attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var tmpArr = new List<Object>();
                    var sentence = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var tmp in sentence.Values)
                    {
                        tmpArr.Add(new Tuple<string, string>(String.Empty, tmp.HasValue ? tmp.Value : String.Empty));
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArr);
                }
                
                // Clicking redirects to the Create action of ProcedureProfileCatalogEdit.
                // prevCtxUrl and prevCtxLbl take the model's CurrentUrl and CurrentPageName, read
                // when the trigger is built, so the target screen receives the current page's URL
                // and name.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this, 
                    AreaName = AREA_NAME, 
                    ControllerName = "ProcedureProfileCatalogEdit", 
                    ActionName = "Create", 
                    Arguments = new MVCViewArgumentCollection(new []{
						new MVCViewArgument
						{
							Name = "prevCtxUrl", 
							Value = Model.CurrentUrl
						}, 
						new MVCViewArgument
						{
							Name = "prevCtxLbl", 
							Value = Model.CurrentPageName
						}})
                });
                // The ViewData key matches the link's Id, so a view can fetch the link under that
                // name.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;

                // The "Controller.Action" name passed here matches the trigger target, so the
                // configuration is looked up for the same action the link calls.
                this.GetServiceActionConfiguration(new [] { "ProcedureProfileCatalogEdit.Create" }, this._lnkCreateBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the activate link. It follows the same steps as the create link but targets the
        /// bulk-action controller.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                StringValueWrapper linkActHelp = new StringValueWrapper(@"Activate Catalog");
                
                this._lnkActivateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkActivateBoxLink") {
                    Controller = this, 
                    Id = "lnkActivateBoxLink", 
                    HelpText = linkActHelp, 
                    Title = linkActHelp, 
                    Text = linkActHelp, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The same format-value copy as in the create link: a missing value becomes an
                // empty string, paired with an empty name.
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var tmpArr = new List<Object>();
                    var sentence = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var tmp in sentence.Values)
                    {
                        tmpArr.Add(new Tuple<string, string>(String.Empty, tmp.HasValue ? tmp.Value : String.Empty));
                    }
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArr);
                }
                
                // Redirects to ProcedureProfileCatalogManagementBulkAction.Activate. On top of the
                // two context arguments it passes the current perspective and init action as
                // strings built with ToString, so the bulk screen receives the same view state.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this, 
                    AreaName = AREA_NAME, 
                    ControllerName = "ProcedureProfileCatalogManagementBulkAction", 
                    ActionName = "Activate", 
                    Arguments = new MVCViewArgumentCollection(new []{
						new MVCViewArgument
						{
							Name = "prevCtxUrl", 
							Value = Model.CurrentUrl
						}, 
						new MVCViewArgument
						{
							Name = "prevCtxLbl", 
							Value = Model.CurrentPageName
						}, 
						new MVCViewArgument
						{
							Name = "perspective", 
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}, 
						new MVCViewArgument
						{
							Name = "initAction", 
							Value = new StringValueWrapper(Model.InitAction.ToString())
						}})
                });
                // Published under its Id, the same convention as the create link.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;

                // The configuration name matches the Activate trigger target.
                this.GetServiceActionConfiguration(new [] { "ProcedureProfileCatalogManagementBulkAction.Activate" }, this._lnkActivateBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the inactivate link. Apart from its label and the Inactivate action it is the
        /// same as the activate link, so a change to one should usually be made to both.
        /// </summary>
        public virtual void InitializeInactivateBoxLinkElement()
        {
            if (this._lnkInactivateBoxLink == null)
            {
                StringValueWrapper linkInactHelp = new StringValueWrapper(@"Inactivate Catalog");
                
                this._lnkInactivateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkInactivateBoxLink") {
                    Controller = this, 
                    Id = "lnkInactivateBoxLink", 
                    HelpText = linkInactHelp, 
                    Title = linkInactHelp, 
                    Text = linkInactHelp, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Runs only when Text is a StringFormatValueWrapper, producing one empty-named
                // pair per format value.
                if (_lnkInactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var tmpArr = new List<Object>();
                    var sentence = _lnkInactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var tmp in sentence.Values)
                    {
                        tmpArr.Add(new Tuple<string, string>(String.Empty, tmp.HasValue ? tmp.Value : String.Empty));
                    }
                    _lnkInactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArr);
                }
                
                // Redirects to ProcedureProfileCatalogManagementBulkAction.Inactivate with the
                // same four arguments as the activate link: return URL, page label, perspective
                // and init action.
                this._lnkInactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this, 
                    AreaName = AREA_NAME, 
                    ControllerName = "ProcedureProfileCatalogManagementBulkAction", 
                    ActionName = "Inactivate", 
                    Arguments = new MVCViewArgumentCollection(new []{
						new MVCViewArgument
						{
							// prevCtxUrl and prevCtxLbl are the return URL and page label taken
							// from the model for the target screen.
							Name = "prevCtxUrl", 
							Value = Model.CurrentUrl
						}, 
						new MVCViewArgument
						{
							Name = "prevCtxLbl", 
							Value = Model.CurrentPageName
						}, 
						new MVCViewArgument
						{
							Name = "perspective", 
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}, 
						new MVCViewArgument
						{
							Name = "initAction", 
							Value = new StringValueWrapper(Model.InitAction.ToString())
						}})
                });
                // Stored in ViewData under the link's Id, alongside the other box links.
                this.ViewData["lnkInactivateBoxLink"] = this._lnkInactivateBoxLink;

                // The configuration is requested for the Inactivate action, matching the trigger
                // target above.
                this.GetServiceActionConfiguration(new [] { "ProcedureProfileCatalogManagementBulkAction.Inactivate" }, this._lnkInactivateBoxLink);
            }
        }
        #endregion
    }
}
