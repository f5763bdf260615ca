/*
 * Lazily builds the view-element subtree for one table row about the notice's previous phase. The
 * row has a label cell, a field cell and a validation cell, and the validation cell holds a nested
 * one-row table. Each Initialize method builds its element only while its backing field is null,
 * then sets the controller, the id and a ParentElement read from the parent's field. It then
 * creates the child collection, calls the child's initializer and adds the child's field, so
 * calling the row initializer builds the whole tree top-down. Delegates such as the row's
 * visibility check and the span's ValueNode read Model.CurrentNotice each time they are invoked,
 * while the span's Text and the model node's NodeId are set only once, at build time.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
		public abstract partial class ContractNoticeViewControllerGenerated:BusinessLineControllerBase<ContractNoticeViewModel>
		{
			 /// <summary>
			 /// Stays null until the row initializer runs; that null check is what makes the
			 /// initializer build the row only once.
			 /// </summary>
			 protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow7; 
			
			/// <summary>
			/// ParentElement is read from the detail table's field when this runs, so that field
			/// must already be set for the row to get a non-null parent. Visibility is wrapped in a
			/// lambda, so it follows PreviousPhaseName.HasValue whenever the wrapper is read, not
			/// its value at construction.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Element()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7 = new MVCViewTableRow()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7",
				IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.PreviousPhaseName.HasValue)
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetail
		
		};
	
					// The cell collection is created after the object initializer. Each cell
					// initializer runs before its Add, so the field being added is already set,
					// and the Add order fixes the cell order as label, field, validation.
					_fdsRequestSummaryInfoP2GenTblDetailTrRow7.Cells=new MVCViewTableCellCollection();
				InitializeRequestSummaryInfoP2GenDetailRow7Cell1Element();
	_fdsRequestSummaryInfoP2GenTblDetailTrRow7.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1);
				InitializeRequestSummaryInfoP2GenDetailRow7Cell2Element();
	_fdsRequestSummaryInfoP2GenTblDetailTrRow7.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2);
				InitializeRequestSummaryInfoP2GenDetailRow7Cell3Element();
	_fdsRequestSummaryInfoP2GenTblDetailTrRow7.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3);
			}}
			 protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1; 
			
			/// <summary>
			/// If a cell field was set earlier, for example by calling its initializer before the
			/// row's, it is skipped here but still added above, keeping whatever ParentElement it
			/// captured then.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell1Element()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1 = new MVCViewTableCell()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell1",
				CssClass = @"Label"
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7
		
		};
	
					// The label cell's only child is the previous-phase label, which is built
					// before it is added.
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePreviousPhaseGenElement();
	this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1.ChildElements.Add(_lblPreviousPhaseGen);
			}}
			 protected MVCViewLabel _lblPreviousPhaseGen; 
			
			/// <summary>
			/// One StringValueWrapper instance is assigned to HelpText, Title and Text, so all
			/// three start from the same literal text. The label also carries a resource key.
			/// </summary>
			public virtual void InitializePreviousPhaseGenElement()
			{if(this._lblPreviousPhaseGen==null){var textStringValueWrapper_lblPreviousPhaseGen_2102133651_01758874=new StringValueWrapper(@"Previous Phase");this._lblPreviousPhaseGen = new MVCViewLabel(resourceKey:@"BusinessLine.Tendering.ContractNoticeView.lblPreviousPhaseGen")
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"lblPreviousPhaseGen",
				HelpText = textStringValueWrapper_lblPreviousPhaseGen_2102133651_01758874,
				Title = textStringValueWrapper_lblPreviousPhaseGen_2102133651_01758874,
				Text = textStringValueWrapper_lblPreviousPhaseGen_2102133651_01758874
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell1
		
		};
	
				// Format values are exported only when Text is a StringFormatValueWrapper; for any
				// other Text, no data-sentencevalues attribute is set here.
				if( _lblPreviousPhaseGen.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatParamsObjectArrayPreviousPhaseGenf503d0358ed446499457cb674d3ee643 = new List<object>();
					var formatValuelblPreviousPhaseGenWrapper8a819b4554fc409f85f0b7f3aa4105b2 = _lblPreviousPhaseGen.Text as StringFormatValueWrapper;
					// Each format value becomes an entry with an empty key, and a value whose
					// HasValue is false becomes an empty string, so every position is kept. For
					// example, the values "A", (none), "B" give three entries with the values "A",
					// "", "B".
					foreach (var formatElementlblPreviousPhaseGenWrapper7afbc4973dfe4d39891611dd5ee0bf54 in formatValuelblPreviousPhaseGenWrapper8a819b4554fc409f85f0b7f3aa4105b2.Values)
					{
						stringFormatParamsObjectArrayPreviousPhaseGenf503d0358ed446499457cb674d3ee643.Add(new
						{
							key = string.Empty,
							value = formatElementlblPreviousPhaseGenWrapper7afbc4973dfe4d39891611dd5ee0bf54.HasValue ? formatElementlblPreviousPhaseGenWrapper7afbc4973dfe4d39891611dd5ee0bf54.Value : string.Empty
						}
						);
					}
                    // The entry list is serialized through JsonHelper into a form meant for an
                    // HTML attribute and stored under the label's data-sentencevalues key.
                    _lblPreviousPhaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParamsObjectArrayPreviousPhaseGenf503d0358ed446499457cb674d3ee643);
				}
	
			}}
			 protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2; 
			
			/// <summary>
			/// The field cell, with CSS class Field, holds only the span that shows the previous
			/// phase name.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell2Element()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2 = new MVCViewTableCell()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell2",
				CssClass = @"Field"
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7
		
		};
	
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestSummaryInfoP2GenDetailRow7Cell2PreviousPhaseNameElement();
	this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName);
			}}
			 protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName; 
			
			/// <summary>
			/// ValueNode is a lambda, so it reads Model.CurrentNotice.Value.PreviousPhaseName each
			/// time it is invoked.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell2PreviousPhaseNameElement()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName = new MVCViewSpan()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell2_spnPreviousPhaseName",
				ValueNode = ()=> Model.CurrentNotice.Value.PreviousPhaseName
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2
		
		};
	
					// Text is assigned only once, here. It gets the name node when the notice
					// exists and the name's HasValue is true, and null otherwise.
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName.Text=Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.PreviousPhaseName.HasValue ? 
				 Model.CurrentNotice.Value.PreviousPhaseName:null; 
				 // This is the same format-value export as the label's. A null Text fails the type
				 // test, so the export is skipped.
				 if( this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatParamsObjectArrayPreviousPhaseName = new List<object>();
					var formatValuePreviousPhaseNameWrapper = this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName.Text as StringFormatValueWrapper;
					foreach (var formatElementPreviousPhaseNameWrapper in formatValuePreviousPhaseNameWrapper.Values)
					{
						stringFormatParamsObjectArrayPreviousPhaseName.Add(new
						{
							key = string.Empty,
							value = formatElementPreviousPhaseNameWrapper.HasValue ? formatElementPreviousPhaseNameWrapper.Value : string.Empty
						}
						);
					}
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell2SpnPreviousPhaseName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParamsObjectArrayPreviousPhaseName);
				}
				// A NodeId is attached only when the notice exists, the name node is not null and
				// its IsEnabled is true.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.PreviousPhaseName!=null && Model.CurrentNotice.Value.PreviousPhaseName.IsEnabled)
				{
					// The identifier wraps the model node and is named with the span's own Id,
					// which links the model value back to this element.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.PreviousPhaseName)
					{ 
					
					 Name="fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell2_spnPreviousPhaseName"
					};
					// This writes to the model rather than to the view element, so building the
					// span changes PreviousPhaseName.NodeId as a side effect.
					Model.CurrentNotice.Value.PreviousPhaseName.NodeId = nodeId ;
				}
	
			}}
			 protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3; 
			
			/// <summary>
			/// The cell with CSS class Validation holds a nested table in its ChildElements instead
			/// of plain content.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell3Element()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3 = new MVCViewTableCell()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3",
				CssClass = @"Validation"
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7
		
		};
	
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeElement();
	this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice);
			}}
			 protected MVCViewTable _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice; 
			
			/// <summary>
			/// The nested table gets one row, added through ChildElements; the row itself keeps its
			/// cells in a Cells collection.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeElement()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice = new MVCViewTable()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice"
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3
		
		};
	
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Element();
	this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1);
			}}
			 protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1; 
			
			/// <summary>
			/// Like the outer row, this row creates a fresh Cells collection and adds its two cells
			/// in initializer order.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Element()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1 = new MVCViewTableRow()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice_trRow1"
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNotice
		
		};
	
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1.Cells=new MVCViewTableCellCollection();
				InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell1Element();
	_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1);
				// The second nested cell is initialized and then added, following the same pattern
				// as the first.
				InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell2Element();
	_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2);
			}}
			 protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1; 
			
			/// <summary>
			/// Unlike the outer cells, this nested cell gets no CSS class, and its only child is
			/// the related-request span.
			/// </summary>
			public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell1Element()
			{if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1==null){this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1 = new MVCViewTableCell()
			
			
				{
				#region other attribute assigning
				Controller = this, 
				Id = @"fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice_trRow1_tdCell1"
				#endregion
			
			,ParentElement=_fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1
		
		};
	
					this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span's field is read right after this call, so the Add receives whatever the
				// field holds at that moment.
				InitializeRelatedRequestGenElement();
	this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1.ChildElements.Add(_spnRelatedRequestGen);
			}}
			 /// <summary>
			 /// Read by the first nested cell's initializer immediately after
			 /// InitializeRelatedRequestGenElement is called.
			 /// </summary>
			 protected MVCViewSpan _spnRelatedRequestGen; 
			 
			 /// <summary>
			 /// The second nested cell is added to the nested row right after
			 /// InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell2Element is
			 /// called.
			 /// </summary>
			 protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2; 
			}
		
}
#pragma warning restore 1591
