/*
 * Lazily builds the second row of the variables table as a small tree: a row holding one cell, and
 * that cell holding the math function variables grid. Each initializer creates its element only
 * when its field is null, links it to its parent through ParentElement, and then calls the next
 * initializer down before adding the child that initializer produced.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region MVC View Element Initializers
        #region row2TdCell1 Element Initializers
        /// <summary>
        /// Gets the 'trRow2' MVCViewTableRow definition
        /// </summary>
        public virtual void InitializeVariablesTableRow2Element()
        {
			// Because of this null check, repeated calls keep the existing row and do not add its
			// cell a second time.
			if (_tblVariablesTableTrRow2 == null)
			{
            	_tblVariablesTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "tblVariablesTable_trRow2", ParentElement = _tblVariablesTable };
	            _tblVariablesTableTrRow2.Cells = new MVCViewTableCellCollection()
	            {
	                            };
	            // This call comes after _tblVariablesTableTrRow2 is assigned, so the new cell's
	            // ParentElement points at this row and not at the field's earlier value.
	            InitializeVariablesTableRow2Cell1Element();
	            _tblVariablesTableTrRow2.Cells.Add(this._tblVariablesTableTrRow2TdCell1);
			}
        }

        /// <summary>
        /// Gets the 'tdCell1' MVCViewTableCell definition
        /// </summary>
        public virtual void InitializeVariablesTableRow2Cell1Element()
        {
			if (_tblVariablesTableTrRow2TdCell1 == null)
			{
            	_tblVariablesTableTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblVariablesTable_trRow2_tdCell1", ParentElement = _tblVariablesTableTrRow2 };
	            _tblVariablesTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	            // This runs before the Add below, so the collection receives the grid that the
	            // initializer built or already held.
	            InitializeMathFunctionVariablesElement();
	            _tblVariablesTableTrRow2TdCell1.ChildElements.Add(this._grdMathFunctionVariables);
			}
        }
        #endregion
        #endregion
    }
}
