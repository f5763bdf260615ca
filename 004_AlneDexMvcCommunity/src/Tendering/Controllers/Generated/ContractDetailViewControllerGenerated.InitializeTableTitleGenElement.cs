/*
 * Lazily builds three elements of the contract detail view: a title span, a table row and the
 * row's history grid cell. Each initializer runs only while its field is null, so repeated calls
 * reuse the first instance. The row initializer assigns its field, then calls the cell initializer
 * and adds the cell to its Cells. The cell initializer in turn builds the grid and adds it as its
 * child. The span reads its parent field at construction time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewEvents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.Service.Contracts;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.DataStructures;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		#region ElementInitializers
		/// <summary>
		/// Initializes _spnTableTitleGen.
		/// </summary>
		public virtual void InitializeTableTitleGenElement()
		{
			if(_spnTableTitleGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				StringValueWrapper spnTableTitleGenHelpTextTitleAndText = new StringValueWrapper(@"Attestation Documents History");
				_spnTableTitleGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnTableTitleGen")
				{
					Controller = this,
					Id = "spnTableTitleGen",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2,
					HelpText = spnTableTitleGenHelpTextTitleAndText,
					Title = spnTableTitleGenHelpTextTitleAndText,
					Text = spnTableTitleGenHelpTextTitleAndText,
				};
				// Only a format wrapper has sentence parts to expose. For any other wrapper the
				// span gets no data-sentencevalues attribute.
				if(_spnTableTitleGen.Text is StringFormatValueWrapper)
				{
					var spnTableTitleGenSentenceParts = new List<Object>();
					StringFormatValueWrapper spnTableTitleGenOriginal = _spnTableTitleGen.Text as StringFormatValueWrapper;
					// Each part becomes an object with an empty key and the part's value, or an
					// empty string when the part has no value. For example, parts "A" and an unset
					// part give two entries with values "A" and "".
					foreach(IValueWrapper<String> spnTableTitleGenSentencePart in spnTableTitleGenOriginal.Values)
					{
						spnTableTitleGenSentenceParts.Add(
							new
							{
								key=String.Empty,
								value=spnTableTitleGenSentencePart.HasValue?spnTableTitleGenSentencePart.Value : String.Empty
							}
						);
					}
					// The list of key/value objects is serialized for use as an HTML attribute
					// value.
					_spnTableTitleGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(spnTableTitleGenSentenceParts);
				}
			}
		}

		public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerRowHistoryElement()
		{			
			// The null check means the cell is built and added only once, so repeated calls never
			// add duplicate cells.
			if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrRowHistory == null)
			{
				_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrRowHistory = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable_trRow1_tdCell1_tblTableContainer_trRowHistory",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer,
					Cells=new MVCViewTableCellCollection()
				};
				// The cell must be initialized before it is added. It also reads this row's field
				// as its parent, which the assignment above has already set.
				InitializeHistoryGridCellElement();
				_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrRowHistory.Cells.Add(_tdHistoryGridCell);
			}					
		}
		
		/// <summary>
		/// Initializes _tdHistoryGridCell.
		/// </summary>
		public virtual void InitializeHistoryGridCellElement()
		{
			// When called from the row initializer, the row field assigned there becomes this
			// cell's parent.
			if(_tdHistoryGridCell == null)
			{
				_tdHistoryGridCell = new MVCViewTableCell()
				{ Controller = this, Id = "tdHistoryGridCell", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrRowHistory  };
				// The collection must exist before the grid is added below.
				_tdHistoryGridCell.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// The grid field is filled by this call, so it has to run before the Add that
				// follows.
				InitializeAttestationDocumentsHistoryGridElement();
				_tdHistoryGridCell.ChildElements.Add(_grdAttestationDocumentsHistoryGrid);
			}
		}
		#endregion ElementInitializers
	}
}
