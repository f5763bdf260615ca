/*
 * Builds, for one row of the variables grid, the view elements that show a math function
 * variable's data type, value assignment, bottom and top boundaries and a value table. Each method
 * takes the parent column element, the row's variable node and the row index. Each one sets
 * Controller, ParentElement and an Id ending in the row index, so ids stay distinct across rows.
 * The four span methods share one step: when Text is a StringFormatValueWrapper, its values are
 * serialized into a data-sentencevalues attribute. The table method calls the row method, which
 * calls two cell methods, and each child is added to a collection its caller creates.
 */
#define GENERATED_GENERAL_VALID
#define GENERATED_STRINGS_VALID

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Data.Common;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Enumerations;
using AlneDex.Services.Marketplace.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.Translator.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controller Logic

	/// <summary>
    /// Controller logic for EvaluationConfigEdit;
    ///</summary>
	public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
	{
		#region Elements Lazy Initialization [Navigation Bar]

		#endregion
		#region Elements Lazy Initialization [Grid System]
	
		
		#endregion
		#region Elements Lazy Initialization [Modals]
	
		
		#endregion
		#region Elements Lazy Initialization [Forms and Groups]
		#region Column Elements
			
		#endregion
		#region Row Elements
		#endregion
		#region Elements
		#region DataTypeColumnP2GenDataTypeElement Initialization
		/// <summary>
        ///Initializes UI element: DataTypeColumnP2GenDataTypeElement
        ///</summary>
		///<returns>MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeDataTypeColumnP2GenDataTypeElement(MVCViewElement dataTypeColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// Registers the screen code that the span's text key is built under; this runs for
			// every row, always with the same code.
			IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.VariableDataType");
			// The key is the screen code plus the enum value's name, so a DataType holding X
			// yields "Marketplace.TenderingSupport.VariableDataType.X".
			var result = new MVCViewSpan($"Marketplace.TenderingSupport.VariableDataType.{item.Value.DataType.Value.ToString()}")
			{
				Controller = this,
				Id = string.Format("tdDataTypeColumnP2Gen_spnDataType_{0}", rowIdxVariablesGrid),
				ParentElement = dataTypeColumnColumn,
				 Text = item.HasValue && item.Value.DataType.HasValue ? item.Value.DataType : null,
			};
		
			
			
			
			
			// Text is either the DataType node itself or null; the as-cast gives null for both
			// null and other wrapper types, so only a StringFormatValueWrapper gets its arguments
			// exported.
			if((result.Text as StringFormatValueWrapper) != null)
			{
				var values = new System.Collections.Generic.List<object>();
				var sw = (result.Text as StringFormatValueWrapper);
				foreach(var p in sw.Values)
				{
					// Each format argument becomes a pair with an empty Name; an argument without
					// a value becomes an empty string, so the list keeps one entry per argument,
					// in the same order.
					values.Add(new { Name = string.Empty, Value = p.HasValue ? p.Value : string.Empty });
				}
				// The serialized pairs are stored on the span itself, so the rendered element
				// carries its own format arguments.
				result.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
			}
			
			// Only ParentElement links the span to the column; it is not added to the column's
			// children here, so the caller has to place it.
			return result;
		}
		#endregion
		
		#region ValueAssignmentP2GenValueAssignmentElement Initialization
		/// <summary>
        ///Initializes UI element: ValueAssignmentP2GenValueAssignmentElement
        ///</summary>
		///<returns>MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeValueAssignmentP2GenValueAssignmentElement(MVCViewElement valueAssignmentColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");
			// Same keying as the data type span, built from the ValueAssignmentType screen code
			// and the ValueAssignment enum name.
			var result = new MVCViewSpan($"Marketplace.TenderingSupport.ValueAssignmentType.{item.Value.ValueAssignment.Value.ToString()}")
			{
				Controller = this,
				Id = string.Format("tdValueAssignmentP2Gen_spnValueAssignment_{0}", rowIdxVariablesGrid),
				
			ValueNode = () => item.Value.ValueAssignment,
				ParentElement = valueAssignmentColumn,
				 Text = item.HasValue && item.Value.ValueAssignment.HasValue ? item.Value.ValueAssignment : null,
			};
		
			
			
			
			
			if((result.Text as StringFormatValueWrapper) != null)
			{
				var values = new System.Collections.Generic.List<object>();
				var sw = (result.Text as StringFormatValueWrapper);
				foreach(var p in sw.Values)
				{
					values.Add(new { Name = string.Empty, Value = p.HasValue ? p.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
			}
			
// Only an existing, enabled ValueAssignment node gets an identifier. Disabled or missing nodes
// keep whatever NodeId they already have.
if(item.HasValue && item.Value.ValueAssignment != null && item.Value.ValueAssignment.IsEnabled)
{
	var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ValueAssignment);
	// The identifier's name is the same string as the span's Id, which ties the model node to this
	// rendered element; for example, row 2 gives "tdValueAssignmentP2Gen_spnValueAssignment_2".
	nodeIdentifier.Name = string.Format("tdValueAssignmentP2Gen_spnValueAssignment_{0}", rowIdxVariablesGrid);
	item.Value.ValueAssignment.NodeId = nodeIdentifier;
}			
			return result;
		}
		#endregion
		
		#region BoundariesP2GenBottomBoundaryElement Initialization
		/// <summary>
        ///Initializes UI element: BoundariesP2GenBottomBoundaryElement
        ///</summary>
		///<returns>MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeBoundariesP2GenBottomBoundaryElement(MVCViewElement boundariesColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// No text key is given; the span shows the BottomBoundary node directly. Visibility is
			// a delegate, so it is evaluated when read rather than now, and a null
			// DefineBottomBoundary counts as hidden.
			var result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdBoundariesP2Gen_spnBottomBoundary_{0}", rowIdxVariablesGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DefineBottomBoundary.HasValue && item.Value.DefineBottomBoundary.Value == true),
				ParentElement = boundariesColumn,
				 Text = item.HasValue && item.Value.BottomBoundary.HasValue ? item.Value.BottomBoundary : null,
			};
		
			
			
			
			
			// Same argument export as the other spans, applied to the BottomBoundary node.
			if((result.Text as StringFormatValueWrapper) != null)
			{
				var values = new System.Collections.Generic.List<object>();
				var sw = (result.Text as StringFormatValueWrapper);
				foreach(var p in sw.Values)
				{
					values.Add(new { Name = string.Empty, Value = p.HasValue ? p.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
			}
			return result;
		}
		#endregion
		
		#region BoundariesP2GenbrElement Initialization
		/// <summary>
        ///Initializes UI element: BoundariesP2GenbrElement
        ///</summary>
		///<returns>MVCViewBreakline</returns>
		public virtual MVCViewBreakline InitializeBoundariesP2GenbrElement(MVCViewElement boundariesColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// The line break uses exactly the bottom-boundary visibility condition, so it is shown
			// or hidden together with the bottom-boundary span.
			var result = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = string.Format("tdBoundariesP2Gen_brkbr_{0}", rowIdxVariablesGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DefineBottomBoundary.HasValue && item.Value.DefineBottomBoundary.Value == true),
				ParentElement = boundariesColumn,
			};
		
			
			
			
			return result;
		}
		#endregion
		
		#region BoundariesP2GenTopBoundaryElement Initialization
		/// <summary>
        ///Initializes UI element: BoundariesP2GenTopBoundaryElement
        ///</summary>
		///<returns>MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeBoundariesP2GenTopBoundaryElement(MVCViewElement boundariesColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// Mirrors the bottom-boundary span, using DefineTopBoundary for visibility and
			// TopBoundary for its text.
			var result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdBoundariesP2Gen_spnTopBoundary_{0}", rowIdxVariablesGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DefineTopBoundary.HasValue && item.Value.DefineTopBoundary.Value == true),
				ParentElement = boundariesColumn,
				 Text = item.HasValue && item.Value.TopBoundary.HasValue ? item.Value.TopBoundary : null,
			};
		
			
			
			
			
			// Same argument export, applied to the TopBoundary node.
			if((result.Text as StringFormatValueWrapper) != null)
			{
				var values = new System.Collections.Generic.List<object>();
				var sw = (result.Text as StringFormatValueWrapper);
				foreach(var p in sw.Values)
				{
					values.Add(new { Name = string.Empty, Value = p.HasValue ? p.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
			}
			return result;
		}
		#endregion
		
		#region ValueColumnP2GenValTableElement Initialization
		/// <summary>
        ///Initializes UI element: ValueColumnP2GenValTableElement
        ///</summary>
		///<returns>MVCViewTable</returns>
		public virtual MVCViewTable InitializeValueColumnP2GenValTableElement(MVCViewElement valueColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// A container with no key or text; its content comes entirely from the child row built
			// below.
			var result = new MVCViewTable(null)
			{
				Controller = this,
				Id = string.Format("tdValueColumnP2Gen_tblValTable_{0}", rowIdxVariablesGrid),
				CssClass = "NoBorder Padding0",
				ParentElement = valueColumnColumn,
			};
		
			// The inline width of 100% makes the table fill the width of the value column cell it
			// sits in.
			result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 100%;");
			
			// A fresh collection replaces any existing children before the row is added. The cast
			// below assumes this collection type derives from CustomList.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The table gets exactly one row, and it receives the table as its parent.
			var trRow1 = InitializeValueColumnP2GenValTableRow1Element(result, item, rowIdxVariablesGrid);
			((CustomList<MVCViewElement>)result.ChildElements).Add(trRow1);
			return result;
		}
		#endregion
		
		#region ValueColumnP2GenValTableRow1Element Initialization
		/// <summary>
        ///Initializes UI element: ValueColumnP2GenValTableRow1Element
        ///</summary>
		///<returns>MVCViewTableRow</returns>
		public virtual MVCViewTableRow InitializeValueColumnP2GenValTableRow1Element(MVCViewElement parent, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// The row id extends the table id, so grid row 3 gives
			// "tdValueColumnP2Gen_tblValTable_3_trRow1".
			var result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("tdValueColumnP2Gen_tblValTable_{0}_trRow1", rowIdxVariablesGrid),
				ParentElement = parent,
			};
		
			// Cells go into a new collection in call order, Cell1 first and then Cell2, which
			// fixes their left-to-right order. Both cells receive this row as their parent.
			result.Cells = new MVCViewTableCellCollection();
			var tdCell1 = InitializeValueColumnP2GenValTableRow1Cell1Element(result, item, rowIdxVariablesGrid);
			((CustomList<MVCViewTableCell>)result.Cells).Add(tdCell1);
			var tdCell2 = InitializeValueColumnP2GenValTableRow1Cell2Element(result, item, rowIdxVariablesGrid);
			((CustomList<MVCViewTableCell>)result.Cells).Add(tdCell2);
			// The row is returned already holding both cells; the table method adds it to its own
			// children.
			return result;
		}
		#endregion
		#endregion
		#endregion
		#region Data Retrieval [Used for both  UI binding and business flow]

		#endregion
		#region DTO Conversion
		
		#region Convert to Model
		#endregion
		#region Convert from Model
		#endregion
		#endregion

	}
	
	#endregion
}
