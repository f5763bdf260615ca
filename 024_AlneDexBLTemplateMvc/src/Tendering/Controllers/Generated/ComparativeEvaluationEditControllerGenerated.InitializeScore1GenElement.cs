/*
 * Builds part of the view element tree for the comparative evaluation edit page: a read-only
 * numeric score box per rank-table row, two rows of the analysis table (a separator and a graph
 * row holding a div), and the main form with its table and first row. Every parameterless
 * Initialize method here creates its element only while its backing field is null. It then sets
 * Controller, Id and ParentElement, stores the element in the field, builds any children by
 * calling their Initialize methods and adding the resulting fields, and registers the element with
 * AddViewElementInstance. The score box method instead builds and returns a new element on every
 * call.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Validators;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
	{
		/// <summary>
		/// Builds a fresh, disabled numeric box bound to item.Value.Score for one rank-table row;
		/// nothing is cached, so each call yields a new element. The row index makes the Id and
		/// Name unique per row, e.g. rowIdxRankTable 3 gives "nbxScore1Gen_3". HelpText and Title
		/// are given the same wrapper instance, so a later change to that wrapper shows in both.
		/// The element is attached to scoreColumn only through ParentElement; adding it to the
		/// column's child collection is left to the caller.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeScore1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement scoreColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, int rowIdxRankTable)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapperLocal_18285 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox retVal_18284;
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox created_18287;
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox factoryElement_18288 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ComparativeEvaluationEdit.nbxScore1Gen@");
					factoryElement_18288.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18288.Id = string.Format("nbxScore1Gen_{0}", rowIdxRankTable);
					factoryElement_18288.Name = string.Format("nbxScore1Gen_{0}", rowIdxRankTable);
					factoryElement_18288.ValueNode = () => item.Value.Score;
					factoryElement_18288.CssClass = "PaddingRight13px";
					factoryElement_18288.IsEnabled = false;
					factoryElement_18288.ParentElement = scoreColumn;
					factoryElement_18288.HelpText = helpTextValueWrapperLocal_18285;
					factoryElement_18288.Title = helpTextValueWrapperLocal_18285;
					created_18287 = factoryElement_18288;
				}
				// The attribute key and value are both wrapped in StringValueWrapper, because
				// AddAttributes is indexed and valued by IValueWrapper<string>.
				created_18287.AddAttributes[(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:none;");
				created_18287.MaskType = (Fenlalio.CommonLibrary.Common.NumberDataMask)5;
				// Value and the ValueNode lambda both point at the same Score object, so the box
				// shows that node and reads it again when the lambda is evaluated.
				created_18287.Value = item.Value.Score;
				// MinValue is copied only when the score carries a lower bound. Otherwise the box
				// keeps whatever default the element has, so no limit is forced on an unbounded
				// score.
				if (item.Value.Score != null && item.Value.Score.MinValue != null && item.Value.Score.MinValue.HasValue)
				{
					created_18287.MinValue = item.Value.Score.MinValue;
				}
				// MaxValue follows the same rule as MinValue: it is copied only when present.
				if (item.Value.Score != null && item.Value.Score.MaxValue != null && item.Value.Score.MaxValue.HasValue)
				{
					created_18287.MaxValue = item.Value.Score.MaxValue;
				}
				// Two decimal places are shown, e.g. a score of 7.5 displays with two digits after
				// the point.
				created_18287.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
				// A NodeId is attached only when the item has a value, its Score is non-null and
				// the score is enabled. A disabled score keeps whatever NodeId it already had.
				if (item.HasValue)
				{
					if (item.Value.Score != null)
					{
						if (item.Value.Score.IsEnabled)
						{
							Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier MVCViewElementNodeIdentifierLocal_18289 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Score);
							// The identifier's Name is built with the same format as the box's Id
							// and Name, so the node and this row's element carry the same key.
							MVCViewElementNodeIdentifierLocal_18289.Name = string.Format("nbxScore1Gen_{0}", rowIdxRankTable);
							item.Value.Score.NodeId = MVCViewElementNodeIdentifierLocal_18289;
						}
					}
				}
				retVal_18284 = created_18287;
			}
			return retVal_18284;
		}
		/// <summary>
		/// Creates the second separator row of the analysis table once. Its parent is read from
		/// _stpAnalysisTblAnalysis, which this method does not build, so that field should already
		/// be set or the row's ParentElement will be null.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisSeparator2Element()
		{
			if (this._stpAnalysisTblAnalysisTrSeparator2 == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow factoryElement_18290 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
					factoryElement_18290.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18290.Id = "stpAnalysis_tblAnalysis_trSeparator2";
					// Visibility is wrapped in a delegate, so the perspective is checked each time
					// the wrapper is evaluated rather than once here. The row is hidden only while
					// CurrentPerspective equals CreateComparativeEvaluation and is shown for every
					// other perspective.
					factoryElement_18290.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation.Equals(this.Model.CurrentPerspective));
					factoryElement_18290.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._stpAnalysisTblAnalysis;
					// The field is assigned before the child cell is initialized because the cell
					// reads this field as its ParentElement.
					this._stpAnalysisTblAnalysisTrSeparator2 = factoryElement_18290;
					this._stpAnalysisTblAnalysisTrSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					this.InitializeAnalysisAnalysisSeparator2Cell1Element();
					this._stpAnalysisTblAnalysisTrSeparator2.Cells.Add(this._stpAnalysisTblAnalysisTrSeparator2TdCell1);
					this.AddViewElementInstance("AnalysisAnalysisSeparator2", this._stpAnalysisTblAnalysisTrSeparator2);
				}
			}
		}
		/// <summary>
		/// Creates the single empty cell of the separator row. If this runs before the row exists,
		/// the cell's ParentElement stays null, and later calls skip creation, so it is not
		/// corrected.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisSeparator2Cell1Element()
		{
			if (this._stpAnalysisTblAnalysisTrSeparator2TdCell1 == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell factoryElement_18291 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
					factoryElement_18291.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18291.Id = "stpAnalysis_tblAnalysis_trSeparator2_tdCell1";
					factoryElement_18291.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._stpAnalysisTblAnalysisTrSeparator2;
					this._stpAnalysisTblAnalysisTrSeparator2TdCell1 = factoryElement_18291;
					this.AddViewElementInstance("AnalysisAnalysisSeparator2Cell1", this._stpAnalysisTblAnalysisTrSeparator2TdCell1);
				}
			}
		}
		/// <summary>
		/// Creates the graph row of the analysis table once, with the same perspective-based
		/// visibility rule as the separator row.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisGraphElement()
		{
			if (this._stpAnalysisTblAnalysisTrGraph == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow factoryElement_18292 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
					factoryElement_18292.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18292.Id = "stpAnalysis_tblAnalysis_trGraph";
					factoryElement_18292.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation.Equals(this.Model.CurrentPerspective));
					factoryElement_18292.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._stpAnalysisTblAnalysis;
					// The row must be stored before its cell is built, since the cell takes this
					// field as its parent.
					this._stpAnalysisTblAnalysisTrGraph = factoryElement_18292;
					this._stpAnalysisTblAnalysisTrGraph.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					this.InitializeAnalysisAnalysisGraphCell1Element();
					this._stpAnalysisTblAnalysisTrGraph.Cells.Add(this._stpAnalysisTblAnalysisTrGraphTdCell1);
					this.AddViewElementInstance("AnalysisAnalysisGraph", this._stpAnalysisTblAnalysisTrGraph);
				}
			}
		}
		/// <summary>
		/// Creates the cell that holds the graph div. The child collection is created before the
		/// div is initialized so the div can be added to it right away.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisGraphCell1Element()
		{
			if (this._stpAnalysisTblAnalysisTrGraphTdCell1 == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell factoryElement_18293 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
					factoryElement_18293.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18293.Id = "stpAnalysis_tblAnalysis_trGraph_tdCell1";
					factoryElement_18293.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._stpAnalysisTblAnalysisTrGraph;
					this._stpAnalysisTblAnalysisTrGraphTdCell1 = factoryElement_18293;
					this._stpAnalysisTblAnalysisTrGraphTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// This builds _divGraph only if it is still null. The div created earlier
					// elsewhere is reused and added here as the cell's child.
					this.InitializeGraphElement();
					this._stpAnalysisTblAnalysisTrGraphTdCell1.ChildElements.Add(this._divGraph);
					this.AddViewElementInstance("AnalysisAnalysisGraphCell1", this._stpAnalysisTblAnalysisTrGraphTdCell1);
				}
			}
		}
		/// <summary>
		/// Creates the empty graph container div, parented to the graph cell field, so the cell
		/// should exist first.
		/// </summary>
		public virtual void InitializeGraphElement()
		{
			if (this._divGraph == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv factoryElement_18294 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
					factoryElement_18294.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18294.Id = "divGraph";
					factoryElement_18294.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._stpAnalysisTblAnalysisTrGraphTdCell1;
					this._divGraph = factoryElement_18294;
					this.AddViewElementInstance("Graph", this._divGraph);
				}
			}
		}
		/// <summary>
		/// Creates the root form element. It has no ParentElement, and building it pulls in the
		/// main table and its rows through nested Initialize calls.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm factoryElement_18295 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
					factoryElement_18295.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18295.Id = "frmMainForm";
					// Stored before the table is built, because the table takes _frmMainForm as
					// its parent.
					this._frmMainForm = factoryElement_18295;
					this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMainFormMainTableElement();
					this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
					// The form is also put in ViewData under "frmMainForm" so the view can reach
					// the root element directly, in addition to the AddViewElementInstance
					// registration.
					this.ViewData["frmMainForm"] = this._frmMainForm;
					this.AddViewElementInstance("MainForm", this._frmMainForm);
				}
			}
		}
		/// <summary>
		/// Creates the main form's table with the FormContainer style. Rows 1, 2 and 4 are added in
		/// that order, which sets the order of its children.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (this._frmMainFormTblMainTable == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable factoryElement_18296 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
					factoryElement_18296.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18296.Id = "frmMainForm_tblMainTable";
					factoryElement_18296.CssClass = "FormContainer";
					factoryElement_18296.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainForm;
					this._frmMainFormTblMainTable = factoryElement_18296;
					this._frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMainFormMainTableRow1Element();
					this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
					this.InitializeMainFormMainTableRow2Element();
					this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
					this.InitializeMainFormMainTableRow4Element();
					this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow4);
					this.AddViewElementInstance("MainFormMainTable", this._frmMainFormTblMainTable);
				}
			}
		}
		/// <summary>
		/// Creates the first row of the main table. Its single cell holds the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1 == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow factoryElement_18297 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
					factoryElement_18297.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18297.Id = "frmMainForm_tblMainTable_trRow1";
					factoryElement_18297.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTable;
					this._frmMainFormTblMainTableTrRow1 = factoryElement_18297;
					this._frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					this.InitializeMainFormMainTableRow1Cell1Element();
					this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
					this.AddViewElementInstance("MainFormMainTableRow1", this._frmMainFormTblMainTableTrRow1);
				}
			}
		}
		/// <summary>
		/// Creates the cell that holds the toolbar. The toolbar's Initialize method is called
		/// before its field is added to ChildElements, so the field is set by the time it is added
		/// unless that method leaves it null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell factoryElement_18298 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
					factoryElement_18298.Controller = (AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationEditController)this;
					factoryElement_18298.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
					factoryElement_18298.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrRow1;
					this._frmMainFormTblMainTableTrRow1TdCell1 = factoryElement_18298;
					this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
					this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
					this.AddViewElementInstance("MainFormMainTableRow1Cell1", this._frmMainFormTblMainTableTrRow1TdCell1);
				}
			}
		}
	}
}
