/*
 * Lazily builds part of the supplier evaluation edit screen's view tree: the evaluation location
 * span (row 5, cell 2), the validation cell (row 5, cell 3), and row 6 with its label cell, field
 * cell and their children. Every Initialize method here creates its element only while the backing
 * field is null, so repeated calls keep the first instance. Parent methods assign their own field
 * first, then call each child initializer and add the child field, so children can see their
 * parent through ParentElement. Spans read their value from Model.CurrentSupplierEvaluation and,
 * when that value is enabled, write a node identifier back onto the model value.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	///GENERATED CODE (Apr 22, 2019 5:19:51 AM) - Don't change it, use partial class to extend
	///</summary>
	public abstract partial class SupplierEvaluationEditControllerGenerated: BusinessLineControllerBase<SupplierEvaluationEditModel>
	{
	
		#region SupplierEvaluationInfoP2Gen.SupplierEvaluationInfoTable.Row5.Cell2.EvaluationLocation
		/// <summary>
		/// Builds the span that shows the current evaluation's location, keyed by a screen code
		/// plus the location value.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell2EvaluationLocationElement()
		{
		
			// The null guard makes the method idempotent: the first call fixes Text, attributes
			// and node identifier, and later calls return without re-reading the model.
			if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation == null)
			{
				// Records the screen code in IncludedScreenCodes; the span's key below starts with
				// the same prefix, so the two must stay in step if either string changes.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
				// The key is the prefix, a dot and the location value's ToString(); for example, a
				// value whose ToString() is "Onsite" gives
				// "Marketplace.Tendering.SupplierEvaluationLocation.Onsite".
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation = new MVCViewSpan("Marketplace.Tendering.SupplierEvaluationLocation." + (((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation.Value.ToString()))
				{
					 // ValueNode is a delegate, so the model is read when the framework calls it,
					 // not now; ParentElement takes whatever the row 5 cell 2 field holds at this
					 // moment.
					 Controller = this
					,Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow5_tdCell2_spnEvaluationLocation"
					,ValueNode = delegate { return ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation; }
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2
				};
				
				// Text becomes the model's location wrapper itself when both the current
				// evaluation and the location have a value, and null otherwise, so an empty
				// location leaves the span without text.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation.Text = (Model.CurrentSupplierEvaluation.HasValue && ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation.HasValue) ? ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation : null;
				// The `is` test is false for null Text, so an empty location skips the
				// sentence-values attribute entirely.
				if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatvalueWrapper = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in stringFormatvalueWrapper.Values)
					{
						// Each format value becomes an entry with an empty key; a missing value
						// becomes an empty string, so list positions stay aligned with the
						// format's placeholders, e.g. values "A" and missing give
						// [{key:"",value:"A"},{key:"",value:""}].
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized through JsonHelper's HTML-attribute serializer into
					// data-sentencevalues on the span.
					_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The null check must come before IsEnabled so a missing location is skipped;
				// disabled values get no node identifier.
				if(Model.CurrentSupplierEvaluation.HasValue && ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation!=null && ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation.IsEnabled)
				{
					// The identifier wraps the model value and is named with the same string as
					// the span's Id, tying the model node to this element.
					MVCViewElementNodeIdentifier nodeidentifier = new MVCViewElementNodeIdentifier(((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation);
					nodeidentifier.Name = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow5_tdCell2_spnEvaluationLocation";
					((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).EvaluationLocation.NodeId = nodeidentifier;
				}//if(Model.CurrentSupplierEvaluation.Value.EvaluationLocation!=null && Model.CurrentSupplierEvaluation.Value.EvaluationLocation.IsEnabled)
				////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocationInit
			}//if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation == null)
		}//public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell2EvaluationLocationElement()
		////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation
		#endregion
		
		#region SupplierEvaluationInfoP2Gen.SupplierEvaluationInfoTable.Row5.Cell3.I
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell3Element()
		{
		
			// Cell with CSS class "Validation" and no child elements; its parent is whatever the
			// row 5 field holds when this runs.
			if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3 = new MVCViewTableCell
				{
					 Controller = this
					,Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow5_tdCell3"
					,CssClass = "Validation"
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5
				};
				////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3Init
			}//if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3 == null)
		}//public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell3Element()
		////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3
		#endregion
		
		#region SupplierEvaluationInfoP2Gen.SupplierEvaluationInfoTable.Row6.Row
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Element()
		{
		
			// Row 6 is built once; it holds three cells in the order label, field, validation.
			if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6 == null)
			{
				// The row field is assigned before any cell initializer runs, because each cell
				// reads this field for its ParentElement.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6 = new MVCViewTableRow
				{
					 Controller = this
					,Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow6"
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable
				};
				// The Cells collection must exist before the Add calls below.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
				// Each child initializer runs right before its Add so the child field is non-null
				// when added; reversing the two would add null.
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell1Element();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1);
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell2Element();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2);
				
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell3Element();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell3);
				////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6Init
			}//if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6 == null)
		}//public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Element()
		////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6
		#endregion
		
		#region SupplierEvaluationInfoP2Gen.SupplierEvaluationInfoTable.Row6.Cell1.Sentence
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell1Element()
		{
		
			// Label cell for row 6; its only child is the document unique identifier label.
			if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1 = new MVCViewTableCell
				{
					 Controller = this
					,Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow6_tdCell1"
					,CssClass = "Label"
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6
				};
				// The collection is created after the cell field is assigned, and the label
				// initializer below reads that field for its ParentElement.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the label already exists from an earlier call, this returns at once and the
				// existing label, with its original parent, is added here.
				InitializeDocumentUniqueIdentifierGenElement();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1.ChildElements.Add(_lblDocumentUniqueIdentifierGen);
				////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1Init
			}//if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1 == null)
		}//public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell1Element()
		////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1
		#endregion
		
		#region SupplierEvaluationInfoP2Gen.GeneratedIntree.DocumentUniqueIdentifier.Label
		public virtual void InitializeDocumentUniqueIdentifierGenElement()
		{
			// Builds the label once; later calls keep the first instance.
			if(_lblDocumentUniqueIdentifierGen == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// string and stay identical.
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Document Unique Identifier");
				// The constructor argument is the label's resource key; the wrapper supplies the
				// fixed text.
				_lblDocumentUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationEdit.lblDocumentUniqueIdentifierGen")
				{
					Controller = this
					,Id = "lblDocumentUniqueIdentifierGen"
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1
					////#LblDocumentUniqueIdentifierValueNodeIntree
					,HelpText = helpTextValueWrapper
					,Title = helpTextValueWrapper
					,Text = helpTextValueWrapper
				};
				// Same sentence-values step as the spans; whether it runs depends only on the
				// runtime type of the shared wrapper.
				if(_lblDocumentUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatvalueWrapper = _lblDocumentUniqueIdentifierGen.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in stringFormatvalueWrapper.Values)
					{
						// Missing values are written as empty strings so the serialized list keeps
						// one entry per format value.
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
					}
					_lblDocumentUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				////#LblDocumentUniqueIdentifierInit
			}//if(_lblDocumentUniqueIdentifierGen == null)
		}//public virtual void InitializeDocumentUniqueIdentifierGenElement()
		#endregion
		
		#region SupplierEvaluationInfoP2Gen.SupplierEvaluationInfoTable.Row6.Cell2.DocumentUniqueIdentifier
		/// <summary>
		/// Field cell for row 6 holding the document unique identifier span; CSS class "Field"
		/// marks it as the value column.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell2Element()
		{
		
			// Guard against rebuilding; the cell keeps the span chosen on the first call.
			if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2 = new MVCViewTableCell
				{
					 Controller = this
					,Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow6_tdCell2"
					,CssClass = "Field"
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6
				};
				// Child collection is created before the span is added, and the span reads this
				// cell's field for its parent.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below, otherwise a null span would be added to the cell.
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell2DocumentUniqueIdentifierElement();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2.ChildElements.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier);
				////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2Init
			}//if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2 == null)
		}//public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell2Element()
		////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2
		#endregion
		
		#region SupplierEvaluationInfoP2Gen.SupplierEvaluationInfoTable.Row6.Cell2.DocumentUniqueIdentifier
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell2DocumentUniqueIdentifierElement()
		{
		
			// Span for the document unique identifier; unlike the location span, it is created
			// with no resource key and shows the model value directly.
			if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier == null)
			{
				// ValueNode reads the model each time it is invoked, so later model changes are
				// seen through the delegate but not through Text.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier = new MVCViewSpan
				{
					 Controller = this
					,Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow6_tdCell2_spnDocumentUniqueIdentifier"
					,ValueNode = delegate { return ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier; }
					,ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2
				};
				
				// Text is the identifier wrapper only when both the current evaluation and the
				// identifier have a value; otherwise null, which also skips the attribute block
				// below.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier.Text = (Model.CurrentSupplierEvaluation.HasValue && ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier.HasValue) ? ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier : null;
				if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatvalueWrapper = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in stringFormatvalueWrapper.Values)
					{
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
					}
					// Writes the per-value list as data-sentencevalues on this span, in the same
					// format as the location span.
					_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Node identifier is attached only for a non-null, enabled identifier; the null
				// check guards the IsEnabled read.
				if(Model.CurrentSupplierEvaluation.HasValue && ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier!=null && ((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeidentifier = new MVCViewElementNodeIdentifier(((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier);
					// The name repeats the span's Id string; keep the two equal if either is
					// renamed.
					nodeidentifier.Name = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow6_tdCell2_spnDocumentUniqueIdentifier";
					((SupplierEvaluationModelGenerated)Model.CurrentSupplierEvaluation.Value).DocumentUniqueIdentifier.NodeId = nodeidentifier;
				}//if(Model.CurrentSupplierEvaluation.Value.DocumentUniqueIdentifier!=null && Model.CurrentSupplierEvaluation.Value.DocumentUniqueIdentifier.IsEnabled)
				////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifierInit
			}//if(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier == null)
		}//public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell2DocumentUniqueIdentifierElement()
		////#SupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier
		#endregion
	}//Class end
}/*NameSpace end*/
