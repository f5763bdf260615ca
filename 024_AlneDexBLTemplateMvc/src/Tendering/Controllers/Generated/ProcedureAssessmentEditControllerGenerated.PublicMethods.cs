using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// Tendering Procedure Assessment View (Level 6 screen)
/// </summary>
public abstract partial class ProcedureAssessmentEditControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
{

#region Public methods

		/// <summary>
		/// Initializes the View table row.
		/// </summary>
		/// <param name="parent">Parent to which this table row will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The row is shown only when the envelope has at least one lot and its reply analysis
			// identifier equals the current reply's. The delegate is evaluated when visibility is
			// read, not here, so it reflects the model at that time. HasValue is checked before
			// Value so an envelope without a lots node hides the row instead of reading an empty
			// node. object.Equals also returns true when both identifiers are null, so the row is
			// then visible if lots exist.
			MVCViewTableRow tableRow = tableRow = new MVCViewTableRow
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,isVisible : new DelegateValueWrapper<bool?>(() => (envelopesItem.Value.Lots.HasValue && envelopesItem.Value.Lots.Value.ChildNodesCount > 0) && (object.Equals(envelopesItem.Value.ReplyAnalysisIdentifier.Value, item.Value.ReplyAnalysisUniqueIdentifier.Value)))
					,parentElement : parent
					,controller : this
				);
			// The cell collection is created before any cell is added, since the row starts with
			// no collection.
			tableRow.Cells = new MVCViewTableCellCollection();


			// This row holds a single cell that wraps the whole lots details table.
			MVCViewTableCell rowCell = rowCell = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsElement(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(rowCell);
			return tableRow;
		}

		/// <summary>
		/// Initializes the View table cell.
		/// </summary>
		/// <param name="parent">Parent to which this cell will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The id is the parent row id plus "_tdCellDetails", with the same index order.
			MVCViewTableCell tableCell = tableCell = new MVCViewTableCell
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,parentElement : parent
					,controller : this
				);
			// The child collection is created before the details table is added to it.
			tableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewTable tblDetailsRegion = tblDetailsRegion = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionElement(tableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableCell.ChildElements.Add(tblDetailsRegion);

			return tableCell;
		}

		/// <summary>
		/// Initializes the View table.
		/// </summary>
		/// <param name="parent">Parent to which this table will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTable InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The "ListTable" class styles the lots table. Its id extends the details cell id with
			// "_tblDetailsRegion".
			MVCViewTable tableElement = tableElement = new MVCViewTable
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,cssClass : "ListTable"
					,parentElement : parent
					,controller : this
				);
			// The child collection is created before any rows are added, because the three
			// children below are appended in sequence.
			tableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Children render in the order they are added: the title row first, then the column
			// header row, then the repeater of lot rows. Reordering these calls changes the table
			// layout.
			MVCViewTableRow rowTitle = rowTitle = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionTitleElement(tableElement, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableElement.ChildElements.Add(rowTitle);

			MVCViewTableRow rowHeader = rowHeader = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderElement(tableElement, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableElement.ChildElements.Add(rowHeader);

			// The repeater produces one row per lot. Its columns should line up with the five
			// header cells built in the header row.
			MVCViewRepeater lots = lots = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionLotsElement(tableElement, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableElement.ChildElements.Add(lots);

			return tableElement;
		}

		/// <summary>
		/// Initializes the View table row.
		/// </summary>
		/// <param name="parent">Parent to which this table row will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionTitleElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The title row uses the "SubTitleRow" class and holds one cell that spans the full
			// table width.
			MVCViewTableRow tableRow = tableRow = new MVCViewTableRow
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trTitle", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,cssClass : "SubTitleRow"
					,parentElement : parent
					,controller : this
				);
			// The cell collection is created before the title cell is added.
			tableRow.Cells = new MVCViewTableCellCollection();


			MVCViewTableCell rowCell1 = rowCell1 = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionTitleCell1Element(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(rowCell1);
			return tableRow;
		}

		/// <summary>
		/// Initializes the View table cell.
		/// </summary>
		/// <param name="parent">Parent to which this cell will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionTitleCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The span of 5 matches the five header columns: lot number, lot name, total value,
			// acceptance state and edit. If a header column is added or removed, this span should
			// change to match.
			MVCViewTableCell tableCell = tableCell = new MVCViewTableCell
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trTitle_tdCell1", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,parentElement : parent
					,controller : this
					,columnSpan : new IntValueWrapper(5)
				);
			// The child collection is created before the title span is added.
			tableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewSpan spnLotsP3Gen = spnLotsP3Gen = InitializeLotsP3GenElement(tableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableCell.ChildElements.Add(spnLotsP3Gen);
			// The column span is assigned again after the child is added, using the same value of
			// 5 as the constructor argument.
			tableCell.ColumnSpan = new IntValueWrapper(5);

			return tableCell;
		}

		/// <summary>
		/// Initializes the View span.
		/// </summary>
		/// <param name="parent">Parent to which this span will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewSpan InitializeLotsP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The same wrapper instance supplies the help text, the tooltip title and the visible
			// text, so all three show "Lots".
			StringValueWrapper helpText = new StringValueWrapper("Lots"); 
			// The first argument is the key for this span's text resource. The id does not use the
			// table prefix; it is "spnLotsP3Gen_" followed by reply, all-envelopes and envelope
			// indexes, for example "spnLotsP3Gen_0_2_1".
			MVCViewSpan spnLotsP3Gen = spnLotsP3Gen = new MVCViewSpan
				(
					 "BusinessLine.Tendering.ProcedureAssessmentEdit.spnLotsP3Gen@@@"
					,id : string.Format("spnLotsP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,cssClass : "SubTitle"
					,parentElement : parent
					,controller : this
					,helpText : helpText
					,title : helpText
					,text : helpText
				);
			#region Text sentence processing
			// This block runs only when the text is a format wrapper with substitution values.
			// With the plain wrapper built above, it is skipped.
			if (spnLotsP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var stringWrapper = spnLotsP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each format value becomes an entry with an empty type. Any value that has no
				// content is written as an empty string, so the list keeps one entry per
				// placeholder, in order.
				List<object> sentenceValues = new List<object>();
				foreach (var iStringValue in stringWrapper.Values)
				{
					sentenceValues.Add(new { type = "", value = iStringValue.HasValue ? iStringValue.Value : string.Empty });
				}
				
				// The values are serialized in an HTML-attribute-safe form so that client script
				// can read them from data-sentencevalues.
				spnLotsP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			#endregion

			return spnLotsP3Gen;
		}

		/// <summary>
		/// Initializes the View table row.
		/// </summary>
		/// <param name="parent">Parent to which this table row will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The header row uses the "ListTableHeader" class. Its id extends the details table id
			// with "_trHeader".
			MVCViewTableRow tableRow = tableRow = new MVCViewTableRow
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,cssClass : "ListTableHeader"
					,parentElement : parent
					,controller : this
				);
			// The cell collection is created before the header cells are added.
			tableRow.Cells = new MVCViewTableCellCollection();


			// The header cells render left to right in the order they are added: lot number, lot
			// name, total value, acceptance state, edit. The title cell's span of 5 depends on
			// this count.
			MVCViewTableCell lotNumberCol = lotNumberCol = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderLotNumberColElement(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(lotNumberCol);
			MVCViewTableCell lotNameCol = lotNameCol = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderLotNameColElement(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(lotNameCol);
			MVCViewTableCell totalValueCol = totalValueCol = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderTotalValueColElement(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(totalValueCol);
			MVCViewTableCell acceptanceStateCol = acceptanceStateCol = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderAcceptanceStateColElement(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(acceptanceStateCol);
			MVCViewTableCell editCol = editCol = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderEditColElement(tableRow, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableRow.Cells.Add(editCol);
			return tableRow;
		}

		/// <summary>
		/// Initializes the View table cell.
		/// </summary>
		/// <param name="parent">Parent to which this cell will belong.</param>
		/// <param name="envelopesItem"></param>
		/// <param name="rowIdxEnvelopes">Cell index for table row LotsRow</param>
		/// <param name="allEnvelopesItem"></param>
		/// <param name="rowIdxAllEnvelopes">Cell index for table row EnvelopesAssessmentElementsRow</param>
		/// <param name="item"></param>
		/// <param name="rowIdxAllReplys">Cell index for table row ReplysAssessmentElementsRow</param>
		public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderLotNumberColElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The lot number column is fixed at 10% of the table width. Any other column widths
			// must share the remaining 90%.
			MVCViewTableCell tableCell = tableCell = new MVCViewTableCell
				(
					 id : string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdLotNumberCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes)
					,width : new System.Web.UI.WebControls.Unit("10%")
					,parentElement : parent
					,controller : this
				);
			// The child collection is created before the header label span is added.
			tableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewSpan lotNumber = lotNumber = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderLotNumberColLotNumberElement(tableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			tableCell.ChildElements.Add(lotNumber);

			return tableCell;
		}

#endregion
}
}
