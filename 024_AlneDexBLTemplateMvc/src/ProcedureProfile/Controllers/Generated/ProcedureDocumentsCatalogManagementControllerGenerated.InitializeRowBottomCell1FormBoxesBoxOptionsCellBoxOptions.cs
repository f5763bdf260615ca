/*
 * Builds part of the management page's view element tree. The pieces are two narrow separator
 * cells, an "Options" link box holding a create link, and a folders cell holding a "Views" link
 * box with two folder links. Each Initialize method does nothing if its backing field is already
 * set. Otherwise it builds the element, wires Controller, Id, parent and texts, stores it in the
 * field, and then initializes and attaches its children, so repeated calls reuse one instance per
 * controller. The create link redirects to the edit controller's Create action, and the folder
 * links make Ajax GET calls to this controller's Folder action. Each link is also put into
 * ViewData under its Id and passed to GetServiceActionConfiguration. Parent cells and the row are
 * only read here, so their initializers must run before these methods for ParentElement to be
 * non-null.
 */
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.PagesConfiguration;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated  : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
    {

         ////////////////////////////////////////////////////////////
        // CELLBOX:boxBoxOptions
        ////////////////////////////////////////////////////////////
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The null check on the field makes this idempotent: a second call keeps the box built
            // the first time. The local declared below has the same name as the field, so the
            // field is reached only through this.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper object is shared as both HelpText and Title. Title is replaced
                // further down, but HelpText stays empty.
                var _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptionsHelpText = new StringValueWrapper("");
                // The dotted string passed to the constructor is the box's qualified key; its last
                // segment matches the Id set next.
                MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                // This reads the options cell field as it stands now. If that cell has not been
                // initialized yet, the box gets a null parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptionsHelpText;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptionsHelpText;
                
                // The box is stored in the field before its children are set up, so any nested
                // call back into this method during child setup sees a non-null field and returns
                // instead of building a second box.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;


    // #INIT Children boxBoxOptions 

                InitializeCreateBoxLinkElement();
                // This replaces the empty Title set above with "Options". Only Title changes;
                // HelpText keeps the empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title =   new StringValueWrapper("Options");
                // This depends on InitializeCreateBoxLinkElement having been called just above,
                // because the add reads the _lnkCreateBoxLink field that call fills in.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink); 
    // #END Children boxBoxOptions 
 







            }
        }

