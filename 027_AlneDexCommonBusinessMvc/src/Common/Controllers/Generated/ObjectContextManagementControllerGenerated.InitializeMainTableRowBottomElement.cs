/*
 * Builds, only on demand, the bottom row of the management page's main table: one cell holding a
 * table styled "LinksContainer", whose single row holds an options cell, two separator cells, a
 * folders cell and a tools cell. Each Initialize method fills its own field only while that field
 * is null, sets Controller, Id and ParentElement, then calls each child's initializer and adds the
 * child to its own collection, so calling the top method builds the whole subtree from the top
 * down. The options cell holds a link box titled "Options" with Create, Activate, Deactivate and
 * Delete links. Each link gets a redirect trigger carrying the current page's URL and name, is
 * stored in ViewData under its id, and is passed to GetServiceActionConfiguration with the key of
 * the action it targets.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementModel>
    {
        /// <summary>
        /// This method Initializes the Element: _tblMainTableTrRowBottom
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The null check makes repeat calls do nothing: the row is not rebuilt and its cell is
            // not added a second time. ParentElement reads _tblMainTable at this point, so that
            // table must be assigned first or the row's parent stays null.
            if (_tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable
                };
                
                // The collection must exist before the child is added below. The child initializer
                // runs only after this row's field is assigned, so the cell's ParentElement picks
                // up this row rather than null.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                
                // ChildElement : tblMainTable_trRowBottom/tdCell1
                InitializeMainTableRowBottomCell1Element();
                
                // If the cell was already built by an earlier direct call, its initializer returns
                // at once and that existing instance is added unchanged, keeping whatever parent
                // it was given then.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _tblMainTableTrRowBottomTdCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Same lazy pattern as the row above: the cell is built once, with ParentElement taken
            // from the row field, which the caller has already set.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom
                };
                
                // The cell keeps its children in a general element collection, unlike rows, which
                // use a cell collection.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1/tblForm
                InitializeMainTableRowBottomCell1FormElement();
                
                // The only child of this cell is the inner form table built by the call just
                // above.
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _tblMainTableTrRowBottomTdCell1TblForm
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // "LinksContainer" is the only CSS class set anywhere in this subtree; the nested
                // tables and cells below carry no class of their own.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                };
                
                // Created empty here, then filled with the single boxes row by the next two steps.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm/trBoxes
                InitializeMainTableRowBottomCell1FormBoxesElement();
                
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The boxes row is built once; the five cell initializers below read this field as
            // their parent, so it has to be assigned before they run.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
                };
                
                // The order of the Add calls below fixes the order of cells in the row: options,
                // separator, folders, separator, tools.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes/tdBoxOptionsCell
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                
                // Each pair of lines first builds a cell, then appends it; swapping the pair would
                // add a null entry, because the field is still unset until its initializer runs.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes/tdSeparatorCell1
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes/tdBoxFoldersCell
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes/tdSeparatorCell2
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes/tdBoxToolsCell
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                
                // The tools cell is the fifth and last cell, so after this line the row holds
                // exactly five cells on a first call.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // 32% is the only width set in this file; the other four cells get whatever their
                // own initializers give them.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                
                // Holds only the link box, added once it has been built by the next call.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // ChildElement : tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell/boxBoxOptions
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // Built once. The constructor string and the Id both describe the same box: the
            // constructor takes the dotted page-qualified key, while Id is the element id on its
            // own.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // Title starts empty here and is replaced with "Options" further down, once the
                // links exist.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = new StringValueWrapper(@""),
                    Title = new StringValueWrapper(@"")
                };
                
                // All four link initializers run before any Fields.Add below, so each field
                // already holds a link when it is added. Each initializer has its own null check,
                // so a link built earlier is reused rather than rebuilt.
                InitializeCreateBoxLinkElement();
                
                InitializeActivateBoxLinkElement();
                
                InitializeDeactivateBoxLinkElement();
                
                InitializeDeleteBoxLinkElement();
                // This overwrites the empty title set in the initializer above; the box's final
                // title is always "Options".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
                
                // Links go into Fields in the order Create, Activate, Deactivate, Delete. This
                // method's null guard means a second call cannot append them again.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _lnkCreateBoxLink
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper value feeds HelpText, Title and Text, so the help text, title and
                // visible label all read "Create".
                StringValueWrapper _lnkCreateBoxLink_Text_Wrapper = @"Create";
                // The constructor takes the page-qualified key; Id is the short id, which is also
                // the ViewData key used below.
                this._lnkCreateBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = _lnkCreateBoxLink_Text_Wrapper,
                    Title = _lnkCreateBoxLink_Text_Wrapper,
                    Text = _lnkCreateBoxLink_Text_Wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
				
			    // This branch runs only when Text holds a StringFormatValueWrapper. For example,
			    // two format values, the first set to "x" and the second unset, yield [{Id:"",
			    // Value:"x"}, {Id:"", Value:""}].
			    if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text = this._lnkCreateBoxLink.Text as StringFormatValueWrapper; 
                    foreach(var textArg in text.Values)
                    {
                        // An unset format value becomes an empty string, so every format value
                        // still gets its own entry and the entries line up with the values by
                        // position.
                        sentenceValues.Add(new { Id = String.Empty, Value = textArg.HasValue ? textArg.Value : String.Empty });
                    }
                    // The list is serialized by the library's JSON helper and stored in the
                    // data-sentencevalues attribute.
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				
                
                // OnClick
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = ObjectContextManagementControllerGenerated.AREA_NAME,
                    ControllerName = "ObjectContextEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[] { 
                        new MVCViewArgument
                        {
                             // Both arguments read this.Model when the link is built, so Model
                             // must already be set. They pass the current page's URL and name to
                             // the target action.
                             Name = "prevCtxUrl",
                             Value = this.Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                             Name = "prevCtxLbl",
                             Value = this.Model.CurrentPageName
                        }
                        })
                });
                
                // Storing the link in ViewData under its Id lets the view fetch this exact
                // instance by that key.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
                // The key "ObjectContextEdit.Create" is the trigger's ControllerName and
                // ActionName joined by a dot, so the configuration lookup matches the action the
                // link redirects to.
                this.GetServiceActionConfiguration(new[] { "ObjectContextEdit.Create" }, _lnkCreateBoxLink);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _lnkActivateBoxLink
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Same pattern as the Create link. Here the trigger targets the bulk-action controller
            // in the "common" area, whereas Create takes its area from the class's AREA_NAME
            // constant.
            if (_lnkActivateBoxLink == null)
            {
                StringValueWrapper _lnkActivateBoxLink_Text_Wrapper = @"Activate";
                this._lnkActivateBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = _lnkActivateBoxLink_Text_Wrapper,
                    Title = _lnkActivateBoxLink_Text_Wrapper,
                    Text = _lnkActivateBoxLink_Text_Wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
				
			    // Sentence values are collected here exactly as for the Create link, one entry per
			    // format value.
			    if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text = this._lnkActivateBoxLink.Text as StringFormatValueWrapper; 
                    foreach(var textArg in text.Values)
                    {
                        sentenceValues.Add(new { Id = String.Empty, Value = textArg.HasValue ? textArg.Value : String.Empty });
                    }
                    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				
                
                // OnClick
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = @"common",
                    ControllerName = "ObjectContextManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new[] { 
                        new MVCViewArgument
                        {
                             // Besides the page URL and name, Activate also sends the current
                             // perspective and init action. Both are turned into strings with
                             // ToString when the link is built, not when it is clicked.
                             Name = "prevCtxUrl",
                             Value = this.Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                             Name = "prevCtxLbl",
                             Value = this.Model.CurrentPageName
                        },
                        new MVCViewArgument
                        {
                             Name = "perspective",
                             Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                             Name = "initAction",
                             Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                        })
                });
                
                // The link is stored under its own Id, like the other links, before its service
                // action configuration is looked up.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
                // The key matches the trigger's target, joined as
                // "ObjectContextManagementBulkAction.Activate".
                this.GetServiceActionConfiguration(new[] { "ObjectContextManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }
        
        /// <summary>
        /// This method Initializes the Element: _lnkDeactivateBoxLink
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            // This mirrors the Activate link; only the label, id, action name and configuration
            // key differ.
            if (_lnkDeactivateBoxLink == null)
            {
                StringValueWrapper _lnkDeactivateBoxLink_Text_Wrapper = @"Deactivate";
                this._lnkDeactivateBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = _lnkDeactivateBoxLink_Text_Wrapper,
                    Title = _lnkDeactivateBoxLink_Text_Wrapper,
                    Text = _lnkDeactivateBoxLink_Text_Wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
				
			    // This builds the same data-sentencevalues attribute as the other links, and only
			    // when Text is a format wrapper.
			    if (this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper; 
                    foreach(var textArg in text.Values)
                    {
                        sentenceValues.Add(new { Id = String.Empty, Value = textArg.HasValue ? textArg.Value : String.Empty });
                    }
                    this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				
                
                // OnClick
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = @"common",
                    ControllerName = "ObjectContextManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new[] { 
                        new MVCViewArgument
                        {
                             // The arguments are the same four as for Activate, so the Deactivate
                             // action gets the same perspective and init action the page was built
                             // with.
                             Name = "prevCtxUrl",
                             Value = this.Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                             Name = "prevCtxLbl",
                             Value = this.Model.CurrentPageName
                        },
                        new MVCViewArgument
                        {
                             Name = "perspective",
                             Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                             Name = "initAction",
                             Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                        })
                });
                
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                // The key "ObjectContextManagementBulkAction.Deactivate" pairs the link with the
                // Deactivate action named in its trigger.
                this.GetServiceActionConfiguration(new[] { "ObjectContextManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
            }
        }
    }
}
