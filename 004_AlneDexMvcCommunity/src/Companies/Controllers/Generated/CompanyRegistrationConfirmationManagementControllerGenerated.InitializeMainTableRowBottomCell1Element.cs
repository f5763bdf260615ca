/*
 * Builds, on first use, the bottom row's first cell of the main table on the company registration
 * confirmation management page: a cell holding a "LinksContainer" table whose single row has five
 * cells, the first of which carries an "Options" link box with Create, Activate, Deactivate and
 * Delete links. Each Initialize method creates its element only while its backing field is null,
 * sets ParentElement from the parent field assigned just before it, then calls the child
 * initializer and adds the child field to its own collection. Calling the outermost method once
 * therefore builds the whole subtree, and repeat calls change nothing. Each link gets a redirect
 * trigger carrying the current page context, is stored in ViewData under its Id and is passed to
 * GetServiceActionConfiguration with the action it targets.
 */
#pragma warning disable 0169,0108,0114,0184,1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using ST = Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MvcLib.Clients;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups;
    using Fenlalio.CommonLibrary.MvcLib.Tools;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;

    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // The null check lets this run more than once without rebuilding the cell or adding
            // its form table a second time.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // ParentElement takes whatever _tblMainTableTrRowBottom holds right now, so the
                // row must already be built or the cell is left with a null parent.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // The collection has to exist before the Add below, and the child initializer must
                // run first so the field passed to Add has been assigned.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        /// <summary>
        /// Builds the inner table that holds the link boxes, parented to the cell built just above
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // The same pattern as the cell: create the collection, build the child row, then
                // add it.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // Unlike the cell and table, the row keeps its children in a Cells collection rather
            // than in ChildElements.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Cells are built and added in pairs, and the order of these Add calls fixes the
                // column order: options, separator, folders, separator, tools.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // This cell is fixed at 32% of the row's width; the widths of the other four cells
                // are set in their own initializers.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper is shared by HelpText and Title; Title is replaced further
                // down, so the help text alone stays empty.
                var val1 = new StringValueWrapper("");
                // The constructor argument is the element Id prefixed with the dotted area,
                // section and page path, the same form each link uses for its own Id.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = val1,
                    Title = val1,
                };
                // The four link initializers must run before the Fields.Add calls, or those calls
                // would read fields that are still null.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                // Title is set only after the links are built, replacing the empty wrapper given
                // to the constructor.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");

                // Links are added in the order Create, Activate, Deactivate, Delete, and that
                // order is the order they hold in Fields.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }
        /// <summary>
        /// Builds the Create link, which opens the edit controller's Create action instead of a
        /// bulk action.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // Guarded like the container methods, so calling it again neither rebuilds the link
            // nor adds a second click trigger.
            if (this._lnkCreateBoxLink == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show the
                // same word.
                var val1 = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = val1,
                    Title = val1,
                    Text = val1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This block runs only when Text is a StringFormatValueWrapper. Each of its Values
                // becomes a pair with an empty key, and its value is an empty string when the item
                // has none. The list is then serialized into the data-sentencevalues attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var vvs = new List<object>();
                    var ss = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in ss.Values)
                    {
                        // For example, values "A" and an unset item give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        vvs.Add(new { key = "", value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty });
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vvs);
                }

                // Clicking redirects within AREA_NAME to
                // CompanyRegistrationConfirmationEdit.Create. prevCtxUrl and prevCtxLbl pass this
                // page's URL and name, taken from Model when the link is built, so Model must
                // already be set or this line throws.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    )
                });

                // Storing the link in ViewData under its Id lets the view find it by that key.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The action is named as "Controller.Action", the controller and action of the
                // OnClick trigger above.
                GetServiceActionConfiguration(new List<string> {
                    "CompanyRegistrationConfirmationEdit.Create"
                }, _lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Activate link, the first of three links that differ only in their text, Id,
        /// action name and ViewData key.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                // The text, title and help text all share this one wrapper, as with the Create
                // link.
                var val1 = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = val1,
                    Title = val1,
                    Text = val1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The same sentence-values step as in the Create link, keyed on this link's own
                // Text.
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var vvs = new List<object>();
                    var ss = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in ss.Values)
                    {
                        vvs.Add(new { key = "", value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty });
                    }
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vvs);
                }

                // Bulk links go to the BulkAction controller and add two arguments to the page
                // context: perspective and initAction, each turned into a string with ToString
                // when the link is built. A later change to Model does not reach a link that has
                // already been built.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    )
                });

                // The link is published in ViewData under its Id, as with the Create link.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // The name names the same controller and action as the trigger, which keeps the
                // two in step.
                GetServiceActionConfiguration(new List<string> {
                    "CompanyRegistrationConfirmationManagementBulkAction.Activate"
                }, _lnkActivateBoxLink);
            }
        }
        /// <summary>
        /// Same structure as Activate, targeting the Deactivate bulk action.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (this._lnkDeactivateBoxLink == null)
            {
                // Shared wrapper for text, title and help text, as in the other links.
                var val1 = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = val1,
                    Title = val1,
                    Text = val1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The same sentence-values step as in the other links.
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var vvs = new List<object>();
                    var ss = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in ss.Values)
                    {
                        vvs.Add(new { key = "", value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty });
                    }
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vvs);
                }

                // Passes the same four arguments as Activate, so the bulk action gets the return
                // URL, page label, perspective and init action.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    )
                });

                // The ViewData key again matches the link Id.
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                // The action name here must stay in step with the trigger's controller and action
                // above.
                GetServiceActionConfiguration(new List<string> {
                    "CompanyRegistrationConfirmationManagementBulkAction.Deactivate"
                }, _lnkDeactivateBoxLink);
            }
        }
        /// <summary>
        /// Same structure as Activate, targeting the Delete bulk action.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (this._lnkDeleteBoxLink == null)
            {
                // Shared wrapper for text, title and help text, as in the other links.
                var val1 = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = val1,
                    Title = val1,
                    Text = val1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The same sentence-values step as in the other links.
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var vvs = new List<object>();
                    var ss = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in ss.Values)
                    {
                        vvs.Add(new { key = "", value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vvs);
                }

                // The arguments match Activate and Deactivate, and only ActionName differs.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    )
                });

                // The ViewData key again matches the link Id.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The name matches this link's trigger, the bulk Delete action.
                GetServiceActionConfiguration(new List<string> {
                    "CompanyRegistrationConfirmationManagementBulkAction.Delete"
                }, _lnkDeleteBoxLink);
            }
        }
    }
}
#pragma warning restore 0169,0108,0114,0184,1591
