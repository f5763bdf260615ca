/*
 * Lazily builds the view elements of a management screen: four action links (create, activate,
 * deactivate, delete) whose click triggers redirect to other controllers' actions, plus two table
 * cells, one of which holds a link box of four perspective links. Each initializer first checks
 * its backing field for null, so repeated calls on the same instance reuse the element built the
 * first time. Each action link is also stored in ViewData under its Id and passed, with its target
 * written as "Controller.Action", to GetServiceActionConfiguration. The box-folders cell calls the
 * box initializer, which calls the four perspective link initializers before adding their fields,
 * so those calls must come first. Trigger arguments are read from Model while the link is built,
 * so Model must be set before any of these methods runs.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated
    {
        #region Initialization

        /// <summary>
        /// Initializes the "CreateBoxLink" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The null check makes the method idempotent: once the link exists, later calls leave
            // it, its trigger and its ViewData entry untouched.
            if (_lnkCreateBoxLink == null)
            {
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same "Create" text.
                var createValueWrapper = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Advertising.SmartyTipManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = createValueWrapper,
                    Title = createValueWrapper,
                    Text = createValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when the link text is a format wrapper; it then exposes
                // the format values to the client as a data attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextFormatArguments = new List<object>();

                    var subwrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty key, and an unset value
                    // becomes an empty string, in the order of Values; e.g. values "3" and an
                    // unset one give [{key:"",value:"3"},{key:"",value:""}].
                    foreach (IValueWrapper<string> arg in subwrapper.Values)
                    {
                        linkTextFormatArguments.Add(new
                        {
                            key = "",
                            value = arg.HasValue ? arg.Value : ""
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string placed in
                    // the data-sentencevalues attribute, replacing any earlier value under that
                    // key.
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextFormatArguments);
                }

                // Clicking redirects to the Create action of SmartyTipEdit in this controller's
                // area, passing the current URL and page name as prevCtxUrl and prevCtxLbl.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Model.CurrentUrl and Model.CurrentPageName are passed as they are,
                            // while the bulk-action links below wrap ToString results; Model must
                            // therefore be available when this runs.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    })
                });
                // The ViewData key equals the link's Id, which lets the view look the element up
                // by that name.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The action name given here matches the trigger's ControllerName and ActionName,
                // in the form "SmartyTipEdit.Create".
                GetServiceActionConfiguration(new[] {
                    "SmartyTipEdit.Create"
                }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Initializes the "ActivateBoxLink" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Same lazy pattern as the create link; only the text, the target action and the extra
            // trigger arguments differ.
            if (_lnkActivateBoxLink == null)
            {
                var activateValueWrapper = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("Community.Advertising.SmartyTipManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = activateValueWrapper,
                    Title = activateValueWrapper,
                    Text = activateValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The format-argument step works exactly as in the create link.
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextFormatArguments = new List<object>();

                    var subwrapper = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in subwrapper.Values)
                    {
                        linkTextFormatArguments.Add(new
                        {
                            key = "",
                            value = arg.HasValue ? arg.Value : ""
                        });
                    }

                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextFormatArguments);
                }

                // Unlike the create link, the bulk-action trigger also sends perspective and
                // initAction, both turned into fixed strings by ToString at build time, so later
                // changes to Model are not reflected in an already built link.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // The first two arguments match the create link; the last two carry
                            // the screen's current perspective and init action.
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
                        }
                    })
                });
                // Stored in ViewData under its Id, as with the other action links.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // The configuration name matches the trigger target,
                // "SmartyTipManagementBulkAction.Activate".
                GetServiceActionConfiguration(new[] {
                    "SmartyTipManagementBulkAction.Activate"
                }, _lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Initializes the "DeactivateBoxLink" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            // Differs from the activate link only in its text and in targeting the Deactivate
            // action.
            if (_lnkDeactivateBoxLink == null)
            {
                var deactivateValueWrapper = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Advertising.SmartyTipManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = deactivateValueWrapper,
                    Title = deactivateValueWrapper,
                    Text = deactivateValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The format-argument step works exactly as in the create link.
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextFormatArguments = new List<object>();

                    var subwrapper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in subwrapper.Values)
                    {
                        linkTextFormatArguments.Add(new
                        {
                            key = "",
                            value = arg.HasValue ? arg.Value : ""
                        });
                    }

                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextFormatArguments);
                }

                // Sends the same four arguments as the activate link, with perspective and
                // initAction fixed as strings when the link is built.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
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
                        }
                    })
                });
                // Stored in ViewData under its Id, as with the other action links.
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                // The configuration name matches the trigger target,
                // "SmartyTipManagementBulkAction.Deactivate".
                GetServiceActionConfiguration(new[] {
                    "SmartyTipManagementBulkAction.Deactivate"
                }, _lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Initializes the "DeleteBoxLink" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // Differs from the other bulk-action links only in its text and in targeting the
            // Delete action.
            if (_lnkDeleteBoxLink == null)
            {
                var deleteValueWrapper = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Community.Advertising.SmartyTipManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = deleteValueWrapper,
                    Title = deleteValueWrapper,
                    Text = deleteValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The format-argument step works exactly as in the create link.
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextFormatArguments = new List<object>();

                    var subwrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in subwrapper.Values)
                    {
                        linkTextFormatArguments.Add(new
                        {
                            key = "",
                            value = arg.HasValue ? arg.Value : ""
                        });
                    }

                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextFormatArguments);
                }

                // Sends the same four arguments as the activate and deactivate links to the Delete
                // action.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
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
                        }
                    })
                });
                // Stored in ViewData under its Id, as with the other action links.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The configuration name matches the trigger target,
                // "SmartyTipManagementBulkAction.Delete".
                GetServiceActionConfiguration(new[] {
                    "SmartyTipManagementBulkAction.Delete"
                }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Initializes the "MainTable_trRow_tdCell1_tblForm_trBoxes_tdSeparatorCell1" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Built once; no child elements are attached to this cell here.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment; if the row has
                // not been initialized yet, the parent stays null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Initializes the "MainTable_trRow_tdCell1_tblForm_trBoxes_tdBoxFoldersCell" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // Built once; the cell owns the link box as its only child.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // The cell is 32% wide, and its parent is read from the row field when this runs,
                // as with the separator cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection is created before the box is built, so the Add call below
                // has a collection to add to.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call sets the box field that the next line adds; if the box already
                // existed, the call does nothing and the existing box is added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // Runs only on the branch that creates the cell, so the box is added to this cell
                // once.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Initializes the "BoxBoxFolders" element inside of SmartyTipManagement screen.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Built once; the perspective links are created and attached only on this first call.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The empty wrapper starts out shared by HelpText and Title; Title is replaced
                // further down, while HelpText stays empty.
                var emptyValueWrapper = new StringValueWrapper("");
                // The parent is the box-folders cell field, which the cell initializer assigns
                // before calling this method.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Advertising.SmartyTipManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
                };

                // The four perspective link initializers must run before the Fields.Add calls,
                // because those calls add the fields these initializers set.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                // This replaces the shared empty wrapper, so the box title reads "Views" while its
                // help text stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The order of these Add calls sets the order of the box's fields: last modified,
                // all, active, then inactive.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
            }
        }
        #endregion
    }
}
