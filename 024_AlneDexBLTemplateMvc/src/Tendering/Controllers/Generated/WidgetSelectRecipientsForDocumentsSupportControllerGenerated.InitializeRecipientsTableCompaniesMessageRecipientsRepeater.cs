/*
 * Builds part of the view-element tree for a recipient-selection widget. The parts are a repeater
 * with one table row per selected message recipient, each showing that company's name; a "None
 * selected." span; a break line; and a second main-table row whose single cell holds the companies
 * matching results grid. Each parameterless Initialize method builds its element only once, stores
 * it in a controller field, and sets its ParentElement from another field, so parent fields must
 * be set before these run. Repeater rows are built lazily: the creator lambda makes a row, a cell
 * and a span for each item, and their ids carry the row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
	
	
	
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	/// <summary>
	/// Generated - use WidgetSelectRecipientsForDocumentsSupportController.
	/// </summary>
	public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel>
	{
		
		/// <summary>
		/// Initializes the tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater viewelement.		
		/// </summary>
		public virtual void InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement()
		{
																											// The null check makes repeated calls a no-op, so
																											// the same repeater instance stays in the tree and
																											// its element creator is set only once.
																											if ((_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater == null))
			{
				var container=this;				
				
				// ValueNode is a lambda, so Model.CompaniesMessageRecipients is read when the
				// repeater evaluates it, not here. _tblCompaniesMessageRecipientsTable is read
				// now, so the table must already be initialized or the parent stays null.
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater()
				{					
					Controller = this,
					Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater",
				ValueNode = () => 					Model.CompaniesMessageRecipients,
				ParentElement = _tblCompaniesMessageRecipientsTable,
				};			
				// The field is stored before the creator is built, because the lambda below reads
				// this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater
				// when it creates each row's repeater element.
				container._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = element;
				
							
				// The creator is called with the row index and the item's value node. It returns a
				// repeater element that wraps exactly one item, and that item holds the table row.
				var elementCreator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>((rowIdxCompaniesMessageRecipientsRepeater,item) =>				
				{
					var repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater, rowIdxCompaniesMessageRecipientsRepeater)
                    {					
						Controller = this,
                    };
                    
					// The item is given repeaterElement both in its constructor and as
					// ParentElement, so the row built below hangs under it in the tree.
					var repeaterElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null)
                    {					
						ParentElement = repeaterElement,
					};
                    
					repeaterElement.Items.Add(repeaterElement0);
                    
				// The row index is passed down so every id in the row is unique. For index 2 the
				// row id ends in "_trCompaniesMessageRecipientsRow_2", and the span id ends in
				// "_2_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName".
				var rowElement = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(repeaterElement0, item, rowIdxCompaniesMessageRecipientsRepeater);				
				repeaterElement0.Elements.Add(rowElement);
                    
					return repeaterElement;
				});
				// Unlike ValueNode, Model.CompaniesMessageRecipients is read now and handed to the
				// creator collection, which pairs that node's values with elementCreator1.
				_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel>(Model.CompaniesMessageRecipients, elementCreator1);
				// This runs only for a non-null, enabled node. The node gets an identifier whose
				// Name equals the repeater Id, which ties the model node to this element.
				if (!ReferenceEquals(Model.CompaniesMessageRecipients, null) && Model.CompaniesMessageRecipients.IsEnabled)
				{
					var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipients);
					id.Name = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
					Model.CompaniesMessageRecipients.NodeId = id;
				}
			}
		}		
		
		/// <summary>
		/// Builds the single table row for one repeater item. The row gets a fresh cell collection
		/// holding exactly one cell, built by the method below.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
		{										
			var trCompaniesMessageRecipientsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				
				Controller = this,
				Id = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}", rowIdxCompaniesMessageRecipientsRepeater),
				ParentElement = parent,
			};									
			// The collection must exist before Cells.Add below, because the initializer does not
			// create it.
			trCompaniesMessageRecipientsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();		
			
			var tdCompaniesMessageRecipientsCell = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(trCompaniesMessageRecipientsRow, item, rowIdxCompaniesMessageRecipientsRepeater);			
			trCompaniesMessageRecipientsRow.Cells.Add(tdCompaniesMessageRecipientsCell);
						
			return trCompaniesMessageRecipientsRow;			
		}
		
		/// <summary>
		/// Builds the row's only cell. Its id extends the row id with
		/// "_tdCompaniesMessageRecipientsCell", and it has one child, the company-name span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
		{										
			var tdCompaniesMessageRecipientsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				
				Controller = this,
				Id = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell", rowIdxCompaniesMessageRecipientsRepeater),
			ParentElement = parent,			
				
			};									
			// ChildElements is created here for the same reason as the row's Cells: the Add call
			// that follows needs it.
			tdCompaniesMessageRecipientsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();		
			var spnCompaniesMessageRecipientsCompanyName = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(tdCompaniesMessageRecipientsCell, item, rowIdxCompaniesMessageRecipientsRepeater);					
			tdCompaniesMessageRecipientsCell.ChildElements.Add(spnCompaniesMessageRecipientsCompanyName);
			return tdCompaniesMessageRecipientsCell;			
		}
		
		/// <summary>
		/// Builds the span that shows one recipient's company name. The row index keeps its id and
		/// node name unique per row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
		{										
			var spnCompaniesMessageRecipientsCompanyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				
				Controller = this,
				Id = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", rowIdxCompaniesMessageRecipientsRepeater),
				ValueNode = () => 				item.Value.CompanyName,
			ParentElement = parent,
			};		
				
			// Text is the CompanyName wrapper only when the item has a value and CompanyName has a
			// value. Otherwise Text is null, so an empty node gives an empty span.
			spnCompaniesMessageRecipientsCompanyName.Text = item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : (IValueWrapper<string>)null;
			// A format-style text gets its arguments serialized into the data-sentencevalues
			// attribute as objects with an empty k and the value as v. For arguments "Acme" and
			// one with no value, this gives [{k:"",v:"Acme"},{k:"",v:""}].
			if (spnCompaniesMessageRecipientsCompanyName.Text is StringFormatValueWrapper)
			{
				var valueWrapper = new List<object>();
				foreach (var arg in (spnCompaniesMessageRecipientsCompanyName.Text as StringFormatValueWrapper).Values)
				{
					valueWrapper.Add(new {k= string.Empty, v = arg.HasValue ? arg.Value : string.Empty});
				}				
				spnCompaniesMessageRecipientsCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapper);
			}							
			// For an enabled CompanyName node, the node's identifier Name is set to the same
			// indexed string as the span Id, linking each row's model node to its own span.
			if (item.HasValue && !ReferenceEquals(item.Value.CompanyName, null) && item.Value.CompanyName.IsEnabled)
			{
				var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CompanyName);
				id.Name =  string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", rowIdxCompaniesMessageRecipientsRepeater);
				item.Value.CompanyName.NodeId = id;
			}
			return spnCompaniesMessageRecipientsCompanyName;			
		}
		
		/// <summary>
		/// Initializes the spnNoneSelected1Gen viewelement.		
		/// </summary>
		public virtual void InitializeNoneSelected1GenElement()
		{
																								// This is guarded like the repeater, so the span and
																								// its attributes are built only once.
																								if ((_spnNoneSelected1Gen == null))
			{
				// One StringValueWrapper holding this text serves as Text, Title and HelpText, so
				// all three show the same wording.
				const string defaultText = "None selected.";				
				var titleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(defaultText);				
				var container=this;				
				
				// IsVisible is a delegate evaluated later. It makes the span visible only when the
				// recipients node has zero child nodes, and at that point it reads
				// Model.CompaniesMessageRecipients.Value with no null check. The parent is the
				// selected-recipients field set, which must be initialized first.
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.spnNoneSelected1Gen")
				{					
					Controller = this,
					Id = "spnNoneSelected1Gen",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
					Model.CompaniesMessageRecipients.Value.ChildNodesCount == 0)
				,
				ParentElement = _fdsSelectedRecipientsFieldSet1P2Gen,
				HelpText = titleText,
				Title = titleText,
				};
				element.Text = titleText;				
				container._spnNoneSelected1Gen = element;
				
				// This applies the same data-sentencevalues serialization as the company-name
				// span. It runs only if the wrapper assigned above is a StringFormatValueWrapper.
				if (_spnNoneSelected1Gen.Text is StringFormatValueWrapper)
				{
					var valueWrapper = new List<object>();
					foreach (var arg in (_spnNoneSelected1Gen.Text as StringFormatValueWrapper).Values)
					{
						valueWrapper.Add(new {k= string.Empty, v = arg.HasValue ? arg.Value : string.Empty});
					}				
					_spnNoneSelected1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapper);
				}				
			}
		}		
		
		/// <summary>
		/// Initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell_brkBreakLine viewelement.		
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellBreakLineElement()
		{
																																// This creates a break line under the
																																// selected-recipients cell. It has no children and
																																// no model binding, only the guard against building
																																// it twice.
																																if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine == null))
			{
				var container=this;				
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
				{					
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell_brkBreakLine",
				ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell,
				};			
				container._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine = element;
				
				
			}
		}		
		
		/// <summary>
		/// Initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2 viewelement.		
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
		{
																																							// Builds the main table's second row, which holds
																																							// one cell.
																																							if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null))
			{
				var container=this;				
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{					
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
				ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
				};			
				// The row field must be set before the cell is initialized, because that cell
				// takes its ParentElement from this field. If the order were swapped, the cell's
				// parent would be null.
				container._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = element;
				
				// The collection is created before the cell is added.
				element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();				
				// This call fills
				// _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1, which the
				// next line adds to the row. If the cell already exists, the call does nothing and
				// the existing cell is added.
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1 viewelement.		
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
		{
																																				// The guard keeps the cell single. When called from
																																				// the row method above, the row field is already
																																				// set, so ParentElement resolves.
																																				if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null))
			{
				var container=this;				
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{					
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
				ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2,
				};			
				// The cell field is stored before its children are built, in the same order the
				// row uses.
				container._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = element;
				
				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();				
				// This is expected to set _grdCompaniesMatchingResults, which is added right
				// after. If the grid field is still null, a null child is added.
				InitializeCompaniesMatchingResultsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdCompaniesMatchingResults);
			}
		}
		
		
	}
}
