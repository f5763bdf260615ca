/*
 * Lazily builds part of a nested view-element tree for the team management page: the second
 * separator row of the middle form table, and the whole bottom row, which holds a links table of
 * boxes and narrow spacer cells. Each Initialize method creates its element only while its backing
 * field is null, sets Controller to this, an Id and a ParentElement, then runs each child's
 * initializer and adds the child field to a fresh collection. ParentElement is read from the
 * parent's field at the moment the child is created, so a parent must be initialized before its
 * children are. The "Views" box holds one "All Teams" link whose click calls the Folder action by
 * GET over Ajax; the link is also stored in ViewData and passed to the service-action
 * configuration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.SessionState;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        /// <summary>
        /// The null check makes this idempotent: a second call leaves the existing row untouched,
        /// so its cell is never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection is created before the child initializer runs; if it were skipped,
                // the Add below would have no collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the new cell's ParentElement
                // refers to this row. If the cell was built earlier by a direct call, that
                // existing instance is added here instead.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // This cell has no children or width; apart from its Id, it differs from other
                // cells only by its CssClass.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                // The bottom row is parented to the outer main table, so _tblMainTable should
                // already be built when this runs.
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };
                // Cells that hold content use ChildElements, while rows use Cells; both are
                // created empty and then filled by the child initializers.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // This inner table, styled with the LinksContainer class, wraps the single row of
                // link boxes.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = @"LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The five Add calls below fix the left-to-right order of the cells: options box,
                // spacer, folders box, spacer, tools box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                };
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
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Unit.Parse of "32%" yields a percentage unit. The two box cells set here take
                // 32% each and the two spacers 2% each, 68% in total.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = Unit.Parse(@"32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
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
                // A single wrapper built from an empty literal by implicit conversion is shared by
                // HelpText and Title until Title is replaced below.
                StringValueWrapper emptyString = @"";
                // The first constructor argument is a dotted key made from the business line,
                // controller name and element Id. The folders box and the link below follow the
                // same pattern.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget(@"BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = emptyString,
                    Title = emptyString,
                };
                // Title is overwritten after construction, so the empty Title set in the
                // initializer is only a placeholder.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // Spacer cells only reserve width and receive no child elements.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = Unit.Parse(@"2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = Unit.Parse(@"32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                StringValueWrapper emptyString = @"";
                // Unlike the options box, this box also sets ReleaseName and a translation
                // function that ignores folderName and returns the label unchanged; for example,
                // ("All", "All Teams") gives "All Teams".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget(@"BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    ReleaseName = @"BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // The link must exist before it is added to Fields below; otherwise a null field
                // would be added.
                InitializeAllPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(@"Views");
                // Because this whole block is guarded by the null check, the link is added to
                // Fields only once, even if the method is called again.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // Despite its name, this wrapper holds the visible label and is shared by
                // HelpText, Title and Text.
                StringValueWrapper emptyString = @"All Teams";
                _lnkAllPerspectiveBoxLink = new MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = @"lnkAllPerspectiveBoxLink",
                    HelpText = emptyString,
                    Title = emptyString,
                    Text = emptyString,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This runs only if the conversion from the string literal produced a format
                // wrapper. Each formatted value becomes an object with an empty css and its value,
                // or "" when it has none. For example, values ["A", none] give [{css:"",
                // value:"A"}, {css:"", value:""}], which are serialized into the
                // data-sentencevalues attribute.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var lnkAllPerspectiveBoxLinkSentenceElements = new System.Collections.Generic.List<object>();
                    var lnkAllPerspectiveBoxLinkSentenceValue = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var element in lnkAllPerspectiveBoxLinkSentenceValue.Values)
                    {
                        lnkAllPerspectiveBoxLinkSentenceElements.Add(new
                            {
                                css = "",
                                value = element.HasValue ? element.Value : "",
                            });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAllPerspectiveBoxLinkSentenceElements);
                }
                // On click, the trigger issues an Ajax GET to Folder on this controller within
                // AREA_NAME and blocks the form while the request runs.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureProfileAdminTeamManagement",
                    ActionName = @"Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument
                                {
                                    // Argument values are converted to strings with ToString when
                                    // the link is built, so they reflect the model's perspective
                                    // and init action at that moment and do not follow later
                                    // changes. Model must be non-null here, or the property access
                                    // throws.
                                    Name = @"perspective",
                                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                                },
                            new MVCViewArgument
                                {
                                    Name = @"initAction",
                                    Value = new StringValueWrapper(Model.InitAction.ToString()),
                                },
                            new MVCViewArgument
                                {
                                    Name = @"folderName",
                                    Value = new StringValueWrapper(@"All"),
                                },
                        }),
                });
                // The link is stored in ViewData under the same key as its Id.
                ViewData[@"lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // The single filter names controller, action and folder in dotted form; it is
                // passed together with the link so that configuration is applied to this element.
                string[] serviceActionConfigurationFilters = new string[]
                    {
                        @"ProcedureProfileAdminTeamManagement.Folder.All",
                    };
                GetServiceActionConfiguration(serviceActionConfigurationFilters, _lnkAllPerspectiveBoxLink);
            }
        }
    }
}
