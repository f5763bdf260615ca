using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.Common;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Routing;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.Services.DataContracts;
using AlneDex.CommonBusiness.Mvc.Util;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel>
	{
		
		
		/// <summary>
		/// Initializes the '_nbxBestCase1Gen' element and all its (initializable) contained elements.
		/// Since the container is a c_nodetype_table, there's no need to manually add the element to it
		/// (for that, see table initialization methods)
		/// </summary>
		public virtual void InitializeBestCase1GenElement()
		{
// The null check makes this method idempotent: a second call keeps the existing box and its
// settings instead of rebuilding them from the current model.
if (_nbxBestCase1Gen == null)
{		// _nbxBestCase1Gen - gen_MVCGenVisitor
	StringValueWrapper info;
	MVCViewElementNodeIdentifier nodeId;
	MvcViewNumericBox n;
	Func<INode> d; // _nbxBestCase1Gen.ValueNode
	// The box reads its value through a lambda that dereferences ReplyEvaluation.Value directly,
	// so ReplyEvaluation must hold a value before this runs; the HasValue test further down does
	// not protect these earlier reads.
	_nbxBestCase1Gen = n = new MvcViewNumericBox("BusinessLine.Tendering.SimulateEvaluation.nbxBestCase1Gen")
	{
		Controller = this,
		Id = "nbxBestCase1Gen",
		Name = "nbxBestCase1Gen",
		ValueNode = d = () => Model.ReplyEvaluation.Value.CalculatedBestCase,
		IsEnabled = false,
		ParentElement = _tblHeaderTableTrRow3TdCell2,
		HelpText = info = new StringValueWrapper(""),
		Title = info,
	
	};
	_nbxBestCase1Gen.MaskType = NumberDataMask.Decimal;
	
	// _nbxBestCase1Gen Value
	_nbxBestCase1Gen.Value = Model.ReplyEvaluation.Value.CalculatedBestCase;
	
	// The null check on CalculatedBestCase must come first, because the MinValue test dereferences
	// it; without a stored MinValue, the box keeps whatever lower limit it already had.
	if (Model.ReplyEvaluation.Value.CalculatedBestCase != null && Model.ReplyEvaluation.Value.CalculatedBestCase.MinValue != null &&
		Model.ReplyEvaluation.Value.CalculatedBestCase.MinValue.HasValue)
	{
		_nbxBestCase1Gen.MinValue = Model.ReplyEvaluation.Value.CalculatedBestCase.MinValue;
	}

	
	// Same guard as the lower limit: the upper limit is only copied when the node exists and
	// carries a MaxValue, so a missing limit leaves the box unbounded on that side.
	if (Model.ReplyEvaluation.Value.CalculatedBestCase != null && Model.ReplyEvaluation.Value.CalculatedBestCase.MaxValue != null &&
		Model.ReplyEvaluation.Value.CalculatedBestCase.MaxValue.HasValue)
	{
		_nbxBestCase1Gen.MaxValue = Model.ReplyEvaluation.Value.CalculatedBestCase.MaxValue;
	}

	
	// Two decimal digits together with the Decimal mask means a value such as 12.345 is shown as
	// 12.35 (or 12.34, depending on the box's rounding), never with more digits.
	_nbxBestCase1Gen.DecimalDigits = new ShortValueWrapper(2);
	// node id
	if (Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.CalculatedBestCase != null && Model.ReplyEvaluation.Value.CalculatedBestCase.IsEnabled)
	{
		// A node id is only attached when ReplyEvaluation has a value and the node is enabled; a
		// disabled or absent node is left without an id even though the box was still built above.
		nodeId = new MVCViewElementNodeIdentifier(Model.ReplyEvaluation.Value.CalculatedBestCase);
		nodeId.Name = "nbxBestCase1Gen";
		Model.ReplyEvaluation.Value.CalculatedBestCase.NodeId = nodeId;
	}
}
			
		}
		/// <summary>
		/// Initializes the '_tblHeaderTableTrRow4' element and all its (initializable) contained elements.
		/// Since the container is a c_nodetype_table, there's no need to manually add the element to it
		/// (for that, see table initialization methods)
		/// </summary>
		public virtual void InitializeHeaderTableRow4Element()
		{
// Only the first call builds the row; later calls return without touching the cells, so re-running
// initialization never adds duplicate cells.
if (_tblHeaderTableTrRow4 == null)
{		// _tblHeaderTableTrRow4 - gen_MVCGenVisitor
	MVCViewTableRow r;
	_tblHeaderTableTrRow4 = r = new MVCViewTableRow(null)
	{
		Controller = this,
		Id = "tblHeaderTable_trRow4",
		ParentElement = _tblHeaderTable,
	
	};
	// cells
	r.Cells = new MVCViewTableCellCollection();
	
	// Each cell is initialized before it is added, because Add takes the field as it stands and
	// would otherwise insert null. The label cell goes in before the value cell, which fixes their
	// left-to-right order.
	InitializeHeaderTableRow4Cell1Element();
	r.Cells.Add(_tblHeaderTableTrRow4TdCell1);

	InitializeHeaderTableRow4Cell2Element();
	r.Cells.Add(_tblHeaderTableTrRow4TdCell2);

}		
			
		}
		/// <summary>
		/// Initializes the '_tblHeaderTableTrRow4TdCell1' element and all its (initializable) contained elements.
		/// Since the container is a c_nodetype_tablerow, there's no need to manually add the element to it
		/// (for that, see table row initialization methods)
		/// </summary>
		public virtual void InitializeHeaderTableRow4Cell1Element()
		{
if (_tblHeaderTableTrRow4TdCell1 == null)
{		// _tblHeaderTableTrRow4TdCell1 - gen_MVCGenVisitor
	MVCViewTableCell c;
	_tblHeaderTableTrRow4TdCell1 = c = new MVCViewTableCell(null)
	{
		Controller = this,
		Id = "tblHeaderTable_trRow4_tdCell1",
		CssClass = "Label",
		ParentElement = _tblHeaderTableTrRow4,
	
	};
	
	// The label is initialized before being added, for the same reason: adding the field first
	// would put a null child into the cell.
	c.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	InitializeWorstCaseGenElement();
	c.ChildElements.Add(_lblWorstCaseGen);

}		
			
		}
		/// <summary>
		/// Initializes the '_lblWorstCaseGen' element and all its (initializable) contained elements.
		/// Since the container is a c_nodetype_tablecell, there's no need to manually add the element to it
		/// (for that, see table cell initialization methods)
		/// </summary>
		public virtual void InitializeWorstCaseGenElement()
		{
if (_lblWorstCaseGen == null)
{		// _lblWorstCaseGen - gen_MVCGenVisitor
	StringValueWrapper info;
	List<object> spanEvals;
	MVCViewLabel l;
	_lblWorstCaseGen = l = new MVCViewLabel("BusinessLine.Tendering.SimulateEvaluation.lblWorstCaseGen")
	{
		Controller = this,
		Id = "lblWorstCaseGen",
		ParentElement = _tblHeaderTableTrRow4TdCell1,
		HelpText = info = new StringValueWrapper("Worst Case(*)"),
		Title = info,
		Text = info,
	
	};	
	// sentence values
	if (_lblWorstCaseGen.Text is StringFormatValueWrapper)
	{
		spanEvals = new List<object>();
		var stringFormatValueWrapper = _lblWorstCaseGen.Text as StringFormatValueWrapper;
		foreach (IValueWrapper<string> s in stringFormatValueWrapper.Values)
			spanEvals.Add(new { id = string.Empty, value = s.HasValue ? s.Value : string.Empty });
		_lblWorstCaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spanEvals);
	}
}
			
		}
		/// <summary>
		/// Initializes the '_tblHeaderTableTrRow4TdCell2' element and all its (initializable) contained elements.
		/// Since the container is a c_nodetype_tablerow, there's no need to manually add the element to it
		/// (for that, see table row initialization methods)
		/// </summary>
		public virtual void InitializeHeaderTableRow4Cell2Element()
		{
if (_tblHeaderTableTrRow4TdCell2 == null)
{		// _tblHeaderTableTrRow4TdCell2 - gen_MVCGenVisitor
	MVCViewTableCell c;
	_tblHeaderTableTrRow4TdCell2 = c = new MVCViewTableCell(null)
	{
		Controller = this,
		Id = "tblHeaderTable_trRow4_tdCell2",
		CssClass = "Field",
		ParentElement = _tblHeaderTableTrRow4,
	
	};
	
	// The worst-case box must be created before it is added here; otherwise the cell would hold a
	// null child.
	c.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	InitializeWorstCase1GenElement();
	c.ChildElements.Add(_nbxWorstCase1Gen);

}		
			
		}
		
	}

}
