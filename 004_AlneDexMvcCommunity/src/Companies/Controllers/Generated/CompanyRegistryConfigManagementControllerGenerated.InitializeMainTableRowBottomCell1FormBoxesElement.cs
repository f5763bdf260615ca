/*
 * Builds, on first call, one layout row under the form table. The row has five cells: an Options
 * cell, a spacer, a Folders cell, a second spacer and a Tools cell.
 * InitializeMainTableRowBottomCell1FormBoxesElement drives the path: it creates the row, then
 * calls each cell initializer and appends the cell that initializer stored in its field. The
 * Options cell in turn builds a link-box widget holding Create, Activate, Deactivate and Delete
 * links, each wired to a redirect trigger and published in ViewData. Every initializer first
 * checks its own field for null, so a repeated call reuses what is already built while that field
 * stays set. Children read their parent's field as they are constructed, so a parent must be
 * assigned before its children's initializers run.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Attributes;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication.AA;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication.AM;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Entities.DML;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.UserInterface;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Base class for a controller with the <see cref="CompanyRegistryConfigManagementController"/> MVC controller as the model
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        
        /// <summary>
        /// Initializes default container row for boxes element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The null check makes the whole row build run at most once while the field stays set;
            // a second call leaves the existing row and its cells untouched.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // ParentElement reads the form table field at this moment, so the form table must
                // be initialized before this row or the row is linked to null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                // The cell collection is created before any cell initializer runs, because each
                // following pair of lines calls an initializer and then adds the field it set.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned above, which is what lets this cell take the
                // row as its ParentElement. Called on its own first, the cell would be parented to
                // null.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // Cells are added in call order, so the rendered order is Options, separator,
                // Folders, separator, Tools; moving a pair of lines here moves that cell in the
                // row.
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                // Each Add uses the cell field rather than a return value. An initializer that
                // leaves its field null therefore adds a null entry to Cells.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// Initializes box Options cell element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            // If the cell already exists the method returns without touching its child list, so
            // the Options widget is not added twice.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // The Options cell is 32% wide, the same as the Folders cell, with the separator
                // cells at 2%.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // ChildElements is replaced with a new empty collection before the widget is
                // added, so this cell ends up with exactly one child, the Options link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The widget initializer reads this cell's field as its ParentElement, so the cell
                // must be assigned above before this call.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Initializes Box Options element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // This guard also keeps the four links from being appended to Fields again if the
            // widget already exists.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty-string wrapper instance is shared by HelpText and Title. Only Title is
                // replaced later, so HelpText stays on this empty wrapper.
                StringValueWrapper boxOptionsTitle = new StringValueWrapper("");
                // The constructor argument joins the page path
                // Community.Companies.CompanyRegistryConfigManagement with the element Id, the
                // same pattern each link below uses.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = boxOptionsTitle,
                    Title = boxOptionsTitle
                };
                // All four link initializers run before any Fields.Add below, so each link field
                // is set by the time it is added. Each initializer is itself guarded, so links
                // already built elsewhere are reused.
                this.InitializeCreateBoxLinkElement();
                this.InitializeActivateBoxLinkElement();
                this.InitializeDeactivateBoxLinkElement();
                this.InitializeDeleteBoxLinkElement();
                // Title is replaced after construction with the "Options" text, while HelpText
                // keeps the empty wrapper passed in the initializer.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Fields is used without being assigned in this method. The links appear in the
                // order added: Create, Activate, Deactivate, Delete.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Initializes lnkCreateBoxLink element
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The guard keeps the link, its click trigger and its ViewData entry from being
            // created twice.
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "Create".
                StringValueWrapper linkText = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The delegate always yields false, so this link never opens in a new
                        // window whatever the model holds.
                        return false;
                    })
                };
                // The attribute block runs only when Text holds a StringFormatValueWrapper; for
                // any other wrapper type the link gets no data-sentencevalues attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueSentence = (_lnkCreateBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in valueSentence.Values)
                    {
                        // Each format value becomes an entry with an empty Type and its content.
                        // For values "A" and one without a value, the list is {Type "", Content
                        // "A"} then {Type "", Content ""}.
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Content = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper into a form suitable for an HTML
                    // attribute and stored under data-sentencevalues on the link.
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Create action of CompanyRegistryConfigEdit in this
                // controller's area. Unlike the three bulk links, it sends only the two
                // previous-context arguments.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    // prevCtxUrl and prevCtxLbl pass the current page URL and page
                                    // name from the model, giving the target action the page the
                                    // user came from.
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                }})
                });
                // The link is stored in ViewData under a key equal to its Id, so a view can fetch
                // it by that Id.
                this.ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The same controller-and-action pair used by the click trigger, joined with a
                // dot, is passed with the link to GetServiceActionConfiguration, after the trigger
                // and the ViewData entry are set.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigEdit.Create"}, _lnkCreateBoxLink);
            }
        }
        
        /// <summary>
        /// Initializes lnkActivateBoxLink element
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Same guarded pattern as the Create link; only the text, Id, target and arguments
            // differ.
            if (_lnkActivateBoxLink == null)
            {
                StringValueWrapper linkText = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        return false;
                    })
                };
                // As with Create, the sentence-values attribute is added only when Text is a
                // StringFormatValueWrapper.
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueSentence = (_lnkActivateBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in valueSentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Content = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                    }
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Activate targets the Activate action of
                // CompanyRegistryConfigManagementBulkAction. Besides the previous-context pair it
                // sends the model's current perspective and init action.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    // perspective and initAction are converted with ToString while
                                    // the link is built and wrapped as fixed strings, so they keep
                                    // the values the model had at initialization, not at click
                                    // time.
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                },
                                new MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                }})
                });
                // ViewData key matches the Id, "lnkActivateBoxLink".
                this.ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigManagementBulkAction.Activate"}, _lnkActivateBoxLink);
            }
        }
        
        /// <summary>
        /// Initializes lnkDeactivateBoxLink element
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            // Deactivate follows the Activate pattern, with "Deactivate" as its text and action
            // name.
            if (_lnkDeactivateBoxLink == null)
            {
                StringValueWrapper linkText = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        return false;
                    })
                };
                // Only a StringFormatValueWrapper Text yields the data-sentencevalues attribute;
                // values without a value contribute empty Content.
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueSentence = (_lnkDeactivateBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in valueSentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Content = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                    }
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The four arguments and their order match the Activate link: prevCtxUrl,
                // prevCtxLbl, perspective, initAction.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                },
                                new MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                }})
                });
                // Published in ViewData under its Id before the service action configuration call,
                // the same order the other links use.
                this.ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigManagementBulkAction.Deactivate"}, _lnkDeactivateBoxLink);
            }
        }
        
        /// <summary>
        /// Initializes lnkDeleteBoxLink element
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // Delete is the last link added to the Options widget and follows the same guarded
            // build as the other bulk links.
            if (_lnkDeleteBoxLink == null)
            {
                StringValueWrapper linkText = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // As for the other links, a constant false keeps Delete in the same
                        // window.
                        return false;
                    })
                };
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueSentence = (_lnkDeleteBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in valueSentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Content = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Delete redirects to the Delete action of
                // CompanyRegistryConfigManagementBulkAction. perspective and initAction are fixed
                // as strings now, as in the Activate link.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                },
                                new MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                }})
                });
                // The ViewData key equals the Id, so the view finds this link as
                // "lnkDeleteBoxLink".
                this.ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Initializes the first separator cell element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Separator cells are guarded like the others, so a repeat call keeps the existing
            // cell.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // This spacer cell is 2% wide and gets no ChildElements collection, unlike the
                // Options and Folders cells, so it carries no content.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        
        /// <summary>
        /// Initializes Box Folders cell element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The Folders cell repeats the Options cell pattern: guarded, parented to the row and
            // holding a single widget.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A fresh child collection is set before the widget initializer runs, so the cell
                // holds only the Folders element added below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // The Add uses the widget field after its initializer ran. That initializer reads
                // this cell's field as parent, which is why the cell was assigned first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
    }
}
