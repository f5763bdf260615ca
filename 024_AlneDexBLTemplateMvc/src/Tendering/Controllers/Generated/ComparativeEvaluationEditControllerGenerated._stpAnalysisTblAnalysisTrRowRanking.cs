using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Comparative Evaluation Edit Screen. This class is the <em>Generated Controller</em> for the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController" /> class.
    /// </summary>
    public abstract partial class ComparativeEvaluationEditControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<
            AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel
        > 
    {
        #region Variables
        #region MVCViewTableRow
        /// <summary>
        /// Table Row Variable <strong>stpAnalysis_tblAnalysis_trRowRanking</strong>
        /// Represents the TableRow Analysis Analysis Row Ranking <em>Row</em> Element.
        /// <para />This element is visible?: <strong>Yes</strong>
        /// <para />This element has an <strong>Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Label</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Text Span</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Value</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Tooltip</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Request Message Id</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Title</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Background Color</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrRowRanking;
        #endregion
        #region MVCViewTableCell
        /// <summary>
        /// Table Cell Variable <strong>stpAnalysis_tblAnalysis_trRowRanking_tdCell1</strong>
        /// Represents the TR Cell <em>Analysis Ranking</em> Element.
        /// <para />This element is visible?: <strong>Yes</strong>
        /// <para />This element has an <strong>Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Label</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Text Span</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Value</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Tooltip</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Request Message Id</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Title</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Background Color</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrRowRankingTdCell1;
        #endregion
        #region MVCViewFieldSet
        /// <summary>
        /// Field Set Variable <strong>fdsRankRegion</strong>
        /// Represents the FieldSet <em>Ranking</em> Element.
        /// <para />This element has a <strong>Title</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Legend</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Help Text</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Destination</strong> target?: <strong>No</strong>
        /// <para />This element has a <strong>View State Nodes</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        protected MVCViewFieldSet _fdsRankRegion;
        #endregion
        #region MVCViewGrid
        /// <summary>
        /// Grid Variable <strong>grdRankTable</strong>
        /// Represents the Grid <em>Rank Evaluation</em> Element.
        /// <para />This element has a <strong>Title</strong>?: <strong>Yes</strong>
        /// <para />This element has an <strong>OnBeforeExecute</strong> event?: <strong>No</strong>
        /// <para />This element is selectable? <strong>No</strong>
        /// <para />This element has a custom row selection method? <strong>No</strong>
        /// <para />This element has a <strong>Help Text</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Destination</strong> target?: <strong>No</strong>
        /// <para />This element has a <strong>DataSource</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>View State Nodes</strong>?: <strong>Yes</strong>
        /// <para />This element has <strong>Sorting</strong> enabled?: <strong>No</strong>
        /// <para />This element will add an item <strong>First</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        protected MVCViewGrid _grdRankTable;
        #endregion
        #endregion
        #region Elements Initialization

        #region AnalysisAnalysisRowRankingCell1
        /// <summary>
        /// Method to initialize the <see cref="MVCViewTableCell"/> <em>TableCell Analysis</em> (<see href="_stpAnalysisTblAnalysisTrRowRankingTdCell1" /> of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController"/>.
        /// <para />This element is visible?: <strong>Yes</strong>
        /// <para />This element has an <strong>Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Label</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Text Span</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Value</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Tooltip</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Request Message Id</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Title</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Background Color</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        public virtual void InitializeAnalysisAnalysisRowRankingCell1Element() 
        {
            #region Screen Element
            // Initialisation runs only once, while the field is null, so repeated calls neither
            // rebuild the cell nor register it a second time.
            if(_stpAnalysisTblAnalysisTrRowRankingTdCell1 == null) 
            {
                _stpAnalysisTblAnalysisTrRowRankingTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "stpAnalysis_tblAnalysis_trRowRanking_tdCell1",
                    ParentElement = _stpAnalysisTblAnalysisTrRowRanking,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                #region Initialize Child Elements
                // The child field set has to be initialised before it is added on the next line;
                // otherwise a null child would be added.
                InitializeRankRegionElement();
                #endregion
                // The field set takes this cell as its ParentElement. Because the cell is assigned
                // before InitializeRankRegionElement runs, that parent reference is not null.
                _stpAnalysisTblAnalysisTrRowRankingTdCell1.ChildElements.Add(_fdsRankRegion);
                #region Add to ViewElement Instances
                // The element is registered under the key "AnalysisAnalysisRowRankingCell1". Other
                // code that looks it up must use this same key.
                AddViewElementInstance("AnalysisAnalysisRowRankingCell1", _stpAnalysisTblAnalysisTrRowRankingTdCell1);
                #endregion
            }
            #endregion
        }
        #endregion
        #region RankRegion
        /// <summary>
        /// Method to initialize the <see cref="MVCViewFieldSet"/> <em>FieldSet Ranking</em> (<see href="_fdsRankRegion" /> of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController"/>.
        /// <para />This element has a <strong>Title</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Legend</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Help Text</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Destination</strong> target?: <strong>No</strong>
        /// <para />This element has a <strong>View State Nodes</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        public virtual void InitializeRankRegionElement()
        {
            #region Declarations
            // Help text, title and legend share one wrapper, so all three show the same "Ranking"
            // string.
            StringValueWrapper _screenElementValueWrapper0 = new StringValueWrapper("Ranking");
            #endregion
            #region Screen Element
            // The field set is built once and reused on later calls.
            if(_fdsRankRegion == null) 
            {
                // The sentence code is the base key with ".ScreenElementHelpText" added, and it is
                // used to look up localised help text.
                _fdsRankRegion = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeEvaluationEdit.fdsRankRegion")
                {
                    Controller = this,
                    Id = "fdsRankRegion",
                    ParentElement = _stpAnalysisTblAnalysisTrRowRankingTdCell1,
                    HelpText = _screenElementValueWrapper0,
                    Title = _screenElementValueWrapper0,
                    Legend = _screenElementValueWrapper0,
                    SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.fdsRankRegion.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                #region Initialize Child Elements
                // The grid is initialised after the field set exists, so its ParentElement
                // (_fdsRankRegion) has already been assigned.
                InitializeRankTableElement();
                #endregion
                // The grid is the only child of the Ranking field set.
                _fdsRankRegion.ChildElements.Add(_grdRankTable);
                #region Add to ViewElement Instances
                // The field set is registered under the key "RankRegion".
                AddViewElementInstance("RankRegion", _fdsRankRegion);
                #endregion
            }
            #endregion
        }
        #endregion
        #region RankTable
        /// <summary>
        /// Method to initialize the <see cref="MVCViewGrid"/> <em>Grid Rank Evaluation</em> (<see href="_grdRankTable" /> of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController"/>.
        /// <para />This element has a <strong>Title</strong>?: <strong>Yes</strong>
        /// <para />This element has an <strong>OnBeforeExecute</strong> event?: <strong>No</strong>
        /// <para />This element is selectable? <strong>No</strong>
        /// <para />This element has a custom row selection method? <strong>No</strong>
        /// <para />This element has a <strong>Help Text</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Screen Element Id</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>Destination</strong> target?: <strong>No</strong>
        /// <para />This element has a <strong>DataSource</strong>?: <strong>Yes</strong>
        /// <para />This element has a <strong>View State Nodes</strong>?: <strong>Yes</strong>
        /// <para />This element has <strong>Sorting</strong> enabled?: <strong>No</strong>
        /// <para />This element will add an item <strong>First</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Predicate</strong>?: <strong>No</strong>
        /// <para />This element has a <strong>Pre Condition</strong>?: <strong>No</strong>
        /// </summary>
        public virtual void InitializeRankTableElement()
        {
            #region Declarations
            // The grid title and help text wrap an empty string and share one wrapper instance.
            // The visible heading comes from the enclosing Ranking field set.
            StringValueWrapper _screenElementValueWrapper1 = new StringValueWrapper("");
            MVCViewGridHeaderColumn _tableHeader1;
            MVCViewGridHeaderColumn _tableHeader2;
            MVCViewGridHeaderColumn _tableHeader3;
            MVCViewGridHeaderColumn _tableHeader4;
            MVCViewGridHeaderColumn _tableHeader5;
            MVCViewGridHeaderColumn _tableHeader8;
            MVCViewGridHeaderColumn _tableHeader9;
            MVCViewGridHeaderColumn _tableHeader10;
            // The delegate starts as null on purpose, so the null check before it is created
            // always passes on the first build.
            MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode> _screenElement4RowCreatorDelegate = null;
            #endregion
            #region Screen Element
            // Initialisation only runs once, while the field is null. A second call keeps the
            // existing grid, its headers and its row creator as they are.
            if (_grdRankTable == null)
            {
				// ValueNode is a lambda, so Model.CurrentEvaluation is read each time it is
				// evaluated and not only when the grid is created.
				_grdRankTable = new MVCViewGrid("BusinessLine.Tendering.ComparativeEvaluationEdit.grdRankTable")
				{
					Controller = this,
					Id = "grdRankTable",
					ValueNode = () => Model.CurrentEvaluation.Value.QualificationItems,
					ParentElement = _fdsRankRegion,
					HelpText = _screenElementValueWrapper1,
					Title = _screenElementValueWrapper1,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false                    
				};
                // Create Table Headers
                _tableHeader1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdRankRankGen@")
                {
                    Id = "grdRankTable_thRank",
                    Text = new StringValueWrapper("Rank"),
                    DisplayOrderBy = false,
                };
                _grdRankTable.HeaderColumns.Add(_tableHeader1);
                _tableHeader2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdArrivalOrderGen@")
                {
                    Id = "grdRankTable_thArrivalOrder",
                    Text = new StringValueWrapper("Arrival Order"),
                    DisplayOrderBy = false,
                };
                _grdRankTable.HeaderColumns.Add(_tableHeader2);
                _tableHeader3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdReplyRefGen@")
                {
                    Id = "grdRankTable_thReplyRef",
                    Text = new StringValueWrapper("Reply Ref."),
                    DisplayOrderBy = false,
                };
                _grdRankTable.HeaderColumns.Add(_tableHeader3);
                _tableHeader4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdOperatorGen@")
                {
                    Id = "grdRankTable_thOperator",
                    Text = new StringValueWrapper("Operator"),
                    DisplayOrderBy = false,
                };
                _grdRankTable.HeaderColumns.Add(_tableHeader4);
                _tableHeader5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdOperatorTypeGen@")
                {
                    Id = "grdRankTable_thOperatorType",
                    Text = new StringValueWrapper("Operator Type"),
                    DisplayOrderBy = false,
                };
                _grdRankTable.HeaderColumns.Add(_tableHeader5);
                _tableHeader8 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdValueGen@")
                {
                    Id = "grdRankTable_thValue",
                    Text = new StringValueWrapper("Value"),
                    DisplayOrderBy = false,
                };
                // The right-align style on this header matches the style on the Value cells below.
                // Remove both or neither.
                _tableHeader8.Attributes.Add("style", "text-align:right;");
                _grdRankTable.HeaderColumns.Add(_tableHeader8);
                _tableHeader9 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdSituationGen@")
                {
                    Id = "grdRankTable_thSituation",
                    Text = new StringValueWrapper("Situation"),
                    DisplayOrderBy = false,
                };
                _grdRankTable.HeaderColumns.Add(_tableHeader9);
                _tableHeader10 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdScoreGen@")
                {
                    Id = "grdRankTable_thScore",
                    Text = new StringValueWrapper("Score"),
                    DisplayOrderBy = false,
                };
                // The Score header is right-aligned to match its cells.
                _tableHeader10.Attributes.Add("style", "text-align:right;");
                _grdRankTable.HeaderColumns.Add(_tableHeader10);
				// Create Row Creator Delegate
				if (_screenElement4RowCreatorDelegate == null) 
				{
					// The delegate is created once per grid initialisation and called once per
					// qualification item. rowIdxRankTable is passed to every cell initialiser so
					// each row's elements can be told apart.
					_screenElement4RowCreatorDelegate = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode>((int rowIdxRankTable, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item) =>
					{
						// Each row copies the grid's visibility when it is created. If the grid is
						// hidden later, rows already built keep the old value.
						MVCViewGridRow _gridFirstRow = new MVCViewGridRow(_grdRankTable, rowIdxRankTable, null)
						{
							Controller = this,
							IsVisible = this._grdRankTable.IsVisible,
						}; 
						// Each column's HeaderId must equal the Id of a header added above, for
						// example "grdRankTable_thRank", so the cell is matched to its heading.
						// The Id values repeat on every row, and the row index is the only thing
						// that makes them different.
						MVCViewGridColumn _gridRow1Column0 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thRank",
							HeaderId = "grdRankTable_thRank",
						}; _gridFirstRow.Columns.Add(_gridRow1Column0);
						MVCViewSpan grdRankTabletd_thRank_RankGen_4Element = InitializeRankRankGenRankElement(_gridRow1Column0, item, rowIdxRankTable);
						_gridRow1Column0.Elements.Add(grdRankTabletd_thRank_RankGen_4Element);
						MVCViewGridColumn _gridRow1Column1 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thArrivalOrder",
							HeaderId = "grdRankTable_thArrivalOrder",
						}; _gridFirstRow.Columns.Add(_gridRow1Column1);
						MVCViewSpan grdRankTabletd_thArrivalOrder_ArrivalOrderGen_7Element = InitializeArrivalOrderGenArrivalOrderElement(_gridRow1Column1, item, rowIdxRankTable);
						_gridRow1Column1.Elements.Add(grdRankTabletd_thArrivalOrder_ArrivalOrderGen_7Element);
						MVCViewGridColumn _gridRow1Column2 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thReplyRef",
							HeaderId = "grdRankTable_thReplyRef",
						}; _gridFirstRow.Columns.Add(_gridRow1Column2);
						MVCViewSpan grdRankTabletd_thReplyRef_ReplyRefGen_10Element = InitializeReplyRefGenReplyRefElement(_gridRow1Column2, item, rowIdxRankTable);
						_gridRow1Column2.Elements.Add(grdRankTabletd_thReplyRef_ReplyRefGen_10Element);
						MVCViewGridColumn _gridRow1Column3 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thOperator",
							HeaderId = "grdRankTable_thOperator",
						}; _gridFirstRow.Columns.Add(_gridRow1Column3);
						MVCViewSpan grdRankTabletd_thOperator_OperatorGen_12Element = InitializeOperatorGenOperatorElement(_gridRow1Column3, item, rowIdxRankTable);
						_gridRow1Column3.Elements.Add(grdRankTabletd_thOperator_OperatorGen_12Element);
						MVCViewGridColumn _gridRow1Column4 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thOperatorType",
							HeaderId = "grdRankTable_thOperatorType",
						}; _gridFirstRow.Columns.Add(_gridRow1Column4);
						// The Operator Type column is filled by the company element initialiser
						// and not by an operator-type one. Its HeaderId still links it to the
						// "Operator Type" header.
						MVCViewSpan grdRankTabletd_thOperatorType_Company_14Element = InitializeCompanyGenElement(_gridRow1Column4, item, rowIdxRankTable);
						_gridRow1Column4.Elements.Add(grdRankTabletd_thOperatorType_Company_14Element);
						// Value cells are right-aligned twice, once through the AlignRight class
						// and once through an inline style. This matches the inline style on the
						// Value header, so header and cells line up.
						MVCViewGridColumn _gridRow1Column5 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thValue",
							CssClass = "AlignRight",
							HeaderId = "grdRankTable_thValue",
						}; _gridRow1Column5.Attributes.Add("style","text-align:right;");_gridFirstRow.Columns.Add(_gridRow1Column5);
						// The Value column uses a currency box, while the other text columns use
						// spans.
						MvcViewCurrencyBox grdRankTabletd_thValue_Value1Gen_16Element = InitializeValue1GenElement(_gridRow1Column5, item, rowIdxRankTable);
						_gridRow1Column5.Elements.Add(grdRankTabletd_thValue_Value1Gen_16Element);
						MVCViewGridColumn _gridRow1Column6 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thSituation",
							HeaderId = "grdRankTable_thSituation",
						}; _gridFirstRow.Columns.Add(_gridRow1Column6);
						MVCViewSpan grdRankTabletd_thSituation_SituationGen_18Element = InitializeSituationGenSituationElement(_gridRow1Column6, item, rowIdxRankTable);
						_gridRow1Column6.Elements.Add(grdRankTabletd_thSituation_SituationGen_18Element);
						// The column variables and headers skip some numbers (Column7, header 6
						// and header 7 are absent). The names have no effect on order, because
						// columns appear in the order they are added.
						MVCViewGridColumn _gridRow1Column8 = new MVCViewGridColumn(_gridFirstRow, null)
						{
							Id = "grdRankTabletd_thScore",
							CssClass = "AlignRight",
							HeaderId = "grdRankTable_thScore",
						}; _gridRow1Column8.Attributes.Add("style","text-align:right;");_gridFirstRow.Columns.Add(_gridRow1Column8);
						// Score uses a numeric box and is right-aligned in the same way as Value.
						MvcViewNumericBox grdRankTabletd_thScore_Score1Gen_21Element = InitializeScore1GenElement(_gridRow1Column8, item, rowIdxRankTable);
						_gridRow1Column8.Elements.Add(grdRankTabletd_thScore_Score1Gen_21Element);
						// The row returned here holds eight columns, one for each header added
						// before, in the same order. Adding a header without adding a column, or
						// the reverse, breaks this pairing.
						return _gridFirstRow;
                    });
                }
                // The rows are built from the same QualificationItems collection that ValueNode
                // reads lazily, but here it is read at once. Model.CurrentEvaluation must already
                // hold a value when this method runs, because this line reads Value without the
                // HasValue check used just below.
                _grdRankTable.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModel>(Model.CurrentEvaluation.Value.QualificationItems, _screenElement4RowCreatorDelegate);
                // The node identifier is only attached when the evaluation is present, its
                // qualification items exist and the collection is enabled. A disabled or missing
                // collection keeps whatever NodeId it had, so the grid is not bound to it by name.
                if ((Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.QualificationItems != null) && Model.CurrentEvaluation.Value.QualificationItems.IsEnabled) {
                    // The identifier is named "grdRankTable" to match the grid Id, which ties the
                    // model collection to this grid.
                    MVCViewElementNodeIdentifier _valueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.QualificationItems);
                    _valueNodeId.Name = "grdRankTable";
                    Model.CurrentEvaluation.Value.QualificationItems.NodeId = _valueNodeId;
                }
                #region Add to ViewElement Instances
                // The grid is registered under the key "RankTable" only after the headers, the row
                // creator and the node id are set up, so anything that looks it up finds it fully
                // built.
                AddViewElementInstance("RankTable", _grdRankTable);
                #endregion
            }
            #endregion
        }
        #endregion

        #endregion
    }
}
