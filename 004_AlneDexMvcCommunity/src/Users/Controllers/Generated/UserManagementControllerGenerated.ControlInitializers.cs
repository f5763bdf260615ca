/*
 * Builds, on first use, the "Views" sidebar of the user management page and a few neighbouring
 * elements: a table cell holding a link box, the perspective links in that box, a delete link and
 * a separator cell. Each initializer checks its backing field and, while it is still null, creates
 * the element and stores it in that field, so repeated calls return without rebuilding anything.
 * The cell initializer creates the box, and the box initializer creates its links, so calling the
 * cell initializer first builds the whole chain with parent references set. Link arguments and
 * ViewData entries are read from Model and written when each element is created.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <remarks>
    /// Controller name: UserManagement
    /// </remarks>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region Control Initializers

        /// <summary>
        /// Gets or creates instance of Element: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell  -> cell of row:tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The null check makes this idempotent: a second call leaves the existing cell, its
            // children and its parent untouched, even if the parent row field has since changed.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // The cell is assigned to its field before the child box is initialized, because
                // the box initializer reads this field for its ParentElement. ParentElement is
                // copied from the row field as it is now, so the row should be initialized first
                // or the cell keeps a null parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection is created fresh here, before any child is added, and is
                // not cleared again on later calls because of the guard above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Composite element defined: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders -> tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // Adds whatever the box field holds after initialization. If the box was built
                // earlier by a direct call, that same instance is added here, but its
                // ParentElement was fixed when it was created.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Gets or creates instance of Element: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders  -> boxSidebarDescriptor 
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Calling this before the cell initializer still creates the box, but with a null
            // ParentElement, and the guard keeps it that way afterwards.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The translation delegate ignores the folder name and wraps the folder label
                // unchanged, so a label such as "Active" is shown as "Active". HelpText and Title
                // start empty. ReleaseName is fixed to "Community" for this box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Users.UserManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    ReleaseName = "Community",
                    TranslatedTextFunction = delegate (string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); },
                };
                // All five links are created before any is added, because each Fields.Add below
                // passes a field that would still be null if its initializer had not run.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                InitializeLockedUsersPerspectiveBoxLinkElement();
                // Replaces the empty Title set in the initializer above, so the box is titled
                // "Views" once construction finishes.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The links appear in the box in the order they are added: Last Modified, All,
                // Active, Inactive, then Locked Users.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLockedUsersPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Gets or creates instance of Element: lnkLastModifiedPerspectiveBoxLink  -> boxSidebarDescriptor 
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // Guarded like the other initializers, so the link, its click trigger and its ViewData
            // entry are created once per controller instance.
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Last Modified" string.
                var textWrapper = new StringValueWrapper("Last Modified");
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when the link text is a format wrapper. It exposes the
                // format values to the client through a data attribute.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper sentence)
                {
                    // Each format value becomes an object with an empty ReleaseName and either the
                    // value or an empty string when the value has none. For example, values [x,
                    // none] become [{ReleaseName:"", Value:x}, {ReleaseName:"", Value:""}].
                    var values = new List<object>();
                    foreach (var value in sentence.Values)
                        values.Add(new
                        {
                            ReleaseName = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    // The list is serialized with the library's HTML-attribute helper and stored
                    // under "data-sentencevalues" on the link.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking issues an AJAX GET to the Folder action of UserManagement with the form
                // blocked, passing the current perspective, the init action and the folder name
                // "LastModified".
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new [] 
                    {
                        new MVCViewArgument()
                        {
                            // Model must already be set when this runs, because CurrentPerspective
                            // and InitAction are read here. Their ToString values are taken once
                            // at creation, and the null guard keeps them fixed for later calls on
                            // the same controller.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("LastModified"),
                        }
                    })
                });
                // The link is also published in ViewData under a key equal to its Id, so a view
                // can fetch it by that id.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                // The key follows the pattern controller, action, folder, matching the trigger
                // above: UserManagement, Folder and LastModified give
                // "UserManagement.Folder.LastModified". The key and the link are passed together
                // to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string>()
                {
                    "UserManagement.Folder.LastModified"
                }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Gets or creates instance of Element: lnkAllPerspectiveBoxLink  -> boxSidebarDescriptor 
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Same construction as the Last Modified link, differing only in the text "All Users",
            // the Id, the folder name "All" and the configuration key.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                var textWrapper = new StringValueWrapper("All Users");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The same format-value handling as above, applied to this link's text.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper sentence)
                {
                    var values = new List<object>();
                    foreach (var value in sentence.Values)
                        values.Add(new
                        {
                            ReleaseName = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The trigger is identical to the Last Modified one except that folderName is
                // "All". Perspective and initAction are again read once from Model at creation
                // time.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new [] 
                    {
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All"),
                        }
                    })
                });
                // Stored in ViewData under its Id, then configured with the key
                // "UserManagement.Folder.All".
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                GetServiceActionConfiguration(new List<string>()
                {
                    "UserManagement.Folder.All"
                }, _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Gets or creates instance of Element: lnkActivePerspectiveBoxLink  -> boxSidebarDescriptor 
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            // Same pattern again for the "Active" folder. The text, folder name and configuration
            // key all use "Active".
            if (_lnkActivePerspectiveBoxLink == null)
            {
                var textWrapper = new StringValueWrapper("Active");
                _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Serializes format values into "data-sentencevalues" only when the text is a
                // format wrapper, as for the other links.
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper sentence)
                {
                    var values = new List<object>();
                    foreach (var value in sentence.Values)
                        values.Add(new
                        {
                            ReleaseName = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // AJAX GET to UserManagement/Folder with folderName "Active", using the
                // perspective and init action captured from Model now.
                _lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new [] 
                    {
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Active"),
                        }
                    })
                });
                // Published in ViewData under its Id and configured with the key
                // "UserManagement.Folder.Active".
                ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
                GetServiceActionConfiguration(new List<string>()
                {
                    "UserManagement.Folder.Active"
                }, _lnkActivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Gets or creates instance of Element: lnkDeleteBoxLink
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // Unlike the perspective links, this link gets no ParentElement and is not added to
            // the folder box here. It is created, stored in its field and in ViewData, and
            // configured.
            if (_lnkDeleteBoxLink == null)
            {
                var textWrapper = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper sentence)
                {
                    var values = new List<object>();
                    foreach (var value in sentence.Values)
                        values.Add(new
                        {
                            ReleaseName = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // This uses a redirect trigger rather than an AJAX call. It targets the Delete
                // action of UserManagementBulkAction and gets a Controller reference itself, with
                // no verb, AJAX or form-blocking settings.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new [] 
                    {
                        new MVCViewArgument()
                        {
                            // prevCtxUrl and prevCtxLbl pass Model.CurrentUrl and
                            // Model.CurrentPageName as they are, without a new wrapper.
                            // Perspective and initAction are wrapped from their ToString values,
                            // as in the folder links.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        }
                    })
                });
                // Stored under its Id, so a view can place the link even though it is not part of
                // the box.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The configuration key names the bulk action controller and action,
                // "UserManagementBulkAction.Delete", with no folder part.
                GetServiceActionConfiguration(new List<string>()
                {
                    "UserManagementBulkAction.Delete"
                }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Gets or creates instance of Element: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1  -> cell of row:tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes -> cell of row:trRowBottom -> cell of table:tblMainTable
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // A second call does nothing once the separator cell exists.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // A narrow cell at 2% width with no children. Its parent is the same row as the
                // 32% folder cell, read from the row field at creation time.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

    #endregion
    }
}
