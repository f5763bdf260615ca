/*
 * Builds part of the view-element tree for the supplier evaluation quest edit page on demand:
 * labels, table cells, a table row and a span, each kept in a controller field and created only
 * while that field is null. Each initializer sets Controller to this and takes its ParentElement
 * from a field that should already hold the enclosing element. Container initializers make an
 * empty child collection, call each child's initializer, and then add the child field to that
 * collection. The order matters: if a parent field has not been assigned before its child
 * initializer runs, the child gets a null ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Session;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel>
	{
		#region Elements
		/// <summary>
		/// Creates the label for the evaluation system unique identifier. It uses one wrapper for
		/// HelpText, Title and Text. Its parent is row 1, cell 1, so that cell field should be
		/// assigned before this runs. The string passed to the constructor is kept exactly as it
		/// is.
		/// </summary>
		public virtual void InitializeEvaluationSystemUniqueIdentifiGenElement()
		{
			
			// The null guard makes repeated calls do nothing, so the element is built once and
			// later calls keep the same instance and any changes made to it.
			if (_lblEvaluationSystemUniqueIdentifiGen == null)
			{
				var label1ValueWrapper = new StringValueWrapper(@"Evaluation System Unique Identifier");
			 
				_lblEvaluationSystemUniqueIdentifiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.SupplierEvaluationQuestEdit.lblEvaluationSystemUniqueIdentifiGen")
				{ 
					Controller = this,
					Id = @"lblEvaluationSystemUniqueIdentifiGen",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1, 
					HelpText = label1ValueWrapper ,Title = label1ValueWrapper ,Text = label1ValueWrapper ,	
				};
			
				// This branch runs only when Text holds a StringFormatValueWrapper. It copies the
				// wrapper's Values into a JSON array that is stored in the data-sentencevalues
				// HTML attribute. For example, one set value "A" and one unset value give
				// [{Name:"",Value:"A"},{Name:"",Value:""}].
				if (_lblEvaluationSystemUniqueIdentifiGen.Text is StringFormatValueWrapper)
				{
					var sentenceList = new List<object>();
					var sentenceHolders = ((StringFormatValueWrapper)_lblEvaluationSystemUniqueIdentifiGen.Text).Values;
					foreach(var sentence in sentenceHolders)
					{
						// Name is always empty. An unset value becomes an empty string instead of
						// being skipped, so the array always has one entry for each item in
						// Values.
						sentenceList.Add(new { Name = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty });
					}				
					// The attribute is only written when the branch above runs. For any other
					// wrapper type, the label gets no data-sentencevalues attribute.
					_lblEvaluationSystemUniqueIdentifiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
				}							
			}
		}
		/// <summary>
		/// Builds the Field cell of row 1, which contains the span showing the quest's unique
		/// identifier. It attaches itself to the row 1 field.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell2Element()
		{
			
			if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2 == null)
			{
			 

				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{ 
					Controller = this,
					Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow1_tdCell2",
					CssClass = @"Field",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1
				};
			
				// The collection is created before the child initializer runs, so the Add call
				// below has a non-null target.
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The span initializer reads this cell's field as its ParentElement. The
				// assignment above must therefore come before this call.
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell2SupplierEvaluationQuestUniqueIdentifierElement();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2.ChildElements.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier);
			}
		}
		/// <summary>
		/// Builds the span for the current quest's unique identifier. Its text comes from the model
		/// at the moment of construction and is not refreshed if the model changes later, because
		/// of the null guard.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell2SupplierEvaluationQuestUniqueIdentifierElement()
		{
			
			if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier == null)
			{
			
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
				{ 
					Controller = this,
					Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow1_tdCell2_spnSupplierEvaluationQuestUniqueIdentifier",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2
				};
				// Text is set to the UniqueIdentifier wrapper itself only when both
				// CurrentSupplierEvaluationQuest and its UniqueIdentifier have values. If either
				// one is unset, Text is set to null.
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier.Text = Model.CurrentSupplierEvaluationQuest.HasValue && Model.CurrentSupplierEvaluationQuest.Value.UniqueIdentifier.HasValue ? Model.CurrentSupplierEvaluationQuest.Value.UniqueIdentifier : null;
				
				// This uses the same serialization as the labels, but here it depends on the model
				// value. It runs only when the identifier wrapper is a StringFormatValueWrapper.
				// When Text is null, the type check fails and no attribute is added.
				if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					var sentenceList = new List<object>();
					var sentenceHolders = ((StringFormatValueWrapper)_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier.Text).Values;
					foreach(var sentence in sentenceHolders)
					{
						sentenceList.Add(new { Name = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty });
					}				
					_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
				}							
			}
		}
		/// <summary>
		/// Builds the Validation cell of row 1. Unlike the Field and Label cells, it gets no
		/// ChildElements collection and no children here.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell3Element()
		{
			
			if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell3 == null)
			{
			 

				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{ 
					Controller = this,
					Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow1_tdCell3",
					CssClass = @"Validation",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1
				};
			}
		}
		/// <summary>
		/// Builds row 2 under the table field. It then creates the row's three cells in turn and
		/// adds each one right after its initializer returns.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Element()
		{
			
			if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2 == null)
			{
			 

				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
				{ 
					Controller = this,
					Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow2",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable
				};
			
				// Cells must exist before the Add calls below.
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		
				// The order of the three Add calls decides the cell order in the row: Label, then
				// Field, then Validation, matching row 1.
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Cell1Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1);
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Cell2Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2);
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Cell3Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell3);
			}
		}
		/// <summary>
		/// Builds the Label cell of row 2, which holds the evaluation system reference label.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Cell1Element()
		{
			
			if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1 == null)
			{
			 

				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{ 
					Controller = this,
					Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow2_tdCell1",
					CssClass = @"Label",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2
				};
			
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The label takes this cell's field as its ParentElement, so the cell is assigned
				// before the label is built.
				InitializeEvaluationSystemReferenceGenElement();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1.ChildElements.Add(_lblEvaluationSystemReferenceGen);
			}
		}
		/// <summary>
		/// Creates the reference label with the same wrapper for HelpText, Title and Text.
		/// AssociatedElementId ties it to the element with Id txtReferenceGen, which is the element
		/// placed in the neighbouring Field cell.
		/// </summary>
		public virtual void InitializeEvaluationSystemReferenceGenElement()
		{
			
			if (_lblEvaluationSystemReferenceGen == null)
			{
				var label2ValueWrapper = new StringValueWrapper(@"Evaluation System Reference");
			 
				_lblEvaluationSystemReferenceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.SupplierEvaluationQuestEdit.lblEvaluationSystemReferenceGen")
				{ 
					Controller = this,
					Id = @"lblEvaluationSystemReferenceGen",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1, 
					HelpText = label2ValueWrapper ,Title = label2ValueWrapper ,Text = label2ValueWrapper ,	
					AssociatedElementId = @"txtReferenceGen"
				};
			
				// This branch runs only when Text holds a StringFormatValueWrapper. Each value
				// becomes a {Name, Value} entry, with an empty Name and an empty string for an
				// unset value, serialized into data-sentencevalues.
				if (_lblEvaluationSystemReferenceGen.Text is StringFormatValueWrapper)
				{
					var sentenceList = new List<object>();
					var sentenceHolders = ((StringFormatValueWrapper)_lblEvaluationSystemReferenceGen.Text).Values;
					foreach(var sentence in sentenceHolders)
					{
						sentenceList.Add(new { Name = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty });
					}				
					_lblEvaluationSystemReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
				}							
			}
		}
		/// <summary>
		/// Builds the Field cell of row 2, which holds the element stored in _txtReferenceGen.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Cell2Element()
		{
			
			if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2 == null)
			{
			 

				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{ 
					Controller = this,
					Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow2_tdCell2",
					CssClass = @"Field",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2
				};
			
				// The child collection is created first, so the Add call after the child
				// initializer has a target.
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// Add receives whatever _txtReferenceGen holds after this call returns, so this
				// call must come before the Add.
				InitializeReferenceGenElement();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2.ChildElements.Add(_txtReferenceGen);
			}
		}
		#endregion
	}
}
