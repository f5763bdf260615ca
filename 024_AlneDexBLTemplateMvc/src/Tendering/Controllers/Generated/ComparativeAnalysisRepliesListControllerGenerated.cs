/*
 * Shows a read-only grid of the options for a comparative analysis, with a Close button, and loads
 * the rows from the tendering service. The View action stores its three identifiers in fields,
 * checks credits and a before-action hook, and then ViewInternal fills the model before it builds
 * any view elements. In InitModelInternal, FillInitModelRequestMessage copies the stored
 * identifiers into the request, and FillModel copies the response onto the model.
 * InitializeElements then builds a tree of form, table, rows, cells, grid and button. Each node's
 * initializer creates it only while its field is null and attaches it to its parent. Grid rows are
 * produced per option item by a row-creator delegate that calls one Initialize method per cell,
 * and each cell Id carries the row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.CommonMethods;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Web;
    using System.Web.Mvc;
    using System.Text;
    using System;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;

    /// <summary>
    ///This class is template with essential methods to handle ComparativeAnalysisRepliesList.View, (@see ComparativeAnalysisRepliesListController)
    ///</summary>
    public abstract partial class ComparativeAnalysisRepliesListControllerGenerated : BusinessLineControllerBase<ComparativeAnalysisRepliesListModel> {

        // READ ONLY CONSTANTS
        /// <summary>
        /// String containing the mvc area name.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// String containing the mvc controller name.
        /// </summary>
        private const string CONTROLLER_NAME = "ComparativeAnalysisRepliesList";
        /// <summary>
        /// String containing the mvc view name.
        /// </summary>
        private const string VIEW_NAME = "ComparativeAnalysisRepliesList";

        // VARIABLES DEFINITION
        private ComparativeAnalysisRepliesListPerspectiveEnum? _currentPerspective;

        // ELEMENTS DEFINITION
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each element field holds one node of the view tree. Its initializer sets it once,
        /// guarded by a null check, so repeated initialization reuses the same node instead of
        /// adding duplicates to the parent collections.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// The options grid. Its header columns are fixed at creation, while its rows are produced
        /// later by the RowCreator from the model's option items.
        /// </summary>
        protected MVCViewGrid _grdOptionsP2Gen;
        protected MVCViewTableRow _trRowButton;
        protected MVCViewTableCell _trRowButtonTdRBCell1;
        protected MVCViewDiv _trRowButtonTdRBCell1DivButtons;
        /// <summary>
        /// The only button on the page. It runs client-side script and does not post back to any
        /// action of this controller.
        /// </summary>
        protected MVCViewButton _btnCloseGen;

        // PARAMETERS     
        private string _viewRequestUniqueIdentifier;
        /// <summary>
        /// Together with the request identifier above, these hold the View action's arguments until
        /// FillInitModelRequestMessage copies them into the service request. The action must assign
        /// them before the model is initialized, or the request is sent with null identifiers.
        /// </summary>
        private string _viewComparativeAnalysisUniqueIdentifier;
        private string _viewLotUniqueIdentifier;


        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on first use and nothing
        /// here adds entries to it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Release name also passed as the last argument when a successful View is charged through
        /// CreditViewAction.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// View name used by every View(...) call in this controller to render the page, including
        /// the error paths of the View action.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code used as the prefix of the credit key charged after a successful View, and as
        /// the key for looking up the translated page title in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ComparativeAnalysisRepliesList";
            }
        }

        /// <summary>
        /// Lazily creates the list so callers never get null. The same list instance is returned on
        /// each call, and it stays empty unless a caller adds codes to it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Method for indicating upon which actions to not do access validation, may be overriden by controller which extends this one
        /// </summary>
        protected override Boolean DisableAccessValidation()
        {
            ///RETURN VALUE
            return true;
        }

        /// <summary> 
        /// Method for initializing the main frmMainForm element
        /// </summary> 
        public virtual void InitializeMainFormElement() {
            // The null guard makes this idempotent: a second call leaves the existing form, its
            // children and the ViewData entry untouched.
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement> {
                    }
                };
                // The table must be built before it is added; otherwise the Add would insert a
                // null child into the form.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Publishes the finished tree in ViewData under the key frmMainForm, so the
                // rendered view can reach it by that name.
                ViewData["frmMainForm"] = this._frmMainForm;
			}
        }

        /// <summary> 
        /// Method for initializing the childen element frmMainFormTblMainTable of element frmMainForm
        /// </summary> 
        public virtual void InitializeMainFormMainTableElement() {
            // The table takes the form as its ParentElement, so this initializer expects the form
            // field to be set already. Called on its own, the table's parent would be null.
            if (_frmMainFormTblMainTable == null) {
                _frmMainFormTblMainTable = new MVCViewTable {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    ParentElement = this._frmMainForm,
                    CssClass = "FormContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement> {
                    }
                };
                // Children are added in call order: the row holding the grid comes first and the
                // button row second, which fixes their order in the table.
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeRowButtonElement();
                _frmMainFormTblMainTable.ChildElements.Add(_trRowButton);
			}
        }

        /// <summary> 
        /// Method for initializing the childen element frmMainFormTblMainTableTrRow1 of element frmMainFormTblMainTable
        /// </summary> 
        public virtual void InitializeMainFormMainTableRow1Element() {
            // The row's parent is the main table, read from its field at creation, so the table
            // initializer must have run.
            if (_frmMainFormTblMainTableTrRow1 == null) {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    ParentElement = this._frmMainFormTblMainTable
                };
                // The cell collection has to exist before the cell is added to it. The row gets no
                // ChildElements and holds its content only through Cells.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
        }

        /// <summary> 
        /// Method for initializing the childen element frmMainFormTblMainTableTrRow1TdCell1 of element frmMainFormTblMainTableTrRow1
        /// </summary> 
        public virtual void InitializeMainFormMainTableRow1Cell1Element() {
            // This single cell is the container of the options grid and is its ParentElement.
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null) {
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement> {
                    }
                };
                // The grid is built inside this call, so the grid's ParentElement points at this
                // cell, which already exists.
                InitializeOptionsP2GenElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_grdOptionsP2Gen);
			}
        }

        /// <summary> 
        /// Method for initializing the element grdOptionsP2Gen
        /// </summary> 
        public virtual void InitializeOptionsP2GenElement() {
            // The guard means the header columns and row creator are configured once. A second
            // call keeps the grid bound to whatever Model.OptionsToShow was when it was first
            // built.
            if (_grdOptionsP2Gen == null) {
                // One empty wrapper serves as both HelpText and Title of the grid, so the grid
                // shows no tooltip text.
                StringValueWrapper vwHelpTextOptions = new StringValueWrapper(@"");
                // Create grid header and its columns
                _grdOptionsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ComparativeAnalysisRepliesList.grdOptionsP2Gen") {
                    Controller = this,
                    Id = "grdOptionsP2Gen",
                    ValueNode = () => { return Model.OptionsToShow; },
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1,
                    HelpText = vwHelpTextOptions,
                    Title = vwHelpTextOptions,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // Every header column sets DisplayOrderBy to false, so no column offers sorting.
                // Each header Id is matched by the HeaderId of the corresponding cell in every
                // row.
                MVCViewGridHeaderColumn colIncluded = new MVCViewGridHeaderColumn() {
                    Id = "grdOptionsP2Gen_thColIncluded",
                    Text = new StringValueWrapper(@""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                // Columns are added in display order: status, supplier, evaluation, type,
                // identifier, submitted, invited, global value.
                this._grdOptionsP2Gen.HeaderColumns.Add(colIncluded);
                MVCViewGridHeaderColumn colSupplier = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColSupplier1P2Gen@") {
                    Id = "grdOptionsP2Gen_thColSupplier",
                    Text = new StringValueWrapper(@"Supplier"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("35%")
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colSupplier);
                MVCViewGridHeaderColumn colEvaluation = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColEvaluation@") {
                    Id = "grdOptionsP2Gen_thColEvaluation",
                    Text = new StringValueWrapper(@"Evaluation"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colEvaluation);
                MVCViewGridHeaderColumn colType1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColType1P2Gen@") {
                    Id = "grdOptionsP2Gen_thColType",
                    Text = new StringValueWrapper(@"Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colType1);
                MVCViewGridHeaderColumn colReference = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColReference@") {
                    Id = "grdOptionsP2Gen_thColReference",
                    Text = new StringValueWrapper(@"Identifier"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colReference);
                MVCViewGridHeaderColumn colSubmitted = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColSubmitted@") {
                    Id = "grdOptionsP2Gen_thColSubmitted",
                    Text = new StringValueWrapper(@"Submitted"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("25%")
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colSubmitted);
                // The Invited header is shown only when MarketCode has a value that does not
                // contain the text Gov. For example, a code such as GovTenders hides it, an empty
                // MarketCode hides it, and a code without that substring shows it. The check is a
                // case-sensitive string Contains.
                MVCViewGridHeaderColumn colInvited = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColInvited@") {
                    Id = "grdOptionsP2Gen_thColInvited",
                    Text = new StringValueWrapper(@"Invited"),
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.MarketCode.HasValue && !Model.MarketCode.Value.Contains(@"Gov"); }),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colInvited);
                // Unlike the other columns, this one gets no explicit width.
                MVCViewGridHeaderColumn colGlobalValue = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisRepliesList.tdColGlobalValue@") {
                    Id = "grdOptionsP2Gen_thColGlobalValue",
                    Text = new StringValueWrapper(@"Global Value"),
                    DisplayOrderBy = false
                };
                this._grdOptionsP2Gen.HeaderColumns.Add(colGlobalValue);
                // Grid Rows
                MVCViewGridRowCreator<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode> gridRowCreatorOptions = new MVCViewGridRowCreator<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>((int rowIdxOptions, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item) => {
                    // The row takes the grid's own IsVisible wrapper, so hiding the grid also
                    // hides every row built here.
                    var grdOptionsRow = new MVCViewGridRow(this._grdOptionsP2Gen, rowIdxOptions){
                      Controller = this,
                      IsVisible = _grdOptionsP2Gen.IsVisible,
                    };
                    //Create Columns
                    MVCViewGridColumn thColIncludedtd = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColIncluded",
                        HeaderId = "grdOptionsP2Gen_thColIncluded",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // Column Ids are the same in every row, while the elements placed inside them
                    // get the row index appended, so element Ids stay unique across rows.
                    grdOptionsRow.Columns.Add(thColIncludedtd);
                    // Both the Included and Excluded spans go into the same cell; their opposite
                    // visibility conditions mean only one of them shows for a given IsIncluded
                    // value.
                    MVCViewSpan spnIncludedLb = InitializeIncludedElement(thColIncludedtd, item, rowIdxOptions);
                    thColIncludedtd.Elements.Add(spnIncludedLb);
                    MVCViewSpan spnExcludedLb = InitializeExcludedElement(thColIncludedtd, item, rowIdxOptions);
                    thColIncludedtd.Elements.Add(spnExcludedLb);
                    MVCViewGridColumn thColSupplier1td = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColSupplier",
                        HeaderId = "grdOptionsP2Gen_thColSupplier",
                        Width = new System.Web.UI.WebControls.Unit("35%")
                    };
                    grdOptionsRow.Columns.Add(thColSupplier1td);
                    // The supplier cell holds a content zone that renders a business card for the
                    // row's company, not plain text.
                    MVCViewContentZone tdColSupplier1P2GenSupplierBusinessCardCtz = InitializeColSupplier1P2GenSupplierBusinessCardElement(thColSupplier1td, item, rowIdxOptions);
                    thColSupplier1td.Elements.Add(tdColSupplier1P2GenSupplierBusinessCardCtz);
                    MVCViewGridColumn thColEvaluation1td = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColEvaluation",
                        HeaderId = "grdOptionsP2Gen_thColEvaluation",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    grdOptionsRow.Columns.Add(thColEvaluation1td);
                    // The evaluation span hides itself when the item has no SupplierEvaluation,
                    // leaving the cell empty.
                    MVCViewSpan tdColEvaluationColumnLabel = InitializeEvaluationLabelElement(thColEvaluation1td, item, rowIdxOptions);
                    thColEvaluation1td.Elements.Add(tdColEvaluationColumnLabel);
                    MVCViewGridColumn thColType1td = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColType",
                        HeaderId = "grdOptionsP2Gen_thColType",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    grdOptionsRow.Columns.Add(thColType1td);
                    // The four type labels are stacked in one cell, and each decides its own
                    // visibility from the item's flags. The conditions do not exclude each other,
                    // so more than one label can show in a row, or none.
                    MVCViewSpan tdColTypeColumnLabel = InitializeReply1GenElement(thColType1td, item, rowIdxOptions);
                    thColType1td.Elements.Add(tdColTypeColumnLabel);
                    MVCViewSpan tdColTypeColumnLabel6 = InitializeModifiedReply1GenElement(thColType1td, item, rowIdxOptions);
                    thColType1td.Elements.Add(tdColTypeColumnLabel6);
                    MVCViewSpan tdColTypeColumnLabel2 = InitializeCounterProposal1GenElement(thColType1td, item, rowIdxOptions);
                    thColType1td.Elements.Add(tdColTypeColumnLabel2);
                    MVCViewSpan tdColTypeColumnLabel4 = InitializeExternalProposal1GenElement(thColType1td, item, rowIdxOptions);
                    thColType1td.Elements.Add(tdColTypeColumnLabel4);
                    MVCViewGridColumn thColReferencetd = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColReference",
                        HeaderId = "grdOptionsP2Gen_thColReference",
                        Width = new System.Web.UI.WebControls.Unit("15%")
                    };
                    grdOptionsRow.Columns.Add(thColReferencetd);
                    // The identifier span has no visibility condition; when the item has no
                    // reference, its text is set to null.
                    MVCViewSpan tdColReferenceColumnLabel = InitializeReferenceElement(thColReferencetd, item, rowIdxOptions);
                    thColReferencetd.Elements.Add(tdColReferenceColumnLabel);
                    MVCViewGridColumn thColSubmittedtd = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColSubmitted",
                        HeaderId = "grdOptionsP2Gen_thColSubmitted",
                        Width = new System.Web.UI.WebControls.Unit("25%")
                    };
                    grdOptionsRow.Columns.Add(thColSubmittedtd);
                    // The submission date is shown in a disabled date-time box, so the cell is
                    // read-only even though it uses an input control.
                    MVCViewDateTimeBox tdColSubmittedColumnFormDateSentBox = InitializeDateSubmittedElement(thColSubmittedtd, item, rowIdxOptions);
                    thColSubmittedtd.Elements.Add(tdColSubmittedColumnFormDateSentBox);
                    MVCViewGridColumn thColInvitedtd = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColInvited",
                        HeaderId = "grdOptionsP2Gen_thColInvited",
                        Width = new System.Web.UI.WebControls.Unit("10%"),
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.MarketCode.HasValue && !Model.MarketCode.Value.Contains(@"Gov"); })
                    };
                    grdOptionsRow.Columns.Add(thColInvitedtd);
                    MVCViewSpan tdColInvitedColumnLabel = InitializeInvitedLabelElement(thColInvitedtd, item, rowIdxOptions);
                    thColInvitedtd.Elements.Add(tdColInvitedColumnLabel);
                    MVCViewGridColumn thColGlobalValuetd = new MVCViewGridColumn(grdOptionsRow) {
                        Id = "grdOptionsP2Gentd_thColGlobalValue",
                        HeaderId = "grdOptionsP2Gen_thColGlobalValue"
                    };
                    grdOptionsRow.Columns.Add(thColGlobalValuetd);
                    // The global value is shown in a disabled currency box, which keeps the cell
                    // read-only.
                    MvcViewCurrencyBox tdColGlobalValueColumnNumberBox = InitializeGlobalValueLabelElement(thColGlobalValuetd, item, rowIdxOptions);
                    thColGlobalValuetd.Elements.Add(tdColGlobalValueColumnNumberBox);
                    // The completed row is handed back to the grid's row creator, which owns the
                    // per-item iteration.
                    return grdOptionsRow;
                });
                // Model.OptionsToShow is read here, when the element is initialized, not when the
                // rows are rendered. This is why ViewInternal fills the model before
                // InitializeElements; otherwise the grid would bind to the unfilled collection.
                this._grdOptionsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode, GetOptions4ComparativeAnalysisQueryResultSetModel>(Model.OptionsToShow, gridRowCreatorOptions);
                // The node identifier is attached only when the collection exists and is enabled.
                // It is named after the grid Id, grdOptionsP2Gen, which links the model node to
                // this element.
                if(!ReferenceEquals(Model.OptionsToShow, null) && Model.OptionsToShow.IsEnabled){
                   Model.OptionsToShow.NodeId =  new MVCViewElementNodeIdentifier(Model.OptionsToShow) { Name = "grdOptionsP2Gen" };
                }
			}
        }
        /// <summary>
        /// The row's item is captured by the visibility lambda, so IsIncluded is read when
        /// visibility is evaluated rather than now. The span's Id carries the row index; for
        /// example, row 2 becomes spnIncluded_2.
        /// </summary>
        public virtual MVCViewSpan InitializeIncludedElement(MVCViewElement colIncludedColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbIncludedHelpText = new StringValueWrapper(@"Included");
            MVCViewSpan spnIncludedLb = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisRepliesList.spnIncluded@") {
                Controller = this,
                Id = String.Format("spnIncluded_{0}", rowIdxOptions),
                FontColor = @"#2FA6BF",
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.IsIncluded.Value; }),
                ParentElement = colIncludedColumn,
                HelpText = vwLbIncludedHelpText,
                Title = vwLbIncludedHelpText,
                Text = vwLbIncludedHelpText
            };
            // When the text is a format wrapper, each of its values is written into a JSON
            // data-sentencevalues attribute. DataValueType is left empty and missing values become
            // empty strings. For example, values "A" and a missing one become two entries with
            // Value "A" and Value "".
            if (spnIncludedLb.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnIncludedLb.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                // The serialized list is stored as an HTML attribute on the span, so any client
                // script that rebuilds the sentence can read it from the rendered markup.
                spnIncludedLb.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnIncludedLb;
        }
        /// <summary>
        /// This is the mirror of the Included span: it uses the same cell and the negated
        /// IsIncluded test. With IsIncluded true the Included label shows; with false this Excluded
        /// label shows.
        /// </summary>
        public virtual MVCViewSpan InitializeExcludedElement(MVCViewElement colIncludedColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbExcludedHelpText = new StringValueWrapper(@"Excluded");
            MVCViewSpan spnExcludedLb = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisRepliesList.spnExcluded@") {
                Controller = this,
                Id = String.Format("spnExcluded_{0}", rowIdxOptions),
                FontColor = @"#7E7E7E",
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return !item.Value.IsIncluded.Value; }),
                ParentElement = colIncludedColumn,
                HelpText = vwLbExcludedHelpText,
                Title = vwLbExcludedHelpText,
                Text = vwLbExcludedHelpText
            };
            // Same format-wrapper handling as the Included span, applied to the Excluded text.
            if (spnExcludedLb.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnExcludedLb.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnExcludedLb.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnExcludedLb;
        }
        /// <summary>
        /// Builds a content zone that renders the BusinessCard action of the company business-card
        /// MVC instance inside this row's supplier cell. The zone Id carries the row index, for
        /// example tdColSupplier1P2Gen_ctzSupplierBusinessCard_0 for the first row.
        /// </summary>
        public virtual MVCViewContentZone InitializeColSupplier1P2GenSupplierBusinessCardElement(MVCViewElement colSupplierColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            var ctzSupplierBusinessCard = new MVCViewContentZone {
                                 Controller = this,
                                 Id = String.Format("tdColSupplier1P2Gen_ctzSupplierBusinessCard_{0}", rowIdxOptions),
                                 ParentElement = colSupplierColumn,
                                 Mode = ContentZoneModeEnum.MVC,
                                 MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                                 ActionName = "BusinessCard",
                              };
            // Four named arguments go to the business card: the row's company code, the card type
            // from the model, and the current user's language and culture. The type comes from
            // SupplierBusinessCardName, which FillModel sets only when the service returns it.
            ctzSupplierBusinessCard.Arguments = new MVCViewArgumentCollection(
                                                  new MVCViewArgument {
                                                      Name = "code",
                                                      Value = item.Value.CompanyCode 
                                                  },
                                                  new MVCViewArgument {
                                                      Name = "type",
                                                      Value = Model.SupplierBusinessCardName 
                                                  },
                                                  new MVCViewArgument {
                                                      Name = "currentLanguage",
                                                      Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                                                  },
                                                  new MVCViewArgument {
                                                      Name = "currentCulture",
                                                      Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) 
                                                  });
            // Passes the business-card action key together with the zone to
            // GetServiceActionConfiguration before the zone is returned.
            GetServiceActionConfiguration(new List<string>{ @"CompanyBusinessCard.BusinessCard" }, ctzSupplierBusinessCard);
            return ctzSupplierBusinessCard;
        }
        /// <summary>
        /// The evaluation span binds SupplierEvaluation both as its value node and as its text. It
        /// is visible only when that evaluation has a value.
        /// </summary>
        public virtual MVCViewSpan InitializeEvaluationLabelElement(MVCViewElement colEvaluationColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            var spnEvaluationLabel = new MVCViewSpan {
                                 Controller = this,
                                 Id = String.Format("spnEvaluationLabel_{0}", rowIdxOptions),
                                 ValueNode = () => { return item.Value.SupplierEvaluation; },
                                 IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.SupplierEvaluation.HasValue; }),
                                 ParentElement = colEvaluationColumn
};
            // Text is set only when both the item and its evaluation have values; otherwise it is
            // null, which matches the case where the span is hidden.
            spnEvaluationLabel.Text = (item.HasValue && item.Value.SupplierEvaluation.HasValue)?item.Value.SupplierEvaluation:null;
            // Format-wrapper handling as in the other spans; it applies only if the evaluation
            // text is such a wrapper.
            if (spnEvaluationLabel.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnEvaluationLabel.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnEvaluationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The evaluation's node identifier takes the span's own Id, for example
            // spnEvaluationLabel_4, so the model node and the element share one name per row.
            if(item.HasValue && !ReferenceEquals(item.Value.SupplierEvaluation, null) && item.Value.SupplierEvaluation.IsEnabled){
               item.Value.SupplierEvaluation.NodeId =  new MVCViewElementNodeIdentifier(item.Value.SupplierEvaluation) { Name = String.Format("spnEvaluationLabel_{0}", rowIdxOptions) };
            }
            return spnEvaluationLabel;
        }
        /// <summary>
        /// The Standard label shows only for a reply analysis that is neither a counter proposal
        /// nor an external proposal. For example, flags true, false, false show it, while true,
        /// true, false hide it.
        /// </summary>
        public virtual MVCViewSpan InitializeReply1GenElement(MVCViewElement colTypeColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbTypeHelpText = new StringValueWrapper(@"Standard");
            // The double .Value first unwraps the flag's wrapper and then the nullable boolean
            // inside it, so each of the three flags must hold a value when visibility is
            // evaluated.
            MVCViewSpan spnReply1Gen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisRepliesList.spnReply1Gen@") {
                Controller = this,
                Id = String.Format("spnReply1Gen_{0}", rowIdxOptions),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.IsReplyAnalysis.Value.Value && !item.Value.IsCounterProposal.Value.Value && !item.Value.IsExternalProposal.Value.Value; }),
                ParentElement = colTypeColumn,
                HelpText = vwLbTypeHelpText,
                Title = vwLbTypeHelpText,
                Text = vwLbTypeHelpText
            };
            if (spnReply1Gen.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnReply1Gen.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnReply1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnReply1Gen;
        }
        /// <summary>
        /// The Modified Reply label depends only on IsComparativeAnalysis, so it can appear
        /// together with any of the other type labels.
        /// </summary>
        public virtual MVCViewSpan InitializeModifiedReply1GenElement(MVCViewElement colTypeColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbTypeHelpText = new StringValueWrapper(@"Modified Reply");
            // The Id pattern spnModifiedReply1Gen_ plus the row index keeps this label distinct
            // from the other three type labels in the same cell.
            MVCViewSpan spnModifiedReply1Gen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisRepliesList.spnModifiedReply1Gen@") {
                Controller = this,
                Id = String.Format("spnModifiedReply1Gen_{0}", rowIdxOptions),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.IsComparativeAnalysis.Value; }),
                ParentElement = colTypeColumn,
                HelpText = vwLbTypeHelpText,
                Title = vwLbTypeHelpText,
                Text = vwLbTypeHelpText
            };
            if (spnModifiedReply1Gen.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnModifiedReply1Gen.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnModifiedReply1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnModifiedReply1Gen;
        }
        /// <summary>
        /// The Counter Proposal label shows whenever IsCounterProposal is true, which is also one
        /// of the cases that hides the Standard label.
        /// </summary>
        public virtual MVCViewSpan InitializeCounterProposal1GenElement(MVCViewElement colTypeColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbTypeHelpText = new StringValueWrapper(@"Counter Proposal");
            MVCViewSpan spnCounterProposal1Gen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisRepliesList.spnCounterProposal1Gen@") {
                Controller = this,
                Id = String.Format("spnCounterProposal1Gen_{0}", rowIdxOptions),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.IsCounterProposal.Value; }),
                ParentElement = colTypeColumn,
                HelpText = vwLbTypeHelpText,
                Title = vwLbTypeHelpText,
                Text = vwLbTypeHelpText
            };
            if (spnCounterProposal1Gen.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnCounterProposal1Gen.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnCounterProposal1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnCounterProposal1Gen;
        }
        /// <summary>
        /// The External Proposal label shows whenever IsExternalProposal is true; that flag
        /// likewise hides the Standard label.
        /// </summary>
        public virtual MVCViewSpan InitializeExternalProposal1GenElement(MVCViewElement colTypeColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbTypeHelpText = new StringValueWrapper(@"External Proposal");
            MVCViewSpan spnExternalProposal1Gen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisRepliesList.spnExternalProposal1Gen@") {
                Controller = this,
                Id = String.Format("spnExternalProposal1Gen_{0}", rowIdxOptions),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.IsExternalProposal.Value; }),
                ParentElement = colTypeColumn,
                HelpText = vwLbTypeHelpText,
                Title = vwLbTypeHelpText,
                Text = vwLbTypeHelpText
            };
            if (spnExternalProposal1Gen.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnExternalProposal1Gen.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnExternalProposal1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnExternalProposal1Gen;
        }
        /// <summary>
        /// The reference span sets no value node or visibility, and its text comes from
        /// ReplyAnalysisReference. An item without a reference renders an empty span.
        /// </summary>
        public virtual MVCViewSpan InitializeReferenceElement(MVCViewElement colReferenceColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            MVCViewSpan spnReference = new MVCViewSpan {
                                 Controller = this,
                                 Id = String.Format("spnReference_{0}", rowIdxOptions),
                                 ParentElement = colReferenceColumn
};
            // Null text is used when the item or its reference has no value, so the span still
            // exists in the cell.
            spnReference.Text = (item.HasValue && item.Value.ReplyAnalysisReference.HasValue)?item.Value.ReplyAnalysisReference:null;
            if (spnReference.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnReference.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnReference;
        }
        /// <summary>
        /// The submission date box is disabled and uses the date-time text pattern. Its Value is
        /// set directly from the item at creation, and its ValueNode reads the same field later.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDateSubmittedElement(MVCViewElement colSubmittedColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwDtmbDateSubmittedHelpText = new StringValueWrapper(@"");
            var dtmbDateSubmitted = new MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisRepliesList.dtmbDateSubmitted@") {
                Controller = this,
                Id = String.Format("dtmbDateSubmitted_{0}", rowIdxOptions),
                Name = String.Format("dtmbDateSubmitted_{0}", rowIdxOptions),
                ValueNode = () => { return item.Value.ReplySubmissionDate; },
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.ReplySubmissionDate.HasValue; }),
                IsEnabled = false,
                ParentElement = colSubmittedColumn,
                HelpText = vwDtmbDateSubmittedHelpText,
                Title = vwDtmbDateSubmittedHelpText,
                Value = item.Value.ReplySubmissionDate,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTimeText
            };
            // Working-hours validation is computed once, when the box is created, from this
            // element and the key item_ReplySubmissionDate, and is stored as a fixed boolean
            // wrapper.
            dtmbDateSubmitted.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDateSubmitted, "item_ReplySubmissionDate"));
            // The node name includes a txt segment, for example dtmbDateSubmitted_txt_3 for row 3,
            // while the box Id is dtmbDateSubmitted_3.
            if (item.HasValue && !ReferenceEquals(item.Value.ReplySubmissionDate, null) && item.Value.ReplySubmissionDate.IsEnabled) {
               item.Value.ReplySubmissionDate.NodeId =  new MVCViewElementNodeIdentifier(item.Value.ReplySubmissionDate) { Name = String.Format("dtmbDateSubmitted_txt_{0}", rowIdxOptions) };
            }
            return dtmbDateSubmitted;
        }
        /// <summary>
        /// The invited span shows a translated Yes or No for DirectInvitation and hides itself when
        /// that value is missing.
        /// </summary>
        public virtual MVCViewSpan InitializeInvitedLabelElement(MVCViewElement colInvitedColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            var spnInvitedLabel = new MVCViewSpan {
                                 Controller = this,
                                 Id = String.Format("spnInvitedLabel_{0}", rowIdxOptions),
                                 ValueNode = () => { return item.Value.DirectInvitation; },
                                 IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.DirectInvitation.HasValue; }),
                                 ParentElement = colInvitedColumn
};
            // A true DirectInvitation gives the Global.Actions.Yes word with the default Yes,
            // false gives Global.Actions.No with the default No, and a missing item or value gives
            // null text.
            spnInvitedLabel.Text = (item.HasValue && item.Value.DirectInvitation.HasValue)?(item.Value.DirectInvitation.Value.Value?new TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Word, DefaultValue = new StringValueWrapper(@"Yes")}:new TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Word, DefaultValue = new StringValueWrapper(@"No")}):null;
            // The text here is a translator wrapper or null, so this block applies only if that
            // wrapper is also a format wrapper.
            if (spnInvitedLabel.Text is StringFormatValueWrapper) {
                var values = new List<Object>();
                var formatValue = spnInvitedLabel.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values) {
                    values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                }
                spnInvitedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The invitation node is named after the span Id, for example spnInvitedLabel_1, and
            // only while the node exists and is enabled.
            if(item.HasValue && !ReferenceEquals(item.Value.DirectInvitation, null) && item.Value.DirectInvitation.IsEnabled){
               item.Value.DirectInvitation.NodeId =  new MVCViewElementNodeIdentifier(item.Value.DirectInvitation) { Name = String.Format("spnInvitedLabel_{0}", rowIdxOptions) };
            }
            return spnInvitedLabel;
        }
        /// <summary>
        /// The global value is shown in a disabled currency box whose value, range and node name
        /// all come from the row's GlobalValue.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeGlobalValueLabelElement(MVCViewElement colGlobalValueColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper vwLbGlobalValueLabelHelpText = new StringValueWrapper(@"");
            var cbxGlobalValueLabel = new MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeAnalysisRepliesList.cbxGlobalValueLabel@") {
                Controller = this,
                Id = String.Format("cbxGlobalValueLabel_{0}", rowIdxOptions),
                Name = String.Format("cbxGlobalValueLabel_{0}", rowIdxOptions),
                ValueNode = () => { return item.Value.GlobalValue; },
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.GlobalValue.HasValue; }),
                IsEnabled = false,
                ParentElement = colGlobalValueColumn,
                HelpText = vwLbGlobalValueLabelHelpText,
                Title = vwLbGlobalValueLabelHelpText
            };
            // The value is assigned directly as well as through the ValueNode lambda above, which
            // reads it again when evaluated.
            cbxGlobalValueLabel.Value = item.Value.GlobalValue;
            // Minimum and maximum are copied only when the model field defines them; otherwise the
            // box keeps its own defaults.
            if ((item.Value.GlobalValue != null) && (item.Value.GlobalValue.MinValue != null) && (item.Value.GlobalValue.MinValue.HasValue)) {
                cbxGlobalValueLabel.MinValue = item.Value.GlobalValue.MinValue;
            }
            if ((item.Value.GlobalValue != null) && (item.Value.GlobalValue.MaxValue != null) && (item.Value.GlobalValue.MaxValue.HasValue)) {
                cbxGlobalValueLabel.MaxValue = item.Value.GlobalValue.MaxValue;
            }
            // The node identifier reuses the box's row-indexed Id, for example
            // cbxGlobalValueLabel_2.
            if (item.HasValue && !ReferenceEquals(item.Value.GlobalValue, null) && item.Value.GlobalValue.IsEnabled) {
               item.Value.GlobalValue.NodeId =  new MVCViewElementNodeIdentifier(item.Value.GlobalValue) { Name = String.Format("cbxGlobalValueLabel_{0}", rowIdxOptions) };
            }
            return cbxGlobalValueLabel;
        }        
        /// <summary> 
        /// Method for initializing the element trRowButton
        /// </summary> 
        public virtual void InitializeRowButtonElement() {
            // The button row is the second child of the main table, and its ParentElement is read
            // from the table field when it is created.
            if (_trRowButton == null) {
                _trRowButton = new MVCViewTableRow {
                    Controller = this,
                    Id = "trRowButton",
                    ParentElement = this._frmMainFormTblMainTable
                };
                // As with the first row, the cell collection must exist before the cell is added.
                _trRowButton.Cells = new MVCViewTableCellCollection();
                InitializeRowButtonRBCell1Element();
                _trRowButton.Cells.Add(_trRowButtonTdRBCell1);
			}
        }

        /// <summary> 
        /// Method for initializing the childen element trRowButtonTdRBCell1 of element trRowButton
        /// </summary> 
        public virtual void InitializeRowButtonRBCell1Element() {
            // This single cell holds only the div of buttons.
            if (_trRowButtonTdRBCell1 == null) {
                _trRowButtonTdRBCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "trRowButton_tdRBCell1",
                    ParentElement = this._trRowButton,
                    ChildElements = new MVCViewElementCollection<MVCViewElement> {
                    }
                };
                InitializeRowButtonRBCell1ButtonsElement();
                _trRowButtonTdRBCell1.ChildElements.Add(_trRowButtonTdRBCell1DivButtons);
			}
        }

        /// <summary> 
        /// Method for initializing the childen element trRowButtonTdRBCell1Buttons of element trRowButtonTdRBCell1
        /// </summary> 
        public virtual void InitializeRowButtonRBCell1ButtonsElement() {
            // The div groups the buttons under its CSS class; here it holds the Close button.
            if (_trRowButtonTdRBCell1DivButtons == null) {
                _trRowButtonTdRBCell1DivButtons = new MVCViewDiv {
                    Controller = this,
                    Id = "trRowButton_tdRBCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._trRowButtonTdRBCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement> {
                    }
                };
                InitializeCloseGenElement();
                _trRowButtonTdRBCell1DivButtons.ChildElements.Add(_btnCloseGen);
			}
        }

        /// <summary> 
        /// Method for initializing the element btnCloseGen
        /// </summary> 
        public virtual void InitializeCloseGenElement() {
            // The guard ensures the click trigger below is added once. A second call would
            // otherwise append a second window.close trigger to the same button.
            if (_btnCloseGen == null) {
                // One wrapper holding Close is used as text, help text and title.
                StringValueWrapper vwCancelHelpText = new StringValueWrapper(@"Close");
                _btnCloseGen = new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisRepliesList.btnCloseGen") {
                    Controller = this,
                    Id = "btnCloseGen",
                    ParentElement = this._trRowButtonTdRBCell1DivButtons,
                    HelpText = vwCancelHelpText,
                    Title = vwCancelHelpText,
                    Text = vwCancelHelpText
                };
                // Same format-wrapper handling as the grid spans, applied to the button text.
                if (_btnCloseGen.Text is StringFormatValueWrapper) {
                    var values = new List<Object>();
                    var formatValue = _btnCloseGen.Text as StringFormatValueWrapper;
                    foreach (var value in formatValue.Values) {
                        values.Add(new { DataValueType = "", Value = value.HasValue ? value.Value : "" });
                    }
                    _btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click runs the browser's window.close on the client, which closes the page's
                // window rather than calling an action.
                _btnCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"window.close"});
			}
        }

        /// <summary>
        /// Method for initializing all tree of MVCViewElements elements
        /// </summary>
        public override void InitializeElements() {
            // The base setup runs first, then the page tree is built, and only then the
            // OnAfterInitializeElements hook, so the hook can rely on the tree already existing.
            base.InitializeElements();
            // MAIN VIEW ELEMENTS
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Method for initializing the PlaceHolder element relative to the Perspective enum option
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element) {
             IValueWrapper<String> vwReturn = null;
             ComparativeAnalysisRepliesListPerspectiveEnum currentPerspectiveTmp = Model.CurrentPerspective;
            return vwReturn;
        }

        /// <summary>
        /// Method for initializing the PlaceHolder element default HelpText relative option
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key) {
            IValueWrapper<String> vwReturn = null;
             ComparativeAnalysisRepliesListPerspectiveEnum currentPerspectiveTmp = Model.CurrentPerspective;
            return vwReturn;
        }

        /// <summary>
        /// Method for initializing the PlaceHolder element defAult ToolTip relative to option
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key) {
            IValueWrapper<String> vwReturn = null;
             ComparativeAnalysisRepliesListPerspectiveEnum currentPerspectiveTmp = Model.CurrentPerspective;
            return vwReturn;
        }

        /// <summary>
        /// Method for cleaning all MVCViewElements
        /// </summary>
        protected virtual void CleanElements() {
            // Clearing these fields lets the initializers, whose guards test for null, create new
            // instances of these elements on their next call.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._trRowButton = null;
            this._trRowButtonTdRBCell1 = null;
            this._trRowButtonTdRBCell1DivButtons = null;
            this._btnCloseGen = null;
        }


        /// <summary>
        /// Method for initializing view model with default values while model is being created
        /// </summary>
        protected override void SetModelDefaultValues() {
        }

        /// <summary>
        /// Method for initializing view model with default values after model is created/loaded
        /// </summary>
        protected override void InitializeModelAttributes() {
        }

        /// <summary>
        /// Fill FormData from view form MainForm into View Model
        /// </summary>
        /// <param name="frmData">Model data from html form</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }


        private void MainFormExtensibleAttributesUpdate() {
        }

        #region VIEW

        /// <summary>
        /// The model is created for the View init action with the stored perspective, which may be
        /// null at this point.
        /// </summary>
        protected override ComparativeAnalysisRepliesListModel CreateModel() {
            return new ComparativeAnalysisRepliesListModel(ComparativeAnalysisRepliesListInitActionEnum.View, this._currentPerspective);
        }

        /// <summary>
        /// Action method for triggering action 'View' execution
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string requestUniqueIdentifier, string comparativeAnalysisUniqueIdentifier, string lotUniqueIdentifier) {
            // The arguments are stored before anything else because FillInitModelRequestMessage
            // reads these fields later, inside ViewInternal.
            this._viewRequestUniqueIdentifier = requestUniqueIdentifier;
            this._viewComparativeAnalysisUniqueIdentifier = comparativeAnalysisUniqueIdentifier;
            this._viewLotUniqueIdentifier = lotUniqueIdentifier;
            // With model storage enabled, a new model is created on every View call, so state from
            // an earlier request is not carried over.
            if(this.ModelStorageEnabled){
                this.BeforeModelInstanciation();
                // A missing perspective falls back to the enum's default value.
                this.Model = new ComparativeAnalysisRepliesListModel(ComparativeAnalysisRepliesListInitActionEnum.View, (ComparativeAnalysisRepliesListPerspectiveEnum)(this._currentPerspective.HasValue?this._currentPerspective.Value:default(ComparativeAnalysisRepliesListPerspectiveEnum)));
                this.AfterModelInstanciation();
                // Attributes are set, bound arguments processed, defaults applied and the context
                // URL updated, in that order, after the new model exists.
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // The result defaults to empty and stays empty for AJAX requests that fail the credit
            // check or the before-action hook.
            ActionResult retValue = new EmptyResult();
            // Credits are checked under the key ComparativeAnalysisRepliesList.View before any
            // work is done.
            if (HasCreditsToPerformAction(@"ComparativeAnalysisRepliesList.View")) {
                    if (this.ExecuteBeforeActionMetaAction(@"View"))
                    {
                    // The page is built only when the before-action hook allows it; the
                    // after-action hook runs right after, whatever ViewInternal returned.
                    retValue = ViewInternal();
                    this.ExecuteAfterActionMetaAction(@"View");
                        // The charge happens only when the action succeeded. Its key joins
                        // ScreenCode with .ComparativeAnalysisRepliesList.View, giving
                        // BusinessLine.Tendering.ComparativeAnalysisRepliesList.ComparativeAnalysisRepliesList.View.
                        if (IsActionSuccesful())
                        {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisRepliesList.View", "ComparativeAnalysisRepliesList", "BusinessLine");
                        }
                    }
                    else {
                        // On a refused hook, a message is added; a normal request then re-renders
                        // the page with the current model, without calling InitModel.
                        AddExecuteBeforeActionFailedMessage(@"View");
                        if (!Request.IsAjaxRequest()) {
                            InitializeElements();
                            retValue = View(this.ViewName, Model);
                        }
                    }
            }
            else {
                // On insufficient credits, the flow is the same as a refused hook: a message is
                // added, and only non-AJAX requests get the page.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    retValue = View(this.ViewName, Model);
                }
            }
            return retValue;
        }

        /// <summary>
        /// The model is filled before the elements because the grid binds to Model.OptionsToShow
        /// when it is initialized.
        /// </summary>
        protected virtual ActionResult ViewInternal() {
            InitModel();
            // If filling the model started a redirect, an empty result is returned and no view is
            // rendered.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            // Subclasses can set AvoidInitializingElements to render the view without building the
            // element tree or the view actions.
            if (!AvoidInitializingElements) {
                InitializeElements();
                InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Method for processing bound arguments from View action
        /// </summary>
        protected virtual void ProcessViewBoundArguments() {
        }

        /// <summary>
        /// Builds a relative link to this page that carries only the perspective. For the Default
        /// perspective this gives
        /// Tendering/ComparativeAnalysisRepliesList/View?Perspective=Default, since the enum is
        /// formatted by name.
        /// </summary>
        protected virtual String GetViewHyperLink() {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"Tendering/ComparativeAnalysisRepliesList/View");
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// A link is produced only for a model created by the View init action. With no model or
        /// another init action, the result is null.
        /// </summary>
        protected override String GetHyperLink() {
            String retValue = null;
            if ((this.Model != null) && ((this.Model.InitAction == ComparativeAnalysisRepliesListInitActionEnum.View))) {
                retValue = GetViewHyperLink();
            }
            return retValue;
        }

        /// <summary>
        /// Returns the same page id for the Default perspective and when there is no model. Any
        /// other perspective value yields null.
        /// </summary>
        protected override String GetPageId() {
            String retValue = null;
            if(this.Model != null){
                switch (this.Model.CurrentPerspective) {
                    case ComparativeAnalysisRepliesListPerspectiveEnum.Default:
                        retValue = "10003972";
                        break;
                }
            }else{
                retValue = "10003972";
            }
            return retValue;
        }

        /// <summary>
        /// Unlike the page id, no package id is returned when the model is null; only the Default
        /// perspective maps to a value.
        /// </summary>
        protected override String GetPackageId() {
            String retValue = null;
            if(this.Model != null){
                switch (this.Model.CurrentPerspective) {
                    case ComparativeAnalysisRepliesListPerspectiveEnum.Default:
                        retValue = "tendering.10003972";
                        break;
                }
            }
            return retValue;
        }
        #endregion VIEW

        #region OPTIONSORDERBY

        /// <summary>
        /// Action method for triggering action 'OptionsOrderBy' execution
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OptionsOrderBy(string columnId, string sort) {
            // Sorting requests are passed straight to an overridable method, so a subclass can add
            // ordering without changing the action.
            return OptionsOrderByInternal(columnId, sort);
        }

        // No column of the grid is ordered (each says DisplayOrderBy = false).
        protected virtual ActionResult OptionsOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion OPTIONSORDERBY



        /// <summary>
        /// When AvoidCallingInitTransaction is set, the service is not called and the page title is
        /// not set either.
        /// </summary>
        protected override void InitModelInternal() {
            if (!AvoidCallingInitTransaction)
            {

            InitComparativeAnalysisRepliesListModelResponseMessage resp = null;
            // The client is disposed when the using block ends. The response is kept in a local
            // variable so that FillModel runs after the client has been disposed.
            using (TenderingServiceClient client = new TenderingServiceClient()) {
                InitComparativeAnalysisRepliesListModelRequestMessage req = new InitComparativeAnalysisRepliesListModelRequestMessage(this.CurrentUserContext);
                FillInitModelRequestMessage(req);
                // The request carries the current user context, plus the identifiers added by
                // FillInitModelRequestMessage.
                resp = client.InitComparativeAnalysisRepliesListModel(req);
            }
            // The response is copied into the model before the title is set, so the model holds
            // the service data by the time elements are built.
            FillModel(resp);
                // The page title is the translated screen label for this screen code, with
                // Comparative Analysis Replies List as the default text.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Comparative Analysis Replies List"));
            }
        }

        /// <summary>
        /// Copies only the parts of the response that are present, and marks each copied value as
        /// its original value. A null or empty options list leaves the model's existing options
        /// unchanged.
        /// </summary>
        protected virtual void FillModel(InitComparativeAnalysisRepliesListModelResponseMessage resp) {
            if (resp.OptionsToShow != null && resp.OptionsToShow.Count > 0) {
                // TenderingModelsAdapter.Transform receives the current value together with the
                // response list, and its result replaces the value.
                this.Model.OptionsToShow.Value = TenderingModelsAdapter.Transform(this.Model.OptionsToShow.Value, resp.OptionsToShow);
                this.Model.OptionsToShow.OriginalValue = this.Model.OptionsToShow.Value;
            }
            // A null market code leaves the model value as it was, which then hides the Invited
            // column.
            if (resp.MarketCode != null) {
                this.Model.MarketCode.Value = resp.MarketCode;
                this.Model.MarketCode.OriginalValue = this.Model.MarketCode.Value;
            }
            if (resp.SupplierBusinessCardName != null) {
                this.Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                this.Model.SupplierBusinessCardName.OriginalValue = this.Model.SupplierBusinessCardName.Value;
            }
            // The after-fill hook runs once all present fields have been copied.
            base.OnAfterFillModel();
        }

        /// <summary>
        /// Identifiers are added only for the View init action. For any other init action the
        /// request goes out with just the user context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitComparativeAnalysisRepliesListModelRequestMessage req) {
            if ((this.Model.InitAction == ComparativeAnalysisRepliesListInitActionEnum.View)) {
                req.RequestUniqueIdentifier = this._viewRequestUniqueIdentifier;
                req.ComparativeAnalysisUniqueIdentifier = this._viewComparativeAnalysisUniqueIdentifier;
                req.LotUniqueIdentifier = this._viewLotUniqueIdentifier;
                // The init action is sent as its enum name, here View.
                req.ControllerInitActionName = ComparativeAnalysisRepliesListInitActionEnum.View.ToString();
            }
        }
    }
}