// CONTROLS:

        //////////////////////////////////////
        // Initialization of lnkCreateBoxLink element
        //////////////////////////////////////

        public virtual void InitializeCreateBoxLinkElement()
        {
            // This is guarded by the field, so the link, its click trigger and its ViewData entry
            // are created only once. Without the guard, repeated calls would stack extra OnClick
            // triggers on a new link.
            if ( this._lnkCreateBoxLink == null )
            {
                // The same "Create" wrapper serves as HelpText, Title and visible Text, so all
                // three show the same string.
                var HelpText  = new StringValueWrapper ("Create");
                MVCViewLink __lnkCreateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.lnkCreateBoxLink");
                __lnkCreateBoxLink.Controller = this;
                __lnkCreateBoxLink.Id = "lnkCreateBoxLink";
                __lnkCreateBoxLink.HelpText = HelpText;
                __lnkCreateBoxLink.Title = HelpText;
                __lnkCreateBoxLink.Text = HelpText;
                // The delegate always yields false, so the link opens in the current window.
                __lnkCreateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // The link is published to the field before the format check and trigger setup,
                // which work on the field rather than the local.
                this._lnkCreateBoxLink = __lnkCreateBoxLink;
                // This branch runs only when Text is a StringFormatValueWrapper. In that case each
                // format value becomes an entry for the data-sentencevalues attribute.
                if(this._lnkCreateBoxLink.Text is StringFormatValueWrapper) 
                {
                    //Look for localizations in the string format wrappers
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (StringFormatValueWrapper)this._lnkCreateBoxLink.Text;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        // Each entry gets an empty Id and the wrapper's value, or an empty string
                        // when the wrapper has no value. For example, values "A" and one without a
                        // value give two entries with Value "A" and Value "".
                        values.Add(new { Id = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    // The collected entries are serialized by JsonHelper into one attribute
                    // string, which overwrites any earlier data-sentencevalues on the link.
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                 
                // A click redirects to ProcedureDocumentsCatalogEdit/Create in this area. It
                // passes prevCtxUrl and prevCtxLbl from Model, presumably so the target can offer
                // a way back.
                _lnkCreateBoxLink.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureDocumentsCatalogEdit",
                        ActionName = "Create",
                        Arguments = new MVCViewArgumentCollection()
                        {
                                           new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                                           new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                        }
                    });
                // The ViewData key equals the link's Id, so a view can look the element up by that
                // Id.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
 
                // The action key combines the redirect target's controller and action,
                // "ProcedureDocumentsCatalogEdit.Create", so it lines up with the trigger above.
                GetServiceActionConfiguration(new List<string>(){ "ProcedureDocumentsCatalogEdit.Create"}, _lnkCreateBoxLink);
            }
        }

        ////////////////////////////////////////////////////////////
        // CELLBOX:boxFolders
        ////////////////////////////////////////////////////////////
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Same lazy pattern: the separator cell is built only while its field is null. The
            // local below shadows the field, which is assigned through this at the end.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // The cell is created without content and without a child collection. It only
                // takes up width between the boxes.
                MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell((string)null);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                // This is a 2% spacer. The folders cell takes 32% of the same row, and Unit.Parse
                // reads these as percentage units.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Width = Unit.Parse("2%");
                // This attaches to the row field, which must already be initialized; this method
                // does not add the cell to the row's children.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
                
            }
        }

        ////////////////////////////////////////////////////////////
        // CELLBOX:boxBoxFolders
        ////////////////////////////////////////////////////////////
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // Unlike the other initializers, this one writes to the field directly with no local
            // copy, so the field is non-null from the first line of the block.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // A null string is passed as the cell's content, as for the separators, because
                // the visible content comes from the child box added below.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell((string)null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Width = Unit.Parse("32%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                
                // A fresh child collection is created here, which replaces any earlier one, so the
                // folders box is its only child after this method.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add below, because it sets the box field that the Add
                // reads.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                
                // This adds the box to the cell's children. The box's own ParentElement, set
                // inside the call above, already points to this cell, because the cell field was
                // assigned first.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        //////////////////////////////////////
        // Initialization of boxBoxFolders element
        //////////////////////////////////////
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // This is guarded by the box field, so the two folder links are created and added to
            // Fields only once.
            if ( this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null )
            {
                // As for the options box, one empty wrapper serves as both HelpText and Title, and
                // only Title is replaced later with "Views".
                var _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersHelpText = new StringValueWrapper ("");
                MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersHelpText;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersHelpText;
                
                // ReleaseName is set only on this folders box, not on the options box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "BusinessLine";
                
                // The translation callback ignores folderName and wraps folderLabel unchanged. For
                // example, ("AllProcedureDocumentsCatalogs", "All catalogs") yields "All
                // catalogs".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = (folderName, folderLabel)=> {return new StringValueWrapper(folderLabel);};

                // The box is stored in the field before the children are initialized, which
                // matches the order used for the options box.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;


    // #INIT Children boxBoxFolders 

                InitializeLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLinkElement();
                // Both link initializers run before their fields are read by the Fields.Add calls
                // below.
                InitializeAllProcedureDocumentsCatalogsPerspectiveBoxLinkElement();
                // Title changes from the empty wrapper to "Views"; HelpText stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title =   new StringValueWrapper("Views");
                // Fields keeps insertion order as added here: the last-modified link comes before
                // the all-catalogs link.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink); 
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink); 
    // #END Children boxBoxFolders 
 







            }
        }

