/*
 * Lazily builds the lower form area of the page's main table. That area is one table holding one
 * row of five cells: an options box, a separator, a views box, a second separator and a tools
 * cell. Each Initialize method creates its element only while its field is still null, sets
 * ParentElement to an element built by an outer method, then initializes its children and adds
 * them. Outer methods must therefore run before inner ones, or a child records a null parent.
 * Links get click triggers built from Model values and are stored in ViewData under their Id.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Common.Constants;
using AlneDex.CommonBusiness.Mvc.ActionFilters;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Proxies;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Base;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        /// <summary>
        /// Entry point for this area. It sets the form-table field before building the row, so the
        /// row's ParentElement refers to this table rather than null. A second call does nothing,
        /// because the null check skips the whole body.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // ParentElement reads _tblMainTableTrRowBottomTdCell1, so that cell's own
                // Initialize method has to run first for the parent link to be set.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // If the row was already built by an earlier direct call, its Initialize returns
                // at once and that same instance is added here.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the single row of the form table. Cells render in the order they are added:
        /// options (32%), separator (2%), views (32%), separator (2%), tools. Changing the order of
        /// the Add calls changes the on-screen layout.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // Cells is created empty so that the Add calls below have a collection to fill.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Each cell is initialized and then appended right away. The Initialize call must
                // come first, or a null field would be added.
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
        /// Left cell, 32% wide. It holds the options link box as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // ChildElements is set here because, unlike the separator cells, this cell
                // receives a child just below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the options link box. Its only field is the delete link.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // HelpText and Title start as one shared empty wrapper.
                StringValueWrapper boxTitleAndHelp = new StringValueWrapper(string.Empty);
                // The constructor key joins the business-line, area and controller prefix with the
                // element Id, following the pattern of the other widgets in this file.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = boxTitleAndHelp,
                    Title = boxTitleAndHelp,
                };
                // The delete link must exist before it is added to Fields, so it is initialized
                // here, within the box's own construction.
                InitializeDeleteBoxLinkElement();
                // Title gets a new wrapper holding "Options". HelpText keeps the original empty
                // wrapper, so from here on the two no longer share one object.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Builds the Delete link and wires it to the bulk-action controller. It runs once per
        /// controller instance, because the null guard returns early after the first build.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show the
                // same "Delete" string.
                var linkTitleAndHelp = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = linkTitleAndHelp,
                    Title = linkTitleAndHelp,
                    Text = linkTitleAndHelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Only when Text is a format wrapper are its substituted values exported to the
                // client. Each value becomes a Key/Value pair with an empty key, and a value with
                // no HasValue becomes an empty string. For example, the values "x" and an unset
                // value serialize as [{Key:"",Value:"x"},{Key:"",Value:""}].
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The list is serialized through the HTML-attribute helper because it is
                    // written into the data-sentencevalues attribute of the rendered link.
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Delete action of
                // SupplierEvaluationManagementBulkAction in this area. prevCtxUrl and prevCtxLbl
                // pass on the current page's URL and name, which the target action can use to
                // refer back.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SupplierEvaluationManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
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
                    }),
                });
                // Storing the link under its Id lets the view look it up by the same name it
                // renders with.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The key "SupplierEvaluationManagementBulkAction.Delete" follows the
                // Controller.Action form and is passed together with the link itself.
                GetServiceActionConfiguration(new List<string>() { "SupplierEvaluationManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Spacer cell, 2% wide. It sets no ChildElements because nothing is ever added to it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Middle cell, 32% wide. It holds the views (folders) link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the views link box with two perspective links. Its structure mirrors the options
        /// box, plus a ReleaseName and a translation callback.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                StringValueWrapper boxTitleAndHelp = new StringValueWrapper(string.Empty);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = boxTitleAndHelp,
                    Title = boxTitleAndHelp,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Both perspective links are built before they are added, and each builds only
                // once because of its own null guard.
                InitializeLastModifiedSupplierEvaluationsPerspectiveBoxLinkElement();
                InitializeAllSupplierEvaluationsPerspectiveBoxLinkElement();
                // As in the options box, replacing Title leaves HelpText on the original empty
                // wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Fields order sets display order: "Last Modified" appears above "All".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllSupplierEvaluationsPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Last Modified Supplier Evaluations" link. Clicking it loads that folder
        /// through an Ajax GET instead of a full redirect.
        /// </summary>
        public virtual void InitializeLastModifiedSupplierEvaluationsPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink == null)
            {
                var linkTitleAndHelp = new StringValueWrapper("Last Modified Supplier Evaluations");
                _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink",
                    HelpText = linkTitleAndHelp,
                    Title = linkTitleAndHelp,
                    Text = linkTitleAndHelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This is the same sentence-values export as for the Delete link: format values
                // become empty-key pairs in data-sentencevalues.
                if (_lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The call goes to SupplierEvaluationManagement.Folder. UseAjax and Method = Get
                // make it an asynchronous GET request, and BlockForm is turned on while it runs.
                _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SupplierEvaluationManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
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
                            Value = new StringValueWrapper("LastModifiedSupplierEvaluations"),
                        }),
                });
                ViewData["lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink"] = _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink;
                // The configuration key adds the folder name as a third segment after
                // Controller.Action, which distinguishes this link from other links to the same
                // Folder action.
                GetServiceActionConfiguration(new List<string>() { "SupplierEvaluationManagement.Folder.LastModifiedSupplierEvaluations" }, _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink);
            }
        }
    }
}
