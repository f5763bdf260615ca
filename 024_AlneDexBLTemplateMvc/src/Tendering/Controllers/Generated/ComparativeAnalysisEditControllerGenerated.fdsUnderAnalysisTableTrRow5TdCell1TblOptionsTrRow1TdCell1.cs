/*
 * Builds, once per controller instance, the options grid that lists Model.OptionsToShow inside a
 * cell of the replies-under-analysis table. Nine header columns are set up first, each with a
 * fixed width. A row creator then builds, for each item, a row whose cells reuse those header ids
 * and widths and are filled by the class's per-element initializer methods. Visibility of the
 * grid, its rows and the Invited and Qualification Status columns comes from delegates that read
 * the model whenever they are evaluated. The grid ends up registered under the key "OptionsP2Gen".
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
	{
		/// <summary>
		/// Parent cell of the grid; its current value is copied into the grid once during
		/// initialization, so it must be assigned before InitializeOptionsP2GenElement runs or the
		/// grid keeps a null parent.
		/// </summary>
		protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1;
		/// <summary>
		/// Stays null until the first initialization; the null check on it makes every later call a
		/// no-op.
		/// </summary>
		protected MVCViewGrid _grdOptionsP2Gen;

		/// <summary>
		/// Lazy initializer: the first call builds, configures and registers the grid, and repeat
		/// calls return without touching the existing grid.
		/// </summary>
		public virtual void InitializeOptionsP2GenElement()
		{
			if (_grdOptionsP2Gen == null)
			{
				// One empty wrapper instance is shared by both HelpText and Title.
				StringValueWrapper vw = new StringValueWrapper("");
				_grdOptionsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ComparativeAnalysisEdit.grdOptionsP2Gen");
				_grdOptionsP2Gen.Controller = this;
				_grdOptionsP2Gen.Id = "grdOptionsP2Gen";
				// Given as a delegate, so the grid reads Model.OptionsToShow each time it asks for
				// its node rather than keeping the node present at initialization.
				_grdOptionsP2Gen.ValueNode = (Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() =>
				{
					return Model.OptionsToShow;
				}
);
				_grdOptionsP2Gen.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
				{
					// HasLots must carry a value here. With lots the grid shows only once a lot is
					// selected; without lots the expression is !false, so the grid is always
					// visible.
					return Model.HasLots.Value.Value ? Model.SelectedLot.HasValue : !Model.HasLots.Value.Value;
				}
				));
				_grdOptionsP2Gen.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1;
				_grdOptionsP2Gen.HelpText = (IValueWrapper<string>)vw;
				_grdOptionsP2Gen.Title = (IValueWrapper<string>)vw;
				_grdOptionsP2Gen.TableCssClass = "FenlalioGrid";
				// Rows cannot be selected.
				_grdOptionsP2Gen.IsSelectable = false;
				// One variable is reused for every header; each block creates a fresh column and
				// adds it, so header order is the order of these Add calls and must match the cell
				// order in the row creator below.
				MVCViewGridHeaderColumn gh;
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn((string)null);
				// Check column header: no resource key and empty text.
				gh.Id = "grdOptionsP2Gen_thColCheck";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper(""));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("5%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColSupplier1P2Gen@");
				gh.Id = "grdOptionsP2Gen_thColSupplier";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Supplier"));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("25%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColEvaluation@");
				gh.Id = "grdOptionsP2Gen_thColEvaluation";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Evaluation"));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("5%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColType1P2Gen@");
				gh.Id = "grdOptionsP2Gen_thColType";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Type"));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("10%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColReference@");
				gh.Id = "grdOptionsP2Gen_thColReference";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Identifier"));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("15%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColSubmitted@");
				gh.Id = "grdOptionsP2Gen_thColSubmitted";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Submitted"));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("15%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColInvited@");
				// Only this header and the Qualification Status header carry their own visibility
				// rule.
				gh.Id = "grdOptionsP2Gen_thColInvited";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Invited"));
				gh.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
				{
					// Example: a MarketCode containing "Gov" hides the column, and a missing
					// MarketCode hides it as well; any other value shows it.
					return Model.MarketCode.HasValue && !Model.MarketCode.Value.Contains("Gov");
				}
				));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("5%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColGlobalValue@");
				gh.Id = "grdOptionsP2Gen_thColGlobalValue";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Global Value"));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("20%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				//---------------------------------------------------------------------------
				gh = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColQualificationStatus@");
				gh.Id = "grdOptionsP2Gen_thColQualificationStatus";
				gh.Text = (IValueWrapper<string>)(new StringValueWrapper("Qualification Status"));
				gh.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
				{
					// Shown exactly when HasAssessmentInProcedureInbox holds true; that wrapper
					// must carry a value whenever this is evaluated.
					return Model.HasAssessmentInProcedureInbox.Value.Value;
				}
				));
				gh.DisplayOrderBy = false;
				gh.Width = new System.Web.UI.WebControls.Unit("10%");
				_grdOptionsP2Gen.HeaderColumns.Add(gh);
				// Adding rows to the grid. --------------
				var rc = new MVCViewGridRowCreator<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>((rowIdxOptions, item) =>
				{
					// Invoked per item with its position rowIdxOptions, which is also passed to
					// every element initializer so each element knows its row.
					MVCViewGridRow gr = new MVCViewGridRow(_grdOptionsP2Gen, rowIdxOptions, null);
					gr.Controller = this;
					// The row takes the grid's own visibility wrapper object, so every row
					// evaluates the same lots and lot-selection rule as the grid.
					gr.IsVisible = _grdOptionsP2Gen.IsVisible;
					//--------------------------------------
					MVCViewGridColumn gc;
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColCheck";
					// HeaderId links the cell to its header column; these strings must equal the
					// header Ids set above exactly.
					gc.HeaderId = "grdOptionsP2Gen_thColCheck";
					gc.Width = new System.Web.UI.WebControls.Unit("5%");
					gr.Columns.Add(gc);
					{
						// Element initializers receive the cell, the row's item and its index, and
						// each returned element is added to the cell in call order.
						var el_5 = InitializeCheck1P3GenElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_5);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColSupplier";
					gc.HeaderId = "grdOptionsP2Gen_thColSupplier";
					gc.Width = new System.Web.UI.WebControls.Unit("25%");
					gr.Columns.Add(gc);
					{
						var el_6 = InitializeColSupplier1P2GenSupplierBusinessCardElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_6);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColEvaluation";
					gc.HeaderId = "grdOptionsP2Gen_thColEvaluation";
					gc.Width = new System.Web.UI.WebControls.Unit("5%");
					gr.Columns.Add(gc);
					{
						var el_7 = InitializeEvaluationLabelElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_7);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColType";
					gc.HeaderId = "grdOptionsP2Gen_thColType";
					gc.Width = new System.Web.UI.WebControls.Unit("10%");
					gr.Columns.Add(gc);
					{
						// The Type cell stacks four elements in this order: reply, modified reply,
						// counter proposal and external proposal.
						var el_8 = InitializeReply1GenElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_8);
					}
					{
						var el_9 = InitializeModifiedReply1GenElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_9);
					}
					{
						var el_10 = InitializeCounterProposal1GenElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_10);
					}
					{
						var el_11 = InitializeExternalProposal1GenElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_11);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColReference";
					gc.HeaderId = "grdOptionsP2Gen_thColReference";
					gc.Width = new System.Web.UI.WebControls.Unit("15%");
					gr.Columns.Add(gc);
					{
						var el_12 = InitializeReferenceElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_12);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColSubmitted";
					gc.HeaderId = "grdOptionsP2Gen_thColSubmitted";
					gc.Width = new System.Web.UI.WebControls.Unit("15%");
					gr.Columns.Add(gc);
					{
						var el_13 = InitializeDateSubmittedElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_13);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColInvited";
					gc.HeaderId = "grdOptionsP2Gen_thColInvited";
					gc.Width = new System.Web.UI.WebControls.Unit("5%");
					// Repeats the header's MarketCode rule so the cells hide together with their
					// header; changing one rule means changing the other.
					gc.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
					{
						return Model.MarketCode.HasValue && !Model.MarketCode.Value.Contains("Gov");
					}
					));
					gr.Columns.Add(gc);
					{
						var el_14 = InitializeInvitedLabelElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_14);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColGlobalValue";
					gc.HeaderId = "grdOptionsP2Gen_thColGlobalValue";
					gc.Width = new System.Web.UI.WebControls.Unit("20%");
					gr.Columns.Add(gc);
					{
						var el_15 = InitializeGlobalValueLabelElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_15);
					}
					//--------------------------------------
					gc = new MVCViewGridColumn(gr, null);
					gc.Id = "grdOptionsP2Gentd_thColQualificationStatus";
					gc.HeaderId = "grdOptionsP2Gen_thColQualificationStatus";
					gc.Width = new System.Web.UI.WebControls.Unit("10%");
					// Same HasAssessmentInProcedureInbox rule as the Qualification Status header,
					// keeping the cells in step with it.
					gc.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
					{
						return Model.HasAssessmentInProcedureInbox.Value.Value;
					}
					));
					gr.Columns.Add(gc);
					{
						var el_16 = InitializeQualificationStatusElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_16);
					}
					{
						// The Qualification Status cell holds two elements, the qualification
						// status followed by the lot assessment state.
						var el_17 = InitializeLotAssessmentStateElement(gc, item, rowIdxOptions);
						gc.Elements.Add(el_17);
					}
					//--------------------------------------
					return gr;
				});
				// Builds one row per node of the collection through the row creator above. This
				// takes the OptionsToShow instance as it is now, while ValueNode re-reads the
				// model through its delegate.
				_grdOptionsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode, GetOptions4ComparativeAnalysisQueryResultSetModel>(Model.OptionsToShow, rc);
				// Completing RowCreator custom work:
				if (!ReferenceEquals(Model.OptionsToShow, null))
				{
					// A node identifier is attached only when the collection exists and is
					// enabled; a null or disabled collection keeps whatever NodeId it had.
					if (Model.OptionsToShow.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier node_id;
						node_id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OptionsToShow);
						// The node is named after the grid Id.
						node_id.Name = "grdOptionsP2Gen";
						Model.OptionsToShow.NodeId = node_id;
					}
				}
				// ----------------------------------
				AddViewElementInstance("OptionsP2Gen", _grdOptionsP2Gen);
			}
		}

	}
}