// CONTROLS:

        //////////////////////////////////////
        // Initialization of lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink element
        //////////////////////////////////////

        public virtual void InitializeLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLinkElement()
        {
            // Same lazy pattern as the create link, so the Folder trigger is attached only once
            // per controller instance.
            if ( this._lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink == null )
            {
                // One wrapper is used for HelpText, Title and Text, so tooltip and visible label
                // are the same.
                var HelpText  = new StringValueWrapper ("Last Modified Documents Catalogs");
                MVCViewLink __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink");
                __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Controller = this;
                __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Id = "lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink";
                __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.HelpText = HelpText;
                __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Title = HelpText;
                __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Text = HelpText;
                __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                this._lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink = __lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink;
                // This is the same format-wrapper handling as for the create link. It runs only if
                // Text is a StringFormatValueWrapper.
                if(this._lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper) 
                {
                    //Look for localizations in the string format wrappers
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (StringFormatValueWrapper)this._lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Text;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        values.Add(new { Id = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    _lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                 
                // A click calls this controller's Folder action by Ajax GET, with BlockForm set.
                // The folderName argument selects "LastModifiedProcedureDocumentsCatalogs".
                _lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureDocumentsCatalogManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection()
                        {
                               new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                               new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                               new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModifiedProcedureDocumentsCatalogs") },
                        } } );
                // This is stored in ViewData under the link's Id, as with the other links.
                ViewData["lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink"] = _lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink;
 
                // The action key adds the folder name to
                // "ProcedureDocumentsCatalogManagement.Folder", so each folder link has its own
                // key, unlike the single Create key.
                GetServiceActionConfiguration(new List<string>(){ "ProcedureDocumentsCatalogManagement.Folder.LastModifiedProcedureDocumentsCatalogs"}, _lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink);
            }
        }

        //////////////////////////////////////
        // Initialization of lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink element
        //////////////////////////////////////

        public virtual void InitializeAllProcedureDocumentsCatalogsPerspectiveBoxLinkElement()
        {
            // This is guarded by its field, like the other links. It is the second of the two
            // links that the Views box adds to Fields.
            if ( this._lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink == null )
            {
                // This wrapper supplies HelpText, Title and visible Text alike.
                var HelpText  = new StringValueWrapper ("All Procedure Documents Catalogs");
                MVCViewLink __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink");
                __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Controller = this;
                __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Id = "lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink";
                __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.HelpText = HelpText;
                __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Title = HelpText;
                __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Text = HelpText;
                __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                this._lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink = __lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink;
                // Format-wrapper values, when present, are serialized into data-sentencevalues
                // exactly as for the other links.
                if(this._lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper) 
                {
                    //Look for localizations in the string format wrappers
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (StringFormatValueWrapper)this._lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Text;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        values.Add(new { Id = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    _lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                 
                // This trigger is the same as the last-modified one except for folderName
                // "AllProcedureDocumentsCatalogs", so both links reach one action and are told
                // apart only by that argument.
                _lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureDocumentsCatalogManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection()
                        {
                               new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                               new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                               new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("AllProcedureDocumentsCatalogs") },
                        } } );
                // The ViewData key matches the link Id.
                ViewData["lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink"] = _lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink;
 
                // The key names the Folder action plus "AllProcedureDocumentsCatalogs", matching
                // the folderName sent by the trigger.
                GetServiceActionConfiguration(new List<string>(){ "ProcedureDocumentsCatalogManagement.Folder.AllProcedureDocumentsCatalogs"}, _lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink);
            }
        }

        ////////////////////////////////////////////////////////////
        // CELLBOX:boxFolders
        ////////////////////////////////////////////////////////////
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // This is the second separator cell, built lazily like the first. The local shadows
            // the field until the final assignment through this.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell((string)null);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                // It has the same 2% width as the first separator, and its parent is read from the
                // same row field, which must already be set.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width = Unit.Parse("2%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
                
            }
        }
    }
}
