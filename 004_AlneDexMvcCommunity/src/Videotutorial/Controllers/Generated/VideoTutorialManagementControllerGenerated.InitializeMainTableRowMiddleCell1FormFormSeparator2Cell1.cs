/*
 * Builds, on first use, the bottom part of the management page's main layout table as a tree of
 * view elements held in controller fields, plus one leaf cell of the form's second separator row.
 * Each Initialize method runs only while its field is null: it creates the element, points
 * ParentElement at the parent field, creates a child collection, then calls the child's Initialize
 * method and adds the child field. A parent must therefore be assigned before its children are
 * built. The bottom row leads to a table with one row of five cells, and the first of those cells
 * holds an "Options" link box with Create, Activate, Deactivate and Delete links, each wired to a
 * redirect trigger, stored in ViewData and passed to the base service action configuration.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
    {
        /// <summary>
        /// Builds a leaf cell with no children, styled with the FormSeparator class. Its
        /// ParentElement is read from the separator row field at this moment, so that row must
        /// already be assigned or the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The null guard makes repeated calls do nothing, so callers can invoke any Initialize
            // method freely without creating a second instance.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }
    
        /// <summary>
        /// Root of the bottom branch, attached to the main table field, which should already be set
        /// when this runs so ParentElement is not null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable,
                };
                // The collection is created before the child is initialized because the child only
                // reads this row's field, and the Add below needs the collection to exist.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
    
                // The child must be built first: if it were skipped, the field passed to Add would
                // still be null.
                this.InitializeMainTableRowBottomCell1Element();
                // Add sits inside the null guard, so a second call to this method cannot put the
                // same cell into the row twice.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
    
        /// <summary>
        /// Single cell of the bottom row; unlike rows, cells keep their children in ChildElements
        /// rather than Cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom,
                };
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                // Same order as every parent here: assign this field, then build the child so its
                // ParentElement can point back to this cell, then add it.
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
    
        /// <summary>
        /// Nested table inside the bottom cell, styled with the LinksContainer class; its rows are
        /// kept in ChildElements, not in a Cells collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = @"LinksContainer",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1,
                };
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
    
        /// <summary>
        /// Row holding five cells, added in this order: options, first separator, folders, second
        /// separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm,
                };
                // Every child below is initialized after this row is assigned, so each cell's
                // ParentElement picks up this row rather than null.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
    
                // Each pair of lines builds one cell and appends it, so the order of these pairs
                // sets the order of the cells in the collection.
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
        /// Options cell, given a width of 32 percent of the row, holding the link box widget as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit(@"32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
    
        /// <summary>
        /// Builds the link box, gives it the Options title and fills its Fields with the four links
        /// in the order Create, Activate, Deactivate, Delete.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper instance is shared by HelpText and Title; Title is replaced after
                // the links are built, while HelpText keeps this wrapper.
                StringValueWrapper nullCSSClassStringWrapper = new StringValueWrapper(""); 
        
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget(@"Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = nullCSSClassStringWrapper,
                    Title = nullCSSClassStringWrapper,
                };
                // The four links are built before any Add, because each Add passes the link field
                // and an unbuilt link field would still be null.
                this.InitializeCreateBoxLinkElement();
                this.InitializeActivateBoxLinkElement();
                this.InitializeDeactivateBoxLinkElement();
                this.InitializeDeleteBoxLinkElement();
                // A new wrapper is assigned rather than changing the shared one, so HelpText is
                // left untouched.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }
    
        /// <summary>
        /// Create link: its text, title and help text share one wrapper, and a click redirects to
        /// the Create action of VideoTutorialEdit. Because the trigger arguments read this.Model,
        /// Model must be set before this runs or the call throws a NullReferenceException.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (this._lnkCreateBoxLink == null)
            {
                StringValueWrapper __0022Create__0022StringWrapper = new StringValueWrapper(@"Create");
        
                this._lnkCreateBoxLink = new MVCViewLink(@"Community.Videotutorial.VideoTutorialManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = @"lnkCreateBoxLink",
                    HelpText = __0022Create__0022StringWrapper,
                    Title = __0022Create__0022StringWrapper,
                    Text = __0022Create__0022StringWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The data-sentencevalues attribute is written only when Text is a format wrapper.
                // For each format value, one entry with an empty Expression and the value is
                // added, or an empty string when the value is missing. For example, values "a" and
                // one with no value give a two-entry list whose second Value is empty.
                if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var attribList = new List<object>(); StringFormatValueWrapper sfvw = this._lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> svw in sfvw.Values)
                    {
                        attribList.Add(new
                        {
                            Expression  = string.Empty,
                            Value = svw.HasValue ? svw.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored under the data-sentencevalues key.
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attribList);
                }
                // The redirect carries the current page's URL and name as prevCtxUrl and
                // prevCtxLbl, both read from the model when the link is built.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"VideoTutorialEdit",
                    ActionName = @"Create",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxUrl", Value = this.Model.CurrentUrl 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl", Value = this.Model.CurrentPageName 
                        },
                    },
                });
                // Stored in ViewData under the same key as its Id, so views can look the link up
                // by that name.
                this.ViewData[@"lnkCreateBoxLink"] = this._lnkCreateBoxLink;

                // The "Controller.Action" name passed here matches the redirect target above,
                // together with the link it applies to.
                base.GetServiceActionConfiguration(new string[]
                {
                    @"VideoTutorialEdit.Create",
                },this._lnkCreateBoxLink);
            }
        }
    
        /// <summary>
        /// Activate link: same shape as the Create link, but it redirects to the Activate action of
        /// VideoTutorialManagementBulkAction and sends two more arguments.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                StringValueWrapper __0022Activate__0022StringWrapper = new StringValueWrapper(@"Activate");
        
                this._lnkActivateBoxLink = new MVCViewLink(@"Community.Videotutorial.VideoTutorialManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = @"lnkActivateBoxLink",
                    HelpText = __0022Activate__0022StringWrapper,
                    Title = __0022Activate__0022StringWrapper,
                    Text = __0022Activate__0022StringWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same optional data-sentencevalues step as the Create link, applied to this
                // link's Text.
                if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var attribList = new List<object>(); StringFormatValueWrapper sfvw = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> svw in sfvw.Values)
                    {
                        attribList.Add(new
                        {
                            Expression  = string.Empty,
                            Value = svw.HasValue ? svw.Value : string.Empty
                        });
                    }
                    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attribList);
                }
                // Besides the previous page's URL and name, it passes perspective and initAction
                // as strings. ToString runs when the link is built, so a later change to the model
                // is not reflected in these arguments.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"VideoTutorialManagementBulkAction",
                    ActionName = @"Activate",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxUrl", Value = this.Model.CurrentUrl 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl", Value = this.Model.CurrentPageName 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) 
                        },
                    },
                });
                // Registered in ViewData under its Id, just as the Create link is.
                this.ViewData[@"lnkActivateBoxLink"] = this._lnkActivateBoxLink;

                // Names the bulk Activate action, matching the trigger target, for this link.
                base.GetServiceActionConfiguration(new string[]
                {
                    @"VideoTutorialManagementBulkAction.Activate",
                },this._lnkActivateBoxLink);
            }
        }
    
        /// <summary>
        /// Deactivate link: the same arguments as Activate, but aimed at the Deactivate action of
        /// the bulk action controller.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (this._lnkDeactivateBoxLink == null)
            {
                StringValueWrapper __0022Deactivate__0022StringWrapper = new StringValueWrapper(@"Deactivate");
        
                this._lnkDeactivateBoxLink = new MVCViewLink(@"Community.Videotutorial.VideoTutorialManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = @"lnkDeactivateBoxLink",
                    HelpText = __0022Deactivate__0022StringWrapper,
                    Title = __0022Deactivate__0022StringWrapper,
                    Text = __0022Deactivate__0022StringWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same optional data-sentencevalues step, applied to this link's Text.
                if (this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var attribList = new List<object>(); StringFormatValueWrapper sfvw = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> svw in sfvw.Values)
                    {
                        attribList.Add(new
                        {
                            Expression  = string.Empty,
                            Value = svw.HasValue ? svw.Value : string.Empty
                        });
                    }
                    this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attribList);
                }
                // perspective and initAction are again turned into strings when the link is built,
                // so Model and both of these properties must be non-null at that point.
                this._lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"VideoTutorialManagementBulkAction",
                    ActionName = @"Deactivate",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxUrl", Value = this.Model.CurrentUrl 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl", Value = this.Model.CurrentPageName 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) 
                        },
                        new MVCViewArgument()
                        {
                            Name = @"initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) 
                        },
                    },
                });
                // Stored in ViewData under its Id, just as the other links are.
                this.ViewData[@"lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;

                // Names the bulk Deactivate action, matching the redirect target, for this link.
                base.GetServiceActionConfiguration(new string[]
                {
                    @"VideoTutorialManagementBulkAction.Deactivate",
                },this._lnkDeactivateBoxLink);
            }
        }
    }
}
