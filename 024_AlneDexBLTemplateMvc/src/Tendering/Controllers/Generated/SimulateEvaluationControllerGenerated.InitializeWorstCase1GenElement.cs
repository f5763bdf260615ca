/*
 * Lazily builds part of a view-element tree for the evaluation simulation page. It covers a
 * read-only decimal numeric box bound to the model's calculated worst case, and a header
 * observation row whose spanning cell holds a small-text note. It also covers a nested chain of
 * form table row, cell, field set, render table and render row. Each Initialize method creates its
 * element only while its backing field is null, takes its ParentElement from a field that should
 * already be set, then calls its child's initializer and adds the finished child to its own
 * collection. Parents are therefore built before children, and a child initialized on its own gets
 * whatever its parent field holds, possibly null.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.ServiceModel;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class 
        SimulateEvaluationControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel>
    {
        public virtual void InitializeWorstCase1GenElement()
        {
			// The null check makes repeated calls no-ops, so the box and the model node's
			// identifier are set up once per controller instance.
			if(_nbxWorstCase1Gen == null)
			{
				// A single empty wrapper is shared by the help text and the title.
				var empty = new StringValueWrapper(String.Empty);
				SimulateEvaluationControllerGenerated controller = this;
				// ValueNode is a lambda, so it re-reads CalculatedWorstCase from the model each
				// time it is invoked, unlike the one-time assignment to Value further down.
				this._nbxWorstCase1Gen = new MvcViewNumericBox("BusinessLine.Tendering.SimulateEvaluation.nbxWorstCase1Gen")
				{
					Controller = this,
					Id = "nbxWorstCase1Gen",
					Name = "nbxWorstCase1Gen",
					ValueNode =  () => base.Model.ReplyEvaluation.Value.CalculatedWorstCase,
					IsEnabled = false,
					ParentElement = _tblHeaderTableTrRow4TdCell2,
					HelpText = empty,
					Title = empty
				};
				controller._nbxWorstCase1Gen = _nbxWorstCase1Gen;
				(_nbxWorstCase1Gen.MaskType) = NumberDataMask.Decimal;
				// Value holds the node object current at initialization; if the model later
				// replaces CalculatedWorstCase, only ValueNode follows the change.
				_nbxWorstCase1Gen.Value = base.Model.ReplyEvaluation.Value.CalculatedWorstCase;
                // Bounds are copied only when the node exists and the bound has a value; otherwise
                // the box keeps whatever MinValue it had by default.
                if (base.Model.ReplyEvaluation.Value.CalculatedWorstCase != null && base.Model.ReplyEvaluation.Value.CalculatedWorstCase.MinValue != null && base.Model.ReplyEvaluation.Value.CalculatedWorstCase.MinValue.HasValue)
                {
                	(_nbxWorstCase1Gen.MinValue) = base.Model.ReplyEvaluation.Value.CalculatedWorstCase.MinValue;
                }
                // Same rule for the upper bound: a missing node or an empty MaxValue leaves
                // MaxValue untouched.
                if (base.Model.ReplyEvaluation.Value.CalculatedWorstCase != null && base.Model.ReplyEvaluation.Value.CalculatedWorstCase.MaxValue != null && base.Model.ReplyEvaluation.Value.CalculatedWorstCase.MaxValue.HasValue)
                {
                	(_nbxWorstCase1Gen.MaxValue) = base.Model.ReplyEvaluation.Value.CalculatedWorstCase.MaxValue;
                }
                // Fixes the decimal digit count at two for the Decimal mask set above.
                _nbxWorstCase1Gen.DecimalDigits = new ShortValueWrapper((short)(2));
				// Only an enabled node gets an identifier; a disabled or missing node keeps its
				// existing NodeId.
				if(base.Model.ReplyEvaluation.HasValue && base.Model.ReplyEvaluation.Value.CalculatedWorstCase != null && base.Model.ReplyEvaluation.Value.CalculatedWorstCase.IsEnabled)
				{
					// The identifier wraps the model node and is named after the element Id, so
					// node and numeric box share the name nbxWorstCase1Gen.
					MVCViewElementNodeIdentifier identifier = (MVCViewElementNodeIdentifier)new MVCViewElementNodeIdentifier(base.Model.ReplyEvaluation.Value.CalculatedWorstCase);
					identifier.Name = "nbxWorstCase1Gen";
					base.Model.ReplyEvaluation.Value.CalculatedWorstCase.NodeId = identifier;
				}
			}
        }

        public virtual void InitializeHeaderTableRowObsElement()
        {
			if(_tblHeaderTableTrRowObs == null)
			{
				SimulateEvaluationControllerGenerated controller = this;
				// The row has no sentence code and hangs under _tblHeaderTable, so that table must
				// already be built for the parent link to be set.
				this._tblHeaderTableTrRowObs = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "tblHeaderTable_trRowObs",
					ParentElement = _tblHeaderTable
				};
				controller._tblHeaderTableTrRowObs = _tblHeaderTableTrRowObs;
				// The collection is created before the child initializer runs, so the Add below
				// has a target.
				_tblHeaderTableTrRowObs.Cells = new MVCViewTableCellCollection();
				
				// The cell initializer reads _tblHeaderTableTrRowObs as its parent, so it must run
				// after the assignment above.
				InitializeHeaderTableRowObsCell1Element() ;
				
				_tblHeaderTableTrRowObs.Cells.Add(_tblHeaderTableTrRowObsTdCell1);
			}
        }

        public virtual void InitializeHeaderTableRowObsCell1Element()
        {
			if(_tblHeaderTableTrRowObsTdCell1 == null)
			{
				SimulateEvaluationControllerGenerated controller = this;
				this._tblHeaderTableTrRowObsTdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tblHeaderTable_trRowObs_tdCell1",
					ParentElement = _tblHeaderTableTrRowObs,
					ColumnSpan = new IntValueWrapper(3)
				};
				controller._tblHeaderTableTrRowObsTdCell1 = _tblHeaderTableTrRowObsTdCell1;
				
				_tblHeaderTableTrRowObsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeSomeCriteriaWillBeManuallyEvalGenElement() ;
				
				_tblHeaderTableTrRowObsTdCell1.ChildElements.Add(_spnSomeCriteriaWillBeManuallyEvalGen);
				// The cell spans three columns, the same value given in the initializer.
				_tblHeaderTableTrRowObsTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
        }

        public virtual void InitializeSomeCriteriaWillBeManuallyEvalGenElement()
        {
			if(_spnSomeCriteriaWillBeManuallyEvalGen == null)
			{
				// One wrapper supplies the help text, the title and the visible text, so all three
				// show the same note.
				var msg = new StringValueWrapper("(*) Some criteria will be manually evaluated  or can be manually changed, so we present here best case and worst case according to the evaluation scale associated to the criteria.");
				SimulateEvaluationControllerGenerated controller = this;
				this._spnSomeCriteriaWillBeManuallyEvalGen = new MVCViewSpan("BusinessLine.Tendering.SimulateEvaluation.spnSomeCriteriaWillBeManuallyEvalGen")
				{
					Controller = this,
					Id = "spnSomeCriteriaWillBeManuallyEvalGen",
					CssClass = "SmallText",
					ParentElement = _tblHeaderTableTrRowObsTdCell1,
					HelpText = msg,
					Title = msg,
					Text = msg
				};
				controller._spnSomeCriteriaWillBeManuallyEvalGen = _spnSomeCriteriaWillBeManuallyEvalGen;
				// Runs only when Text is a StringFormatValueWrapper, and then turns its format
				// values into a JSON data attribute.
				if (_spnSomeCriteriaWillBeManuallyEvalGen.Text is StringFormatValueWrapper)
				{
				    var _sentencevalues = new List<object>();
				
				    var sVW = _spnSomeCriteriaWillBeManuallyEvalGen.Text as StringFormatValueWrapper;
				    // Each value becomes an object with an empty token and the value itself, or an
				    // empty string when it has none; values x and an empty one yield entries with
				    // v equal to x and to an empty string.
				    foreach(var item in sVW.Values)
				    {
				        _sentencevalues.Add(new
				                        {
				                            token=String.Empty,
				                            v=item.HasValue ? item.Value : String.Empty
				                        }
				        );
				    }
					// The list is serialized for use inside an HTML attribute and stored as
					// data-sentencevalues on the span.
					_spnSomeCriteriaWillBeManuallyEvalGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentencevalues);
				}

			}
        }

        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowCriteriaElement()
        {
			if(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria == null)
			{
				SimulateEvaluationControllerGenerated controller = this;
				// The criteria row hangs under the form's Table1, whose field must already be
				// initialized.
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowCriteria",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1
				};
				controller._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria;
				_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria.Cells = new MVCViewTableCellCollection();
				
				// Builds the single cell, which reads this row's field as its parent, before
				// adding it to Cells.
				InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowCriteriaCell1Element() ;
				
				_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1);
			}
        }

        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowCriteriaCell1Element()
        {
			if(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1 == null)
			{
				SimulateEvaluationControllerGenerated controller = this;
				// The cell has no sentence code; its only child is the evaluation criteria field
				// set.
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowCriteria_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria
				};
				controller._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1 = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1;
				
				_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// The field set initializer takes this cell's field as its parent, so the cell is
				// assigned first.
				InitializeEvalP2GenElement() ;
				
				_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1.ChildElements.Add(_fdsEvalP2Gen);
			}
        }

        public virtual void InitializeEvalP2GenElement()
        {
			if(_fdsEvalP2Gen == null)
			{
				var legend = new StringValueWrapper("Evaluation Criteria");
				SimulateEvaluationControllerGenerated controller = this;
				// Legend, title and help text share the "Evaluation Criteria" wrapper, while
				// SentenceCode names a separate key for the screen element help text.
				this._fdsEvalP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SimulateEvaluation.fdsEvalP2Gen")
				{
					Controller = this,
					Id = "fdsEvalP2Gen",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1,
					HelpText = legend,
					Title = legend,
					Legend = legend,
					SentenceCode = "BusinessLine.Tendering.SimulateEvaluation.fdsEvalP2Gen.ScreenElementHelpText"
				};
				controller._fdsEvalP2Gen = _fdsEvalP2Gen;
				
				_fdsEvalP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Builds the render table, whose parent is this field set, before adding it to the
				// field set's children.
				InitializeRenderElementElement() ;
				
				_fdsEvalP2Gen.ChildElements.Add(_tblRenderElement);
			}
        }

        public virtual void InitializeRenderElementElement()
        {
			if(_tblRenderElement == null)
			{
				SimulateEvaluationControllerGenerated controller = this;
				// The render table uses the Form CSS class and has no sentence code of its own.
				this._tblRenderElement = new MVCViewTable((string)null)
				{
					Controller = this,
					Id = "tblRenderElement",
					CssClass = "Form",
					ParentElement = _fdsEvalP2Gen
				};
				controller._tblRenderElement = _tblRenderElement;
				
				_tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeRenderElementRow1Element() ;
				
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
				// Registers the table with the controller under the name RenderElement after its
				// row has been attached.
				base.AddViewElementInstance("RenderElement", _tblRenderElement);
			}
        }

        public virtual void InitializeRenderElementRow1Element()
        {
			if(_tblRenderElementTrRow1 == null)
			{
				SimulateEvaluationControllerGenerated controller = this;
				// The first render row hangs under _tblRenderElement and collects its cells in a
				// fresh collection.
				this._tblRenderElementTrRow1 = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1",
					ParentElement = _tblRenderElement
				};
				controller._tblRenderElementTrRow1 = _tblRenderElementTrRow1;
				_tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The cell initializer runs after the row field is set, so the cell can take this
				// row as its parent before being added to Cells.
				InitializeRenderElementRow1Cell1Element() ;
				
				_tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
			}
        }
    }
}
