/*
 * Lazily builds the view elements of a management page: four command links, two cells of a boxes
 * row, and a link box widget that lists perspective links. Every Initialize method first checks
 * its backing field, so an element is built once and later calls do nothing. Each command link
 * reads Model while its click trigger is built, so Model must be populated before any of them
 * runs. Each link is then stored in ViewData under its Id and handed to
 * GetServiceActionConfiguration. The folders cell calls the widget's initializer, which in turn
 * initializes and collects four perspective links.
 */
using Fenlalio.AppContext.Mvc;
using Fenlalio.AppContext.Mvc.Controllers;
using Fenlalio.AppContext.Mvc.Models;

using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Mvc.Community.Companies.Models;

using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Companies.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated{
    #pragma warning disable 1591
    #pragma warning disable 1573
    /// <summary>
    /// <b>Controller:</b> CompanyTypeProfileManagementControllerGenerated
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated
        : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region "Elements initialization"
        #region lnkCreateBoxLink
        
        /// <summary>
        /// <b>Element name:</b> lnkCreateBoxLink
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The null check makes repeated calls harmless: once the link exists, a second call
            // neither rebuilds it, adds another click trigger, nor stores it in ViewData again.
            if(_lnkCreateBoxLink == null)
            {
                // One wrapper instance serves as help text, title and visible text, so the three
                // always carry the same "Create" string.
                IValueWrapper<string> boxLinkCreateText = new StringValueWrapper("Create");
                // The constructor string is a dotted key that ends with the link Id. It differs
                // from Id itself, which is also the ViewData key further down.
                _lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = boxLinkCreateText,
                    Title = boxLinkCreateText,
                    Text = boxLinkCreateText,
                    // Metadata and labels overrides
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };// End of lnkCreateBoxLink element instantiation
                // Sentence element configuration
                if(_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    // Sentence properties
                    List<object> e_lnkCreateBoxLinkSentenceInfo = new List<object>();
                    // Traverse sentence
                    StringFormatValueWrapper eSentence = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    {
                        // This block runs only when Text is a StringFormatValueWrapper. Each of
                        // its format values becomes one entry in the data-sentencevalues
                        // attribute, in the order Values yields them.
                        foreach(IValueWrapper<string> value in eSentence.Values)
                        {
                            // Each entry has empty text and the value's string, or an empty string
                            // when the wrapper has no value. For values "X" and an unset wrapper,
                            // the list serializes as [{text:"",data:"X"},{text:"",data:""}].
                            e_lnkCreateBoxLinkSentenceInfo.Add(
                                new { text = string.Empty, data = (value.HasValue ? value.Value : string.Empty) }
                            );// End of sentence replacement
                        }
                    }// End of traverse sentence 
                    // Add sentence attribute
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(e_lnkCreateBoxLinkSentenceInfo);
                }// End of configuration
                // Actions
                #region OnClick Trigger
                _lnkCreateBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyTypeProfileEdit",
                        ActionName = "Create",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // prevCtxUrl and prevCtxLbl hand the current page URL and page
                                // name to the target action. Both are read from Model here, so a
                                // null Model throws a NullReferenceException while the link is
                                // being built, not when it is clicked.
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                        })// End of arguments
                    }
                );// End of trigger
                #endregion// End of OnClick
                // The ViewData key equals the Id set above, so the view finds the element under
                // the same name.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // Service action configuration
                GetServiceActionConfiguration(new string[] { "CompanyTypeProfileEdit.Create"}, _lnkCreateBoxLink);
            }
        }
        #endregion

        #region lnkActivateBoxLink
        
        /// <summary>
        /// <b>Element name:</b> lnkActivateBoxLink
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Uses the same build-once pattern as the Create link. The three bulk links differ
            // from it in target controller and action, and in the extra perspective and initAction
            // arguments.
            if(_lnkActivateBoxLink == null)
            {
                // The shared wrapper keeps help text, title and link text all "Activate".
                IValueWrapper<string> boxLinkActivateText = new StringValueWrapper("Activate");
                // The element key follows the same dotted scheme as the other links, with the link
                // Id as its last segment.
                _lnkActivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = boxLinkActivateText,
                    Title = boxLinkActivateText,
                    Text = boxLinkActivateText,
                    // Metadata and labels overrides
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };// End of lnkActivateBoxLink element instantiation
                // Sentence element configuration
                if(_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    // Sentence properties
                    List<object> e_lnkActivateBoxLinkSentenceInfo = new List<object>();
                    // Traverse sentence
                    StringFormatValueWrapper eSentence = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    {
                        // This is skipped unless Text is a StringFormatValueWrapper; otherwise the
                        // link carries no data-sentencevalues attribute.
                        foreach(IValueWrapper<string> value in eSentence.Values)
                        {
                            // An unset format value adds an empty data string rather than being
                            // dropped, so the entry count always equals the number of values.
                            e_lnkActivateBoxLinkSentenceInfo.Add(
                                new { text = string.Empty, data = (value.HasValue ? value.Value : string.Empty) }
                            );// End of sentence replacement
                        }
                    }// End of traverse sentence 
                    // Add sentence attribute
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(e_lnkActivateBoxLinkSentenceInfo);
                }// End of configuration
                // Actions
                #region OnClick Trigger
                _lnkActivateBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyTypeProfileManagementBulkAction",
                        ActionName = "Activate",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // Besides the return context, the bulk action receives the current
                                // perspective and initAction as strings, produced by ToString when
                                // the link is built. A later change to Model.CurrentPerspective
                                // does not reach an existing link, because the null check prevents
                                // rebuilding it.
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                        })// End of arguments
                    }
                );// End of trigger
                #endregion// End of OnClick
                // The link is registered under its Id. The service action key on the next line is
                // the controller name, a dot and the action name, matching the trigger's target,
                // so keep the two in step when retargeting the link.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // Service action configuration
                GetServiceActionConfiguration(new string[] { "CompanyTypeProfileManagementBulkAction.Activate"}, _lnkActivateBoxLink);
            }
        }
        #endregion

        #region lnkDeactivateBoxLink
        
        /// <summary>
        /// <b>Element name:</b> lnkDeactivateBoxLink
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            // The null guard keeps repeated calls from adding a second trigger or overwriting the
            // ViewData entry.
            if(_lnkDeactivateBoxLink == null)
            {
                // The same wrapper feeds help text, title and text, so they cannot diverge.
                IValueWrapper<string> boxLinkDeactivateText = new StringValueWrapper("Deactivate");
                // The dotted key ends in lnkDeactivateBoxLink and is distinct from the plain Id.
                _lnkDeactivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = boxLinkDeactivateText,
                    Title = boxLinkDeactivateText,
                    Text = boxLinkDeactivateText,
                    // Metadata and labels overrides
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };// End of lnkDeactivateBoxLink element instantiation
                // Sentence element configuration
                if(_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    // Sentence properties
                    List<object> e_lnkDeactivateBoxLinkSentenceInfo = new List<object>();
                    // Traverse sentence
                    StringFormatValueWrapper eSentence = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    {
                        // This runs only for a formatted Text, producing one serialized entry per
                        // format value.
                        foreach(IValueWrapper<string> value in eSentence.Values)
                        {
                            // Missing values become empty strings; for example, three values with
                            // the second unset give data "a", "", "c".
                            e_lnkDeactivateBoxLinkSentenceInfo.Add(
                                new { text = string.Empty, data = (value.HasValue ? value.Value : string.Empty) }
                            );// End of sentence replacement
                        }
                    }// End of traverse sentence 
                    // Add sentence attribute
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(e_lnkDeactivateBoxLinkSentenceInfo);
                }// End of configuration
                // Actions
                #region OnClick Trigger
                _lnkDeactivateBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyTypeProfileManagementBulkAction",
                        ActionName = "Deactivate",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The link takes the same four arguments as the Activate link.
                                // Perspective and initAction are captured as strings now, so Model
                                // must already hold them when this runs.
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                        })// End of arguments
                    }
                );// End of trigger
                #endregion// End of OnClick
                // The ViewData key matches the Id. The service action key below again mirrors the
                // controller and action of the trigger.
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                // Service action configuration
                GetServiceActionConfiguration(new string[] { "CompanyTypeProfileManagementBulkAction.Deactivate"}, _lnkDeactivateBoxLink);
            }
        }
        #endregion

        #region lnkDeleteBoxLink
        
        /// <summary>
        /// <b>Element name:</b> lnkDeleteBoxLink
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // The Delete link is built once; later calls return without touching it.
            if(_lnkDeleteBoxLink == null)
            {
                // The shared wrapper keeps help text, title and text all "Delete".
                IValueWrapper<string> boxLinkDeleteText = new StringValueWrapper("Delete");
                // This is the dotted element key with the link Id as its last segment.
                _lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = boxLinkDeleteText,
                    Title = boxLinkDeleteText,
                    Text = boxLinkDeleteText,
                    // Metadata and labels overrides
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };// End of lnkDeleteBoxLink element instantiation
                // Sentence element configuration
                if(_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    // Sentence properties
                    List<object> e_lnkDeleteBoxLinkSentenceInfo = new List<object>();
                    // Traverse sentence
                    StringFormatValueWrapper eSentence = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    {
                        // This runs only when Text is a StringFormatValueWrapper.
                        foreach(IValueWrapper<string> value in eSentence.Values)
                        {
                            // Unset values map to empty data, keeping exactly one entry per value.
                            e_lnkDeleteBoxLinkSentenceInfo.Add(
                                new { text = string.Empty, data = (value.HasValue ? value.Value : string.Empty) }
                            );// End of sentence replacement
                        }
                    }// End of traverse sentence 
                    // Add sentence attribute
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(e_lnkDeleteBoxLinkSentenceInfo);
                }// End of configuration
                // Actions
                #region OnClick Trigger
                _lnkDeleteBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyTypeProfileManagementBulkAction",
                        ActionName = "Delete",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The link takes four arguments like the other bulk links, unlike
                                // the Create link, which passes only prevCtxUrl and prevCtxLbl.
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            }
                            ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                        })// End of arguments
                    }
                );// End of trigger
                #endregion// End of OnClick
                // The link is registered under its Id for the view. The service action key below
                // must stay in step with the trigger's controller and action.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // Service action configuration
                GetServiceActionConfiguration(new string[] { "CompanyTypeProfileManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
            }
        }
        #endregion

        #region tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1
        
        /// <summary>
        /// <b>Element name:</b> tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The cell is built once. It has no children and is not put into ViewData, so it is
            // reachable only through its field and its parent.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement is read from the row field at this moment, so the row must be
                // initialized first. Otherwise the cell keeps a null parent even if the row is
                // created later.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)// Template: table_tdEmptyCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    // Metadata and labels overrides
                    Width = new System.Web.UI.WebControls.Unit("2%"),// Override Width for element TableEmptyCell
                    // UIBehavior overrides
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        #endregion

        #region tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell
        
        /// <summary>
        /// <b>Element name:</b> tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The cell is built once; the first call also builds the link box widget and attaches
            // it.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // The cell takes 32% of the row width, beside the 2% separator. Like the
                // separator, it copies its parent from the row field as it stands now, so the row
                // must exist first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)// Template: table_tdEmptyCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    // Metadata and labels overrides
                    Width = new System.Web.UI.WebControls.Unit("32%"),// Override Width for element TableEmptyCell
                    // Child elements properties
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // Set child elements
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, and that order matters: the widget
                // takes this cell as its ParentElement, so calling it earlier would give the
                // widget a null parent.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // The child collection is created just above, so the widget becomes the cell's
                // only child. If the widget already existed from an earlier direct call, that same
                // instance is the one added.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);// End of child elements
            }
        }
        #endregion

        #region boxBoxFolders
        
        /// <summary>
        /// <b>Widget name:</b> tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // The widget is built once, so repeated calls do not add the perspective links to
            // Fields a second time, which would duplicate them.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // This empty wrapper serves as help text and as the initial title. The title is
                // replaced with "Views" after the links are set up, while the help text stays
                // empty.
                IValueWrapper<string> boxBoxFoldersHelpText = new StringValueWrapper(string.Empty);
                // TranslatedTextFunction ignores the folder name and wraps the label unchanged, so
                // a folder labelled "Active" displays as "Active".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = boxBoxFoldersHelpText,
                    Title = boxBoxFoldersHelpText,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel);}
                };// End of boxBoxFolders element instantiation
                // Set child elements
                InitializeLastModifiedPerspectiveBoxLinkElement();
                // All four perspective initializers complete before the first Fields.Add, because
                // each Add reads the link field named after its initializer. Adding first would
                // insert whatever that field held at the time.
                InitializeAllPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                // Set widget box title
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Configure widget box folders
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                // Links enter Fields in the order last modified, all, active, inactive, so
                // reordering these Add calls changes that sequence.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
            }
        }
        #endregion
        #endregion
    }
    #pragma warning restore 1591
    #pragma warning restore 1573
}
