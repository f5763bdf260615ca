/*
 * Builds, on first request, the view elements of a row of boxes: the Create and Delete links, two
 * spacer cells, a folders box holding the LastModified and All perspective links, and a tools box.
 * Each initializer checks its backing field for null, creates the element once and stores it in
 * that shared field, so later calls reuse the same object. Container initializers first call their
 * children's initializers and then add the now-built child field, so one call on a cell builds its
 * whole subtree. Links are also put in ViewData under their id and passed with an action key to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Utils;

using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

using System.ServiceModel;

using Microsoft.CSharp.RuntimeBinder;


using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {

        /// <summary>
        /// Creates the Create link, which redirects to the HelpManagerEdit controller's Create
        /// action and passes the current page's URL and name as prevCtxUrl and prevCtxLbl. It reads
        /// Model, so the model must be set before it runs.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The null check makes the method idempotent: a second call keeps the first link and
            // its triggers, so nothing is added twice, and values taken from Model at the first
            // call stay as they were.
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label unless one is later replaced.
                StringValueWrapper defaultLabelWrapper = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Help.HelpManagerManagement.lnkCreateBoxLink")
                {
                    Controller = this,

                    Id = "lnkCreateBoxLink",

                    HelpText = defaultLabelWrapper,

                    Title = defaultLabelWrapper,

                    Text = defaultLabelWrapper,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute;
                // with any other kind of text wrapper Attributes is left as it is.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> _lnkCreateBoxLinkNodes = new List<object>();
                    foreach (IValueWrapper<string> arg in (_lnkCreateBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        // Each format value becomes a node with an empty Key, and a value that
                        // reports no content becomes an empty string rather than null; for the
                        // values "5" and one without a value the list is {Key "", Value "5"}, {Key
                        // "", Value ""}.
                        _lnkCreateBoxLinkNodes.Add(new { Key = "", Value = arg.HasValue ? arg.Value : "" });
                    }
                    // The node list is serialized by JsonHelper into a form meant for an HTML
                    // attribute, in the same order as the format values.
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkCreateBoxLinkNodes);
                }

                // The redirect trigger runs on click; AREA_NAME keeps the target in this
                // controller's area, while the controller name points at the edit controller.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,

                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerEdit",
                    ActionName = "Create",

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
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

                // Stores the link in the MVC ViewData dictionary so the view can look it up; the
                // key is the same text as the link's Id.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // The single action key follows the Controller.Action form of the redirect target
                // and is passed together with the link.
                this.GetServiceActionConfiguration(new[] { "HelpManagerEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Creates the Delete link, which redirects to the Delete action of the
        /// HelpManagerManagementBulkAction controller. Besides the prevCtxUrl and prevCtxLbl values
        /// it sends the current perspective and init action, so the target receives the state the
        /// page was using.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                StringValueWrapper defaultLabelWrapper = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Community.Help.HelpManagerManagement.lnkDeleteBoxLink")
                {
                    Controller = this,

                    Id = "lnkDeleteBoxLink",

                    HelpText = defaultLabelWrapper,

                    Title = defaultLabelWrapper,

                    Text = defaultLabelWrapper,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> _lnkDeleteBoxLinkNodes = new List<object>();
                    foreach (IValueWrapper<string> arg in (_lnkDeleteBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        _lnkDeleteBoxLinkNodes.Add(new { Key = "", Value = arg.HasValue ? arg.Value : "" });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkDeleteBoxLinkNodes);
                }

                // perspective and initAction are turned into strings with ToString here, at build
                // time; because the link is built only once, a later change to
                // Model.CurrentPerspective or Model.InitAction does not change the values this
                // link sends.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,

                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagementBulkAction",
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

                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

                // The key names the bulk action controller and its Delete action, matching the
                // redirect target above.
                this.GetServiceActionConfiguration(new[] { "HelpManagerManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Creates the first spacer cell of the boxes row, 2% wide and with no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement is read from the row field at this moment, so the row must already
                // be built for the cell to get its parent; otherwise it stays null, since this
                // method does not build the row.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",

                    Width = new System.Web.UI.WebControls.Unit("2%"),

                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32% folders cell and fills it with the folders box; together with the two 2%
        /// spacers and the 32% tools cell, the cells built here take 68% of the row width.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",

                    Width = new System.Web.UI.WebControls.Unit("32%"),

                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The box must be built before the Add below, because Add reads the field this
                // call fills; with the order swapped the cell would receive null on a first call.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // The child collection is created fresh in the initializer above, so after this
                // Add the folders box is the cell's only child.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);

            }
        }

        /// <summary>
        /// Creates the link box titled Views that lists the LastModified and All perspective links.
        /// Its parent is the folders cell field, which the folders cell initializer assigns before
        /// calling this method.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The empty label wrapper only serves as the initial HelpText and Title; the Title
                // is replaced with Views further down, so the box ends with an empty help text and
                // the title Views.
                StringValueWrapper defaultLabelWrapper = new StringValueWrapper("");
                // TranslatedTextFunction ignores the folder name and wraps the given label as is,
                // so a folder "All" with the label "All" is shown simply as "All".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Help.HelpManagerManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,

                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",

                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,

                    HelpText = defaultLabelWrapper,

                    Title = defaultLabelWrapper,

                    ReleaseName = "Community",

                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // Both links are built before their fields are added to Fields, LastModified first
                // and then All; if they were already built, the null checks keep the existing
                // instances, so the box holds the same link objects that ViewData holds.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();

                this.InitializeAllPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates the link that switches the list to the LastModified folder through an AJAX call
        /// instead of a page redirect.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                StringValueWrapper defaultLabelWrapper = new StringValueWrapper("Last Modified Help Managers");
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Help.HelpManagerManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,

                    Id = "lnkLastModifiedPerspectiveBoxLink",

                    HelpText = defaultLabelWrapper,

                    Title = defaultLabelWrapper,

                    Text = defaultLabelWrapper,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> _lnkLastModifiedPerspectiveBoxLinkNodes = new List<object>();
                    foreach (IValueWrapper<string> arg in (_lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        _lnkLastModifiedPerspectiveBoxLinkNodes.Add(new { Key = "", Value = arg.HasValue ? arg.Value : "" });
                    }
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkLastModifiedPerspectiveBoxLinkNodes);
                }

#line hidden
                // The trigger calls this same controller's Folder action with HTTP GET through
                // AJAX, with BlockForm set; it sends perspective and initAction as strings taken
                // from Model now, plus the fixed folder name LastModified. Lines between #line
                // hidden and #line default are hidden from the debugger.
                var __lnkLastModifiedPerspectiveBoxLinkCallAction0 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagement",

                    ActionName = "Folder",

                    UseAjax = true,

                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("LastModified")
                        }
                    )
                };
                // The trigger is built in a local first and then added to OnClick, so this method
                // gives the link exactly one click trigger.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(__lnkLastModifiedPerspectiveBoxLinkCallAction0);
#line default

                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

                // The key adds the folder name to Controller.Action, giving
                // HelpManagerManagement.Folder.LastModified, which keeps the two perspective links
                // apart even though both call Folder.
                this.GetServiceActionConfiguration(new[] { "HelpManagerManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Works like the LastModified link except for the label and the folder name All, which
        /// appears both in the Folder call and in the action key HelpManagerManagement.Folder.All.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                StringValueWrapper defaultLabelWrapper = new StringValueWrapper("All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Help.HelpManagerManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,

                    Id = "lnkAllPerspectiveBoxLink",

                    HelpText = defaultLabelWrapper,

                    Title = defaultLabelWrapper,

                    Text = defaultLabelWrapper,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> _lnkAllPerspectiveBoxLinkNodes = new List<object>();
                    foreach (IValueWrapper<string> arg in (_lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        _lnkAllPerspectiveBoxLinkNodes.Add(new { Key = "", Value = arg.HasValue ? arg.Value : "" });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkAllPerspectiveBoxLinkNodes);
                }

#line hidden
                // Only the folderName argument differs from the LastModified trigger, so it is the
                // only value that tells the Folder action which link was clicked.
                var __lnkAllPerspectiveBoxLinkCallAction0 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagement",

                    ActionName = "Folder",

                    UseAjax = true,

                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All")
                        }
                    )
                };
                _lnkAllPerspectiveBoxLink.OnClick.Add(__lnkAllPerspectiveBoxLinkCallAction0);
#line default

                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

                this.GetServiceActionConfiguration(new[] { "HelpManagerManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates the second 2% spacer cell; like the first, it takes its parent from the row
        /// field as it stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",

                    Width = new System.Web.UI.WebControls.Unit("2%"),

                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32% tools cell and fills it with the tools box, in the same build-then-add
        /// order as the folders cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",

                    Width = new System.Web.UI.WebControls.Unit("32%"),

                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The tools box is built before the Add so the field isn't null when it goes into
                // ChildElements.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);

            }
        }

        /// <summary>
        /// Creates the link box titled Tools; unlike the folders box it gets no
        /// TranslatedTextFunction and no fields here, so it starts empty.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                StringValueWrapper defaultLabelWrapper = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Help.HelpManagerManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,

                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",

                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,

                    HelpText = defaultLabelWrapper,

                    Title = defaultLabelWrapper,
                };

                // The initial empty Title is overwritten with Tools, while HelpText stays the
                // empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

    }
}
