/*
 * Builds a server-side tree of view elements that lists the non-compliance entries held in an
 * opportunity detail model, and serves it through a GET action. The tree is built top-down:
 * InitializeElements calls InitializeMainFormElement, and each initializer creates its element
 * only when its field is still null, calls the initializer of its child, then adds that child. The
 * table at the bottom holds a fixed header row and a repeater. For each entry in
 * Model.AllNonCompliances, the repeater calls back into the per-row initializers, which build one
 * row with description, justification and user cells. The View action stores the requested item
 * id, applies it to the model and runs the before-action and after-action hooks around
 * ViewInternal, which builds the tree and renders it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {

    /// <summary>
    /// Abstract controller whose protected element fields form a single tree rooted at
    /// _frmMainForm. Each Initialize…Element method is virtual, so a subclass can replace one
    /// branch and still reuse the null-guarded chain above it.
    /// </summary>
    public abstract class ViewNonComplianceSupportControllerGenerated :  Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>  {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ViewNonComplianceSupport";
        /// <summary>
        /// Returned by ViewName and passed to every View(ViewName, Model) call in this class, so it
        /// decides which page renders the tree for both the normal and the failed-hook paths.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/OpportunityDetail/ViewNonComplianceSupportView.aspx";

        /// <summary>
        /// Each of these fields stays null until its initializer runs. A non-null value means the
        /// element is already built and attached to its parent, so later calls reuse it instead of
        /// creating a duplicate.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _trAllNonCompliancesRow;
        protected MVCViewTableCell _tdAllNonCompliancesCell;
        protected MVCViewFieldSet _fdsTableAllNonCompliances;
        protected MVCViewTable _fdsTableAllNonCompliancesTblDetailsRegion;
        protected MVCViewTableRow _fdsTableAllNonCompliancesTblDetailsRegionTrHeader;
        protected MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription;
        protected MVCViewSpan _spnDescriptionGen;
        protected MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes;
        protected MVCViewSpan _spnJustificationGen;
        protected MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol;
        protected MVCViewSpan _spnWhoAddedGen;
        /// <summary>
        /// Only the repeater itself is kept in a field. The rows it produces are built fresh by the
        /// per-row initializers for each item and are never stored on the controller.
        /// </summary>
        protected MVCViewRepeater _rptNonComplianceRepeater;

        /// <summary>
        /// Set by the View action from the query or route argument and read later by
        /// ProcessViewBoundArguments; it is null when the request carries no itemId.
        /// </summary>
        private long? _viewItemId;



        public override string ReleaseName {
            get { return "Community"; }
        }

        public override string AreaName {
            get { return AREA_NAME; }
        }

        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// This screen code is also the prefix of the sentence codes used by the form's own spans
        /// and fieldset, for example "Community.Tendering.ViewNonCompliance.spnDescriptionGen".
        /// </summary>
        public override string ScreenCode {
            get { return "Community.Tendering.ViewNonCompliance"; }
        }

        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Built on first call and cached for the lifetime of this controller instance. Every
            // later call returns the same list, which holds exactly one screen code.
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Tendering.OpportunityDetail");
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation() {
            return true;
        }

        #region Initialize elements

        /// <summary>
        /// Initializes the _frmMainForm element.
        /// </summary>
        /// <remarks>
        /// Primary form.
        /// </remarks>
        public virtual void InitializeMainFormElement() {
            // The null guard makes the call idempotent: a second call within the same instance
            // neither rebuilds the tree nor adds the table to the form twice. The form is created
            // before its child initializer runs so that the child can read it as ParentElement.
            if (_frmMainForm == null) {
                this._frmMainForm = new MVCViewForm {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The child initializer must run before the Add below; otherwise a null field
                // would be added as the form's child.
                this.InitializeRenderElementElement();
                this._frmMainForm.ChildElements.Add(this._tblRenderElement);

                // Set the element to MVC ViewData.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// Initializes the _tblRenderElement element.
        /// </summary>
        /// <remarks>
        /// Table in the main form.
        /// </remarks>
        public virtual void InitializeRenderElementElement() {
            if (_tblRenderElement == null) {
                // ParentElement reads _frmMainForm at this moment, so this method gives a
                // correctly parented table only when InitializeMainFormElement has already
                // assigned the form. Calling it on its own leaves the parent null.
                this._tblRenderElement = new MVCViewTable {
                    Controller = this,
                    Id = "tblRenderElement",
                    ParentElement = this._frmMainForm,
                    CssClass = "FormContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeRenderElementRow1Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Initializes the _tblRenderElementTrRow1 element.
        /// </summary>
        /// <remarks>
        /// TableRow.
        /// </remarks>
        public virtual void InitializeRenderElementRow1Element() {
            if (_tblRenderElementTrRow1 == null) {
                // Rows collect their cells in Cells rather than ChildElements, so cells are added
                // to that collection throughout this file.
                this._tblRenderElementTrRow1 = new MVCViewTableRow {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = this._tblRenderElement,
                    
                };
                this.InitializeRenderElementRow1Cell1Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Initializes the _tblRenderElementTrRow1TdCell1 element.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1Element() {
            if (_tblRenderElementTrRow1TdCell1 == null) {
                // A single cell spans the outer row and wraps the inner table that carries the
                // "Form" CSS class.
                this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeRenderElementRow1Cell1MainTableElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Initializes the _tblRenderElementTrRow1TdCell1TblMainTable element.
        /// </summary>
        /// <remarks>
        /// Table.
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement() {
            if (_tblRenderElementTrRow1TdCell1TblMainTable == null) {
                // Inner table, parented to the cell above. Its only child is the row that holds
                // the non-compliance fieldset.
                this._tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    ParentElement = this._tblRenderElementTrRow1TdCell1,
                    CssClass = "Form",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeAllNonCompliancesRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._trAllNonCompliancesRow);
            }
        }

        /// <summary>
        /// Initializes the _trAllNonCompliancesRow element.
        /// </summary>
        /// <remarks>
        /// TableRow.
        /// </remarks>
        public virtual void InitializeAllNonCompliancesRowElement() {
            if (_trAllNonCompliancesRow == null) {
                // This row's parent is the inner table, so the same ordering rule applies: the
                // inner table must exist before this runs.
                this._trAllNonCompliancesRow = new MVCViewTableRow {
                    Controller = this,
                    Id = "trAllNonCompliancesRow",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable
                };
                this.InitializeAllNonCompliancesCellElement();
                this._trAllNonCompliancesRow.Cells.Add(this._tdAllNonCompliancesCell);
            }
        }

        /// <summary>
        /// Initializes the _tdAllNonCompliancesCell element.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeAllNonCompliancesCellElement() {
            if (_tdAllNonCompliancesCell == null) {
                // The cell's single child is the fieldset. The fieldset initializer reads this
                // field as its parent, so the cell is created first.
                this._tdAllNonCompliancesCell = new MVCViewTableCell {
                    Controller = this,
                    Id = "tdAllNonCompliancesCell",
                    ParentElement = this._trAllNonCompliancesRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeTableAllNonCompliancesElement();
                this._tdAllNonCompliancesCell.ChildElements.Add(this._fdsTableAllNonCompliances);
            }
        }

        /// <summary>
        /// Initializes the _fdsTableAllNonCompliances element.
        /// </summary>
        /// <remarks>
        /// FieldSet.
        /// </remarks>
        public virtual void InitializeTableAllNonCompliancesElement() {
            if( _fdsTableAllNonCompliances == null ) {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same literal. The constructor argument and SentenceCode are two different
                // codes; only SentenceCode carries the ".ScreenElementHelpText" suffix.
                StringValueWrapper _tmp_fdsTableAllNonCompliances = new StringValueWrapper("All Non Compliances");
                this._fdsTableAllNonCompliances = new MVCViewFieldSet("Community.Tendering.ViewNonCompliance.fdsTableAllNonCompliances") {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances",
                    ParentElement = this._tdAllNonCompliancesCell,
                    HelpText = _tmp_fdsTableAllNonCompliances,
                    Title = _tmp_fdsTableAllNonCompliances,
                    Legend = _tmp_fdsTableAllNonCompliances,
                    SentenceCode = "Community.Tendering.ViewNonCompliance.fdsTableAllNonCompliances.ScreenElementHelpText",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeTableAllNonCompliancesDetailsRegionElement();
                this._fdsTableAllNonCompliances.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegion);
            }
        }

        /// <summary>
        /// Initializes the _fdsTableAllNonCompliancesTblDetailsRegion element.
        /// </summary>
        /// <remarks>
        /// Table.
        /// </remarks>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionElement() {
            if (_fdsTableAllNonCompliancesTblDetailsRegion == null) {
                // The details table is the common parent of the static header row and of the
                // repeater's generated rows.
                this._fdsTableAllNonCompliancesTblDetailsRegion = new MVCViewTable {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion",
                    ParentElement = this._fdsTableAllNonCompliances,
                    CssClass = "ListTable",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // AddAttributes is keyed by wrapped strings. This entry puts an inline width of
                // 100% on the rendered table in addition to its "ListTable" class.
                this._fdsTableAllNonCompliancesTblDetailsRegion.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%;");
                // The header row is added before the repeater, so the header sits ahead of the
                // generated rows in ChildElements. Swapping these two pairs would reorder them in
                // the table.
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderElement();
                this._fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader);
                this.InitializeNonComplianceRepeaterElement();
                this._fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(this._rptNonComplianceRepeater);
            }
        }

        /// <summary>
        /// Initializes the _fdsTableAllNonCompliancesTblDetailsRegionTrHeader element.
        /// </summary>
        /// <remarks>
        /// TableRow.
        /// </remarks>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderElement() {
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeader == null) {
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader = new MVCViewTableRow {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegion,
                    CssClass = "ListTableHeader"
                };
                // Header cells are added in the order Description, Justification, Who added.
                // InitializeNonComplianceRowElement adds the data cells in the matching order, so
                // a column change must be made in both places.
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol);
            }
        }
        /// <summary>
        /// Initializes the _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription element.
        /// </summary>
        /// <remarks>
        /// TableHeaderCell.
        /// </remarks>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement() {
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription == null) {
                // First header cell. Its only child is the "Description" caption span built by
                // InitializeDescriptionGenElement.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdDescription",
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeDescriptionGenElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements.Add(this._spnDescriptionGen);
            }
        }

        /// <summary>
        /// Initializes the _spnDescriptionGen element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_spnDescriptionGen == null)
            {
                // The caption is a fixed literal wrapper that is reused for HelpText, Title and
                // Text.
                StringValueWrapper _tmp_spnDescriptionGen = new StringValueWrapper("Description");
                this._spnDescriptionGen = new MVCViewSpan("Community.Tendering.ViewNonCompliance.spnDescriptionGen") {
                    Controller = this,
                    Id = "spnDescriptionGen",
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription,
                    HelpText = _tmp_spnDescriptionGen,
                    Title = _tmp_spnDescriptionGen,
                    Text = _tmp_spnDescriptionGen
                };

                // When Text is a format wrapper, each of its values becomes an object with an
                // empty SelectorPrefix and the value, or an empty string when unset. The list is
                // serialized into the data-sentencevalues attribute. For example, values "A" and
                // an unset one give [{SelectorPrefix:"",Value:"A"},{SelectorPrefix:"",Value:""}].
                if (this._spnDescriptionGen.Text is StringFormatValueWrapper)
                {
                    List<object> convertedValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        convertedValues.Add(new {
                            SelectorPrefix = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }

                    this._spnDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedValues);
                }
            }
        }

        /// <summary>
        /// Initializes the _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes element.
        /// </summary>
        /// <remarks>
        /// TableHeaderCell.
        /// </remarks>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement() {
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes == null) {
                // The second header cell is named Notes in code, but its caption span reads
                // "Justification"; the matching data column shows each item's Notes.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdNotes",
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeJustificationGenElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements.Add(this._spnJustificationGen);
            }
        }

        /// <summary>
        /// Initializes the _spnJustificationGen element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual void InitializeJustificationGenElement()
        {
            if (_spnJustificationGen == null)
            {
                // Same construction as the description caption: one literal wrapper shared by
                // HelpText, Title and Text, followed by the same format-wrapper check below.
                StringValueWrapper _tmp_spnJustificationGen = new StringValueWrapper("Justification");
                this._spnJustificationGen = new MVCViewSpan("Community.Tendering.ViewNonCompliance.spnJustificationGen") {
                    Controller = this,
                    Id = "spnJustificationGen",
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes,
                    HelpText = _tmp_spnJustificationGen,
                    Title = _tmp_spnJustificationGen,
                    Text = _tmp_spnJustificationGen
                };

                // Same conversion as in InitializeDescriptionGenElement. It adds the attribute
                // only when Text is a format wrapper.
                if (this._spnJustificationGen.Text is StringFormatValueWrapper)
                {
                    List<object> convertedValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnJustificationGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        convertedValues.Add(new {
                            SelectorPrefix = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }

                    this._spnJustificationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedValues);
                }
            }
        }

        /// <summary>
        /// Initializes the _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol element.
        /// </summary>
        /// <remarks>
        /// TableHeaderCell.
        /// </remarks>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement() {
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol == null) {
                // The 40% width is set only on this header cell. The per-row user cells set no
                // width, so the column width rests on this header.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdUserCol",
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader,
                    Width = new Unit("40%"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeWhoAddedGenElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements.Add(this._spnWhoAddedGen);
            }
        }

        /// <summary>
        /// Initializes the _spnWhoAddedGen element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual void InitializeWhoAddedGenElement()
        {
            if (_spnWhoAddedGen == null)
            {
                // Caption for the user column, built the same way as the other two header
                // captions.
                StringValueWrapper _tmp_spnWhoAddedGen = new StringValueWrapper("Who added");
                this._spnWhoAddedGen = new MVCViewSpan("Community.Tendering.ViewNonCompliance.spnWhoAddedGen") {
                    Controller = this,
                    Id = "spnWhoAddedGen",
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol,
                    HelpText = _tmp_spnWhoAddedGen,
                    Title = _tmp_spnWhoAddedGen,
                    Text = _tmp_spnWhoAddedGen
                };

                // Same format-wrapper conversion as the other caption spans. No attribute is added
                // for a plain string wrapper.
                if (this._spnWhoAddedGen.Text is StringFormatValueWrapper)
                {
                    List<object> convertedValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnWhoAddedGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        convertedValues.Add(new {
                            SelectorPrefix = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }

                    this._spnWhoAddedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedValues);
                }
            }
        }

        /// <summary>
        /// Initializes the _rptNonComplianceRepeater element.
        /// </summary>
        public virtual void InitializeNonComplianceRepeaterElement() {
            if (_rptNonComplianceRepeater == null) {
                // ValueNode is a lambda, so it reads Model.AllNonCompliances each time it is
                // evaluated. The element creator assigned below receives the node's value once,
                // when this method runs.
                this._rptNonComplianceRepeater = new MVCViewRepeater
                {
                    Controller = this,
                    Id = "rptNonComplianceRepeater",
                    ValueNode = () => this.Model.AllNonCompliances,
                    ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegion,

                    
                };

                // Per-row callback. It receives the row index and the item node, and returns a
                // repeater element that contains one element item, which in turn contains the
                // table row.
                var _tmp_rptNonComplianceRepeater_elementsCreator0 =
                    new MVCViewRepeaterElementCreator<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>(
                        (int rowIdxNonCompliance, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item) => {
                            MVCViewRepeaterElement repeaterElem = new MVCViewRepeaterElement(_rptNonComplianceRepeater,rowIdxNonCompliance,null){
                                Controller = this,
                            };

                            MVCViewRepeaterElementItem repeaterElemItem = new MVCViewRepeaterElementItem(repeaterElem,null){
                                ParentElement = repeaterElem
                            };

                            // The element item is attached before the row is built, and the row is
                            // parented to the item rather than directly to the repeater.
                            repeaterElem.Items.Add(repeaterElemItem);

                            var repeaterMainRow = this.InitializeNonComplianceRowElement(repeaterElemItem, item, rowIdxNonCompliance);
                            repeaterElemItem.Elements.Add(repeaterMainRow);
                            return repeaterElem;
                        });
                
                // Pairs the collection node with the callback above in a creator typed on the item
                // node and item model types, and installs it on the repeater.
                _rptNonComplianceRepeater.ElementCreator =
                    new MVCViewRepeaterValueNodeElementsCreator<ProcedureBiddersRepliesListItemNonComplianceModelValueNode,
                        ProcedureBiddersRepliesListItemNonComplianceModel>(this.Model.AllNonCompliances,
                        _tmp_rptNonComplianceRepeater_elementsCreator0);

                // A node identifier is attached only when the collection node exists and is
                // enabled. Its Name is the same string as the repeater's Id.
                if (this.Model.AllNonCompliances != null && this.Model.AllNonCompliances.IsEnabled) {
                    MVCViewElementNodeIdentifier rptNonComplianceRepeaterNodeId = new MVCViewElementNodeIdentifier(this.Model.AllNonCompliances) { Name = "rptNonComplianceRepeater" };
                    this.Model.AllNonCompliances.NodeId = rptNonComplianceRepeaterNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the _trNonComplianceRow element.
        /// </summary>
        /// <remarks>
        /// TableRow.
        /// </remarks>
        public virtual MVCViewTableRow InitializeNonComplianceRowElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance) {
            // The row index is embedded in every Id built for this row. For index 2 the row is
            // "trNonComplianceRow_2" and its notes span is
            // "trNonComplianceRow_2_tdNotesCol_spnNotes". Ids stay distinct only while indexes are
            // distinct.
            var mainRow = new MVCViewTableRow {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}", rowIdxNonCompliance),
                Cells = new MVCViewTableCellCollection(),
                ParentElement = parent,
                
                CssClass = "ListTableRow"
            };

            // Cells are added as description, notes, user, matching the header row's column order.
            var descriptionColumn = InitializeNonComplianceRowDescriptionColElement(mainRow, item, rowIdxNonCompliance);
            mainRow.Cells.Add(descriptionColumn);
            var notesCol = InitializeNonComplianceRowNotesColElement(mainRow, item, rowIdxNonCompliance);
            mainRow.Cells.Add(notesCol);
            var userCol = InitializeNonComplianceRowUserColElement(mainRow, item, rowIdxNonCompliance);
            mainRow.Cells.Add(userCol);

            return mainRow;
        }

        /// <summary>
        /// Initializes the _tdNonComplianceRowDescriptionCol element.
        /// </summary>
        /// <remarks>
        /// TableDataCell.
        /// </remarks>
        public virtual MVCViewTableCell InitializeNonComplianceRowDescriptionColElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance) {
            // The description cell holds two spans. Their IsVisible delegates are complementary,
            // so each row shows either the type text or the free-text "other" description.
            var mainCol = new MVCViewTableCell{
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol", rowIdxNonCompliance),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            var descriptionGen = InitializeNonComplianceRowDescriptionColDescriptionElement(mainCol, item, rowIdxNonCompliance);
            mainCol.ChildElements.Add(descriptionGen);
            var otherDescriptionGen = InitializeNonComplianceRowDescriptionColOtherDescriptionElement(mainCol, item, rowIdxNonCompliance);
            mainCol.ChildElements.Add(otherDescriptionGen);
            return mainCol;
            
        }

        /// <summary>
        /// Initializes the _spnNonComplianceRowDescriptionColValue element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColDescriptionElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
            {
                // Called once per row, but AddIfNew keeps the shared type screen code from being
                // listed more than once.
                IncludedScreenCodes.AddIfNew("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceType");
                // The sentence code is the type screen code plus the enum value's ToString. A
                // value named X gives
                // "Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceType.X". This
                // line reads item.Value.NonComplianceType.Value without the HasValue checks used
                // further down.
                var spnNonComplianceRowDescriptionColValue = new MVCViewSpan("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceType." + item.Value.NonComplianceType.Value.ToString())
                {
                    Controller = this,
                    Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance),
                    ValueNode = () => item.Value.NonComplianceType,
                    IsVisible =
                        new DelegateValueWrapper<bool?>(
                            () => ProcedureBiddersRepliesListItemNonComplianceTypeDataContract.Other != item.Value.NonComplianceType.Value),
                    ParentElement = parent
                };


                // Text is null when the item or its type has no value; otherwise the type node
                // itself becomes the span's text.
                spnNonComplianceRowDescriptionColValue.Text =
                    (item.HasValue && item.Value.NonComplianceType.HasValue) ? item.Value.NonComplianceType : null;

                // Same format-wrapper-to-attribute conversion used by the header captions. It
                // applies only when the assigned node is a format wrapper.
                if (spnNonComplianceRowDescriptionColValue.Text is StringFormatValueWrapper)
                    {
                        List<object> convertedValues = new List<object>();
                        StringFormatValueWrapper wrapper =
                            spnNonComplianceRowDescriptionColValue.Text as StringFormatValueWrapper;
                        foreach (var value in wrapper.Values)
                        {
                            convertedValues.Add(new
                            {
                                SelectorPrefix = string.Empty,
                                Value = (value.HasValue ? value.Value : string.Empty)
                            });
                        }

                        spnNonComplianceRowDescriptionColValue.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(convertedValues);
                    }

                // The node identifier's Name repeats the span's Id. It is attached only when the
                // item has a value and the type node exists and is enabled.
                if (item.HasValue && item.Value.NonComplianceType != null && (item.Value.NonComplianceType.IsEnabled))
                {
                    MVCViewElementNodeIdentifier spnNonComplianceRowDescriptionColValueNodeId =
                        new MVCViewElementNodeIdentifier(item.Value.NonComplianceType)
                        {Name = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance)}
                    ;
                    item.Value.NonComplianceType.NodeId =
                        spnNonComplianceRowDescriptionColValueNodeId;
                }
                return spnNonComplianceRowDescriptionColValue;
            }

        /// <summary>
        /// Initializes the _spnNonComplianceRowDescriptionColValueOther element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColOtherDescriptionElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
            {
                // Unlike the type span, this one is constructed without a sentence code, so its
                // text comes only from the node assigned below.
                var spnNonComplianceRowDescriptionColValueOther = new MVCViewSpan
                {
                    Controller = this,
                    Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance),
                    ValueNode = () => item.Value.OtherNonCompliance,
                    IsVisible =
                        new DelegateValueWrapper<bool?>(
                            () => ProcedureBiddersRepliesListItemNonComplianceTypeDataContract.Other == item.Value.NonComplianceType.Value),
                    ParentElement = parent
                };

                // Null when the item or its OtherNonCompliance node has no value; otherwise the
                // node itself is the displayed text.
                spnNonComplianceRowDescriptionColValueOther.Text = (item.HasValue && item.Value.OtherNonCompliance.HasValue) ? item.Value.OtherNonCompliance : null;

                // Same format-wrapper conversion as the type span, applied to the free-text
                // "other" description.
                if (spnNonComplianceRowDescriptionColValueOther.Text is StringFormatValueWrapper)
                    {
                        List<object> convertedValues = new List<object>();
                        StringFormatValueWrapper wrapper =
                            spnNonComplianceRowDescriptionColValueOther.Text as StringFormatValueWrapper;
                        foreach (var value in wrapper.Values)
                        {
                            convertedValues.Add(new
                            {
                                SelectorPrefix = string.Empty,
                                Value = (value.HasValue ? value.Value : string.Empty)
                            });
                        }

                        spnNonComplianceRowDescriptionColValueOther.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(convertedValues);
                    }

                // Same node-identifier rule as the type span, using this span's Id pattern with
                // "spnOtherDescription".
                if (item.HasValue && item.Value.OtherNonCompliance != null && (item.Value.OtherNonCompliance.IsEnabled))
                {
                    MVCViewElementNodeIdentifier spnNonComplianceRowDescriptionColValueOtherNodeId =
                        new MVCViewElementNodeIdentifier(item.Value.OtherNonCompliance)
                        {
                            Name =
                                string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription",
                                    rowIdxNonCompliance)
                        };
                    item.Value.OtherNonCompliance.NodeId =
                        spnNonComplianceRowDescriptionColValueOtherNodeId;
                }
                return spnNonComplianceRowDescriptionColValueOther;
            }

        /// <summary>
        /// Initializes the _tdNonComplianceRowNotesCol element.
        /// </summary>
        /// <remarks>
        /// TableDataCell.
        /// </remarks>
        public virtual MVCViewTableCell InitializeNonComplianceRowNotesColElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance) {
            // The notes cell holds a single span. It has no visibility condition, so it renders
            // for every row.
            var mainCol = new MVCViewTableCell{
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdNotesCol", rowIdxNonCompliance),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            var notesElem = InitializeNonComplianceRowNotesColNotesElement(mainCol, item, rowIdxNonCompliance);
            mainCol.ChildElements.Add(notesElem);
            return mainCol;
            
        }

        /// <summary>
        /// Initializes the _spnNonComplianceRowNotesColValueNotes element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual MVCViewSpan InitializeNonComplianceRowNotesColNotesElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance) {
            // ValueNode reads item.Value.Notes lazily through the lambda. Text is assigned
            // separately below from the same node.
            var spnNonComplianceRowNotesColValueNotes= new MVCViewSpan{
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance),
                ValueNode = () => item.Value.Notes,
                ParentElement = parent
            };

            // Null when the item or its Notes node has no value, so an empty justification gives a
            // span with no text.
            spnNonComplianceRowNotesColValueNotes.Text = (item.HasValue && item.Value.Notes.HasValue) ? item.Value.Notes : null;
            // Same format-wrapper conversion as elsewhere: each value, or an empty string when
            // unset, is serialized into data-sentencevalues.
            if (spnNonComplianceRowNotesColValueNotes.Text is StringFormatValueWrapper) {
                List<object> convertedValues = new List<object>();
                StringFormatValueWrapper wrapper = spnNonComplianceRowNotesColValueNotes.Text as StringFormatValueWrapper;
                foreach(var value in wrapper.Values) {
                    convertedValues.Add(new { 
                        SelectorPrefix = string.Empty,
                        Value = (value.HasValue ? value.Value : string.Empty)
                    });
                }

                spnNonComplianceRowNotesColValueNotes.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedValues);
            }

            // The notes node gets an identifier named after this row's span Id only when it exists
            // and is enabled.
            if( item.HasValue && item.Value.Notes != null && (item.Value.Notes.IsEnabled) ) {
                MVCViewElementNodeIdentifier notesNodeId = new MVCViewElementNodeIdentifier(item.Value.Notes) { Name = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance) };
                item.Value.Notes.NodeId = notesNodeId;
            }
            return spnNonComplianceRowNotesColValueNotes;
        }

        /// <summary>
        /// Initializes the _tdNonComplianceRowUserCol element.
        /// </summary>
        /// <remarks>
        /// TableDataCell.
        /// </remarks>
        public virtual MVCViewTableCell InitializeNonComplianceRowUserColElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance) {
            // The user cell holds both the user business-card zone and the "System User" span.
            // Their visibility conditions are opposites, so exactly one shows per row.
            var mainCol = new MVCViewTableCell{
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdUserCol", rowIdxNonCompliance),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            var userCell = InitializeNonComplianceRowUserColUserImageElement(mainCol, item, rowIdxNonCompliance);
            mainCol.ChildElements.Add(userCell);
            var systemUserGen = InitializeSystemUserGenElement(mainCol, item, rowIdxNonCompliance);
            mainCol.ChildElements.Add(systemUserGen);
            return mainCol;
            
        }

        /// <summary>
        /// Initializes the _ctzNonComplianceRowUserColUserImage element.
        /// </summary>
        /// <remarks>
        /// ContentZone.
        /// </remarks>
        public virtual MVCViewContentZone InitializeNonComplianceRowUserColUserImageElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance) {
            // Shown only when the item has a UserCode. The zone renders the UserFullName action of
            // the user business card and passes it three named arguments.
            var ctzNonComplianceRowUserColUserImageElement = new MVCViewContentZone {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdUserCol_ctzUserImage", rowIdxNonCompliance),
                ParentElement = parent,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.UserCode.HasValue  ),
                Mode = ContentZoneModeEnum.MVC,
                MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard",
                ActionName = "UserFullName",
                Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "code", Value = item.Value.UserCode },
                        new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
                        new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
                    )
            };
            // Hands the "UserBusinessCard.UserFullName" action key and this zone to the base class
            // before the zone is returned to the cell.
            GetServiceActionConfiguration(new List<string> { "UserBusinessCard.UserFullName" }, ctzNonComplianceRowUserColUserImageElement);
            return ctzNonComplianceRowUserColUserImageElement;
        }

        /// <summary>
        /// Initializes the _spnSystemUserGen element.
        /// </summary>
        /// <remarks>
        /// Span.
        /// </remarks>
        public virtual MVCViewSpan InitializeSystemUserGenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            StringValueWrapper _tmp_spnSystemUserGenElement = new StringValueWrapper("System User");
            // Unlike the other per-row Ids, this one is not prefixed with the row Id: row 0 gives
            // "spnSystemUserGen_0".
            var spnSystemUserGenElement = new MVCViewSpan("Community.Tendering.ViewNonCompliance.spnSystemUserGen@")
            {
                Controller = this,
                Id = string.Format("spnSystemUserGen_{0}", rowIdxNonCompliance),
                IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.UserCode.HasValue),
                ParentElement = parent,
                HelpText = _tmp_spnSystemUserGenElement,
                Title = _tmp_spnSystemUserGenElement,
                Text = _tmp_spnSystemUserGenElement
            };

            // Same format-wrapper conversion as the header captions. The literal "System User"
            // wrapper does not trigger it as built here.
            if (spnSystemUserGenElement.Text is StringFormatValueWrapper)
            {
                List<object> convertedValues = new List<object>();
                StringFormatValueWrapper wrapper = spnSystemUserGenElement.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    convertedValues.Add(new
                    {
                        SelectorPrefix = string.Empty,
                        Value = (value.HasValue ? value.Value : string.Empty)
                    });
                }

                spnSystemUserGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedValues);
            }

            return spnSystemUserGenElement;
        }

        /// <summary>
        /// Initializes all visible elements on the page.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements(); // Initialize this element first and then all his children.

            // Initialize all elements.
            this.InitializeMainFormElement();

            // Runs only after the whole static tree exists, so an override can reach any element
            // field. The repeater rows are produced later by the creator callback.
            OnAfterInitializeElements();
        }

        #endregion

        #region Clean elements

        /// <summary>
        /// Cleans all elements on the page.
        /// </summary>
        protected virtual void CleanElements() {
            // Resets the listed fields so the next InitializeMainFormElement call rebuilds those
            // elements. Without this, the null guards keep returning the elements already built.
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTable = null;
            this._trAllNonCompliancesRow = null;
            this._tdAllNonCompliancesCell = null;
            this._fdsTableAllNonCompliances = null;
            this._fdsTableAllNonCompliancesTblDetailsRegion = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = null;
            this._spnDescriptionGen = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = null;
            this._spnJustificationGen = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = null;
            this._spnWhoAddedGen = null;

        }


        #endregion

        /// <summary>
        /// Each value is written only when it is still unset, so values already in the model are
        /// kept. Most display flags default to true; IsFromPublicArea and
        /// AllowVisitsToThePlaceOfWork default to false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!(this.Model.DisplayQuestionaire.HasValue))
            {
                this.Model.DisplayQuestionaire.Value = true;
            }
            if (!(this.Model.DisplayObjectOfTheContract.HasValue))
            {
                this.Model.DisplayObjectOfTheContract.Value = true;
            }
            if (!(this.Model.DisplayTypeOfContract.HasValue))
            {
                this.Model.DisplayTypeOfContract.Value = true;
            }
            if (!(this.Model.InterestedListToPublishPageNumber.HasValue))
            {
                // The page number starts at 0, while the start index set below starts at 1.
                this.Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if (!(this.Model.DisplayLegalFramework.HasValue))
            {
                this.Model.DisplayLegalFramework.Value = true;
            }
            if (!(this.Model.DisplayAwardInformation.HasValue))
            {
                this.Model.DisplayAwardInformation.Value = true;
            }
            if (!(this.Model.DisplayScheduling.HasValue))
            {
                this.Model.DisplayScheduling.Value = true;
            }
            if (!(this.Model.DisplayNationalPublishingDate.HasValue))
            {
                this.Model.DisplayNationalPublishingDate.Value = true;
            }
            if (!(this.Model.DisplayReplySubmissionDeadLineDate.HasValue))
            {
                this.Model.DisplayReplySubmissionDeadLineDate.Value = true;
            }
            if (!(this.Model.DisplayContractLocation.HasValue))
            {
                this.Model.DisplayContractLocation.Value = true;
            }
            if (!(this.Model.LoadAsyncCategoryDescriptionFromCache.HasValue))
            {
                this.Model.LoadAsyncCategoryDescriptionFromCache.Value = LoadCategoriesAsyncStateDataContract.ShouldLoadAsync;
            }
            if (!(this.Model.DisplayBasePrice.HasValue))
            {
                this.Model.DisplayBasePrice.Value = true;
            }
            if (!(this.Model.DisplayCPVCategory.HasValue))
            {
                this.Model.DisplayCPVCategory.Value = true;
            }
            if (!(this.Model.DisplayBuyerName.HasValue))
            {
                this.Model.DisplayBuyerName.Value = true;
            }
            if (!(this.Model.DisplayRequestReference.HasValue))
            {
                this.Model.DisplayRequestReference.Value = true;
            }
            if (!(this.Model.DisplaySummaryInformation.HasValue))
            {
                this.Model.DisplaySummaryInformation.Value = true;
            }
            if (!(this.Model.DisplayRequestName.HasValue))
            {
                this.Model.DisplayRequestName.Value = true;
            }
            if (!(this.Model.IsFromPublicArea.HasValue))
            {
                this.Model.IsFromPublicArea.Value = false;
            }
            if (!(this.Model.DisplayContractDocuments.HasValue))
            {
                this.Model.DisplayContractDocuments.Value = true;
            }
            if (!(this.Model.DisplayProcedureType.HasValue))
            {
                this.Model.DisplayProcedureType.Value = true;
            }
            if (!(this.Model.DisplayRequestDescription.HasValue))
            {
                this.Model.DisplayRequestDescription.Value = true;
            }
            if (!(this.Model.InterestedListToPublishStartIdx.HasValue))
            {
                this.Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if (!(this.Model.InterestedListToPublishEndIdx.HasValue))
            {
                // Read from the DefaultGridDatasourceSize app setting with int.Parse, which throws
                // when the setting is missing or not an integer. A value of "50" gives an
                // interested-list range of 1 to 50 with the start index above.
                this.Model.InterestedListToPublishEndIdx.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!(this.Model.AllowVisitsToThePlaceOfWork.HasValue))
            {
                this.Model.AllowVisitsToThePlaceOfWork.Value = false;
            }
            if (!(this.Model.DisplayRequestPublishDate.HasValue))
            {
                this.Model.DisplayRequestPublishDate.Value = true;
            }
        }

        /// <summary>
        /// Unlike SetModelDefaultValues, these assignments are unconditional. Each call replaces
        /// the document model and the commercial-agreement node with new instances, and then
        /// initializes the node's child nodes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            this.Model.BuyerDossierCommercialAgreements.Value = new NodeBase<CommercialAgreementItemModelValueNode>();
            this.Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes();
        }


        
        
        #region MainForm

        /// <summary>
        /// Left empty, so no posted form field is copied into the model by this class; a subclass
        /// override would have to do that.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {

        }


        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }

        #region Action bindings

        /// <summary>
        /// Only GET requests reach this action.
        /// </summary>
        [AcceptVerbs("GET")]
        #region AD_472
        public ActionResult View(long? itemId)
        #endregion
        {

            
            #region AD_473
            // Stored before any other step, because ProcessViewBoundArguments reads this field
            // rather than the parameter.
            _viewItemId = itemId;
            #endregion

            // Bound arguments are applied and the context url updated only when model storage is
            // enabled and there is a model to put them in.
            if (this.ModelStorageEnabled && Model != null)
            {
                ProcessViewBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With no model, the modal is closed before any hook runs or any element is built.
            if (Model == null)
            {
                return CloseModal();
            }

            // The default is an empty result. It is what an AJAX request gets back when the
            // before-action hook refuses: a message is added, but nothing is rendered.
            ActionResult result = new EmptyResult();
            // The after-action hook runs only when the before-action hook allowed the action and
            // ViewInternal has run.
            if (ExecuteBeforeActionMetaAction("View"))
            {
                result = ViewInternal();
                ExecuteAfterActionMetaAction("View");
            }
            else
            {
                // On refusal, a non-AJAX request still gets the full page. It builds the elements
                // but does not call InitializeViewActions, which ViewInternal does.
                AddExecuteBeforeActionFailedMessage("View");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes the view and sets the model to the ~/Areas/Tendering/Views/OpportunityDetail/ViewNonComplianceSupportView.aspx view.
        /// </summary>
        /// <remarks>
        /// This method cannot be called directly from the URL, because controller does not have action with this name.
        /// In order to enter in this view eather redirect from other action or popup modal window.
        /// </remarks>
        /// 
        #region AD_474
        protected virtual ActionResult ViewInternal()
        #endregion
        {
            // Elements are built before the view actions are set up, and both happen before the
            // view is rendered with the model.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets the selected item of the model from the bound view argument.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            // A null itemId sets SelectedItemId to null, so a request without the argument clears
            // any earlier selection in stored model state.
            this.Model.SelectedItemId.Value = _viewItemId;
        }

     #endregion

        #endregion

        /// <summary>
        /// Always reports true for this controller, matching its support-controller base class.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
