/*
 * Builds, on first use, the previous-phase row of the request summary detail table as a tree of
 * view elements: a label cell, a value cell showing the notice's previous phase name, and a cell
 * holding a nested one-row table with a "Related Notice" caption and a link. Each Initialize
 * method creates its element only while its backing field is null, sets Controller, Id and
 * ParentElement, then calls its children's initializers and adds their fields to its Cells or
 * ChildElements. A child reads its ParentElement from the parent's field, so each parent assigns
 * its own field before building any child. Calls are idempotent: once a field is set, later calls
 * leave the existing element and its children untouched.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Base;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
			
	{
		#region Elements
	 		
		/// <summary>
		/// ParentElement takes whatever _fdsRequestSummaryInfoTblDetail holds at this moment, so
		/// the enclosing table's field should be set before this runs. IsVisible is a delegate, so
		/// PreviousPhaseName.HasValue is checked each time visibility is read rather than once
		/// here; it reads CurrentNotice.Value directly.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseElement()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhase == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhase = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.PreviousPhaseName.HasValue),
					ParentElement = _fdsRequestSummaryInfoTblDetail
				};
	 		
				// The collection is created before any child is built, and the three cells are
				// added in label, value, validation order, which is the order they are stored in
				// Cells.
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhase.Cells = new MVCViewTableCellCollection();

				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell1Element();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhase.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell1);
				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell2Element();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhase.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2);
				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3Element();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhase.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3);

			}
		}
		
		/// <summary>
		/// Label column of the row, marked with the "Label" CSS class; its only child is the
		/// caption label.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell1Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell1 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhase
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The child initializer runs after this cell's field is assigned, so the label
				// picks up this cell as its ParentElement.
				InitializePreviousPhaseGenElement();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell1.ChildElements.Add(_lblPreviousPhaseGen);

			}
		}
		/// <summary>
		/// Builds the static "Previous Phase" caption once and reuses it on later calls.
		/// </summary>
		public virtual void InitializePreviousPhaseGenElement()
		{
			if (this._lblPreviousPhaseGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three always
				// show the same string.
				var helpAndTitleValue = new StringValueWrapper("Previous Phase");
				this._lblPreviousPhaseGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblPreviousPhaseGen")
				{
					Controller = this,
					Id = "lblPreviousPhaseGen",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell1,
					HelpText = helpAndTitleValue,
					Title = helpAndTitleValue,
					Text = helpAndTitleValue
				};
	 						
				// The attribute is written only when Text is a StringFormatValueWrapper. Each of
				// its Values becomes an entry with an empty key and the value's text, or an empty
				// string when that value has none; for example values "A" and an empty wrapper
				// give entries ("", "A") and ("", "") in that order.
				if (this._lblPreviousPhaseGen.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
		
						foreach(IValueWrapper<string> value in (this._lblPreviousPhaseGen.Text as StringFormatValueWrapper).Values)
						{
							sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
						}
		
						this._lblPreviousPhaseGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}

			}
		}
		
		/// <summary>
		/// Value column of the row, marked "Field", holding the span that shows the previous phase
		/// name.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell2Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhase
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell2PreviousPhaseNameElement();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName);

			}
		}
		/// <summary>
		/// ValueNode is a lambda, so the node is fetched from the model when it is read; Text below
		/// is instead fixed at build time.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell2PreviousPhaseNameElement() 
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell2_spnPreviousPhaseName",
					ValueNode = () => Model.CurrentNotice.Value.PreviousPhaseName,
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2
				};
	 						
				// Text is null when CurrentNotice has no value or PreviousPhaseName has no value,
				// otherwise the PreviousPhaseName node itself. Because the null check above stops
				// rebuilding, this assignment happens only on the first call.
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName.Text = Model.CurrentNotice.HasValue ? Model.CurrentNotice.Value.PreviousPhaseName.HasValue ? Model.CurrentNotice.Value.PreviousPhaseName : null : null;
				// Same sentence-values step as for the labels, applied to the span's Text when it
				// is a StringFormatValueWrapper; a null Text fails the type test and writes no
				// attribute.
				if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
		
						foreach(IValueWrapper<string> value in (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName.Text as StringFormatValueWrapper).Values)
						{
							sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
						}
		
						this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell2SpnPreviousPhaseName.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				
				// Only a present, non-null and enabled node is tagged; a disabled or missing node
				// keeps whatever NodeId it already had.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.PreviousPhaseName != null && Model.CurrentNotice.Value.PreviousPhaseName.IsEnabled)
				{
					// The identifier's Name repeats the span's Id, tying the model node back to
					// this rendered element.
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.PreviousPhaseName);
					identifier.Name =  "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell2_spnPreviousPhaseName";
									
					Model.CurrentNotice.Value.PreviousPhaseName.NodeId = identifier;
				}

			}
		}
		
		/// <summary>
		/// Third column, marked "Validation"; here it hosts the nested related-notice table rather
		/// than a message.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhase
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The nested table is built after this cell's field is set so that it gets this
				// cell as its parent.
				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeElement();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNotice);

			}
		}
		
		/// <summary>
		/// Nested table inside the validation cell; its single row goes into ChildElements, since
		/// this element has no Cells collection of its own.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeElement()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNotice == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNotice = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell3_tblRelatedNotice",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNotice.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeRow1Element();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNotice.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1);

			}
		}
		
		/// <summary>
		/// One row of the nested table, with a caption cell first and a link cell second, added to
		/// Cells in that order.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeRow1Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell3_tblRelatedNotice_trRow1",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNotice
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeRow1Cell1Element();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell1);
				InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeRow1Cell2Element();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell2);

			}
		}
		
		/// <summary>
		/// Caption cell of the nested row; it has no CSS class, unlike the outer row's cells.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeRow1Cell1Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell1 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell3_tblRelatedNotice_trRow1_tdCell1",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRelatedRequestGenElement();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell1.ChildElements.Add(_spnRelatedRequestGen);

			}
		}
		/// <summary>
		/// Builds the static "Related Notice" caption span, following the same pattern as the
		/// previous-phase label.
		/// </summary>
		public virtual void InitializeRelatedRequestGenElement()
		{
			if (this._spnRelatedRequestGen == null)
			{
				// As with the label, one wrapper feeds HelpText, Title and Text.
				var helpAndTitleValue = new StringValueWrapper("Related Notice");
				this._spnRelatedRequestGen = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnRelatedRequestGen")
				{
					Controller = this,
					Id = "spnRelatedRequestGen",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell1,
					HelpText = helpAndTitleValue,
					Title = helpAndTitleValue,
					Text = helpAndTitleValue
				};
	 						
				// Same conversion of StringFormatValueWrapper values into the data-sentencevalues
				// attribute, skipped when Text is a plain string wrapper.
				if (this._spnRelatedRequestGen.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
		
						foreach(IValueWrapper<string> value in (this._spnRelatedRequestGen.Text as StringFormatValueWrapper).Values)
						{
							sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
						}
		
						this._spnRelatedRequestGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}

			}
		}
		
		/// <summary>
		/// Link cell of the nested row; it has no CSS class and holds a single child element.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowPreviousPhaseCell3RelatedNoticeRow1Cell2Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell2 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowPreviousPhase_tdCell3_tblRelatedNotice_trRow1_tdCell2",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1
				};
	 		
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// InitializePreviousPhaseContractNoticeElement is called first so that
				// _lnkPreviousPhaseContractNotice is populated before it is added as this cell's
				// only child.
				InitializePreviousPhaseContractNoticeElement();
				_fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell2.ChildElements.Add(_lnkPreviousPhaseContractNotice);

			}
		}
		#endregion
	}
}
