/*
 * Builds the "boxes" row at the bottom of the email content management form table, along with the
 * link boxes and links inside it, and wires each link to the action it triggers. Every Initialize
 * method checks its backing field and returns at once if the field is already set. Otherwise it
 * creates the element, sets its Controller, Id and ParentElement, calls the initializers for its
 * children and adds those children to its own collection. A call to the row initializer therefore
 * builds the whole subtree depth first, and each child exists before its parent adds it. Each link
 * is also stored in ViewData under its id and registered with GetServiceActionConfiguration under
 * a service action key.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The null guard makes repeated calls do nothing, so the row is built once per
            // controller instance. Each child has its own guard, so if only this field is cleared,
            // the rebuild re-adds the existing cell instances instead of creating new ones.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // ParentElement reads the form table field as it stands when the row is built, so
                // the form table should be initialized before this method runs.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                };
                // The collection must exist before the Adds below. Each child initializer runs
                // just before its field is added, because Add reads that field. The order of the
                // Adds fixes the cell order: options, separator, folders, separator, tools.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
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

        /// <summary>
        /// Builds the cell holding the "Options" link box, at 32% width. The shown cells take 32% +
        /// 2% + 32% + 2% = 68% of the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // ChildElements is created here, before the box is built and added, because the
                // box initializer does not touch this collection.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the "Options" link box with the Create and Delete links as its fields, in that
        /// order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper serves as both HelpText and Title at construction. Title is replaced
                // after the links are built, so only HelpText keeps this wrapper.
                var _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptionsHelpText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Events.EmailContentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptionsHelpText,
                    Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptionsHelpText,
                };
                // Both links must be built before the Fields.Add calls, which read their backing
                // fields.
                InitializeCreateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }


        /// <summary>
        /// Builds the "Create" link, which redirects to the Create action of EmailContentEdit when
        /// clicked.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper supplies HelpText, Title and Text, so all three show "Create".
                var _lnkCreateBoxLinkText = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Events.EmailContentManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = _lnkCreateBoxLinkText,
                    Title = _lnkCreateBoxLinkText,
                    Text = _lnkCreateBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Runs only when Text is a format wrapper. Each of its Values becomes an entry
                // with an empty name, and a value with no HasValue becomes an empty string. For
                // example, Values of "A" and one unset value give two entries, "A" and "". The
                // list is serialized into the data-sentencevalues HTML attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper lnkCreateBoxLinkText = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var itmlnkCreateBoxLinkText in lnkCreateBoxLinkText.Values)
                    {
                        sentenceValues.Add(new { name = "", value = itmlnkCreateBoxLinkText.HasValue ? itmlnkCreateBoxLinkText.Value : string.Empty, });
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The redirect carries the current page URL and page name as prevCtxUrl and
                // prevCtxLbl. Both are read from Model when the link is first built.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection()
                   {
                       new MVCViewArgument()
                       {
                           Name = "prevCtxUrl",
                           Value = Model.CurrentUrl,
                       },
                       new MVCViewArgument()
                       {
                           Name = "prevCtxLbl",
                           Value = Model.CurrentPageName,
                       },
                   }
                });

                // Exposes the link to the view under its element id.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // Service Access configuration required for the element
                GetServiceActionConfiguration(new[] { "EmailContentEdit.Create" }, _lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the "Delete" link, which redirects to the Delete action of
        /// EmailContentManagementBulkAction with the page context and the current view state.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                // As with Create, one wrapper supplies HelpText, Title and Text.
                var _lnkDeleteBoxLinkText = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Community.Events.EmailContentManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = _lnkDeleteBoxLinkText,
                    Title = _lnkDeleteBoxLinkText,
                    Text = _lnkDeleteBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same sentence-values step as the Create link. It adds the attribute only when
                // Text is a format wrapper.
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper lnkDeleteBoxLinkText = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var itmlnkDeleteBoxLinkText in lnkDeleteBoxLinkText.Values)
                    {
                        sentenceValues.Add(new { name = "", value = itmlnkDeleteBoxLinkText.HasValue ? itmlnkDeleteBoxLinkText.Value : string.Empty, });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Adds perspective and initAction to the two page-context arguments. Both come
                // from ToString on the model values when the link is built. Because the null guard
                // stops later rebuilds, a later change to the model in the same controller
                // instance is not reflected in these arguments.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection()
                   {
                       new MVCViewArgument()
                       {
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
                       },
                   }
                });

                // Exposes the link to the view under its element id.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

                // Service Access configuration required for the element
                GetServiceActionConfiguration(new[] { "EmailContentManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }
        /// <summary>
        /// Builds the first 2%-wide separator cell. It has no child elements, and its ChildElements
        /// collection is never created here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Builds the cell holding the "Views" link box, at 32% width like the options cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // The collection is created before the box initializer runs, and the box is added
                // after it returns, as in the options cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the "Views" link box, whose fields are the Last Modified and Last Created
        /// perspective links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The shared wrapper sets HelpText and the first Title. Title is replaced with
                // "Views" once the links exist.
                var _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersHelpText = new StringValueWrapper("");
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so a
                // folder labelled "Recent" shows as "Recent". ReleaseName is fixed to "Community".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Events.EmailContentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersHelpText,
                    Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersHelpText,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // Both perspective links are built before being added as fields, Last Modified
                // first and then Last Created.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeLastCreatedPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastCreatedPerspectiveBoxLink);
            }
        }


        /// <summary>
        /// Builds the "Last Modified Content" link, which loads the LastModified folder of this
        /// same controller through Ajax.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // A single wrapper gives HelpText, Title and Text the same label.
                var _lnkLastModifiedPerspectiveBoxLinkText = new StringValueWrapper("Last Modified Content");
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Events.EmailContentManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = _lnkLastModifiedPerspectiveBoxLinkText,
                    Title = _lnkLastModifiedPerspectiveBoxLinkText,
                    Text = _lnkLastModifiedPerspectiveBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same sentence-values conversion as the other links. It applies only to a
                // format-wrapper Text.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper lnkLastModifiedPerspectiveBoxLinkText = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var itmlnkLastModifiedPerspectiveBoxLinkText in lnkLastModifiedPerspectiveBoxLinkText.Values)
                    {
                        sentenceValues.Add(new { name = "", value = itmlnkLastModifiedPerspectiveBoxLinkText.HasValue ? itmlnkLastModifiedPerspectiveBoxLinkText.Value : string.Empty, });
                    }
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Unlike the redirect links, this trigger calls the Folder action with an Ajax GET
                // and sets BlockForm.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The perspective and initAction arguments are converted with ToString
                            // at build time. folderName is the fixed string "LastModified", which
                            // selects the folder the action loads.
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
                        },
                    }
                });

                // Exposes the link to the view. The service action key registered next ends with
                // the folder name, ".Folder.LastModified", matching the folderName argument.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

                // Service Access configuration required for the element
                GetServiceActionConfiguration(new[] { "EmailContentManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

    }
}
