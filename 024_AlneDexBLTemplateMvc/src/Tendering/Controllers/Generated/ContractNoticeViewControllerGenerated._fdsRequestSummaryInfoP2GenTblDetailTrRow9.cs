/*
 * Builds, on demand, the view elements for one detail row and one form row. The detail row answers
 * whether the current notice requests a framework agreement: a label cell, a cell holding mutually
 * exclusive Yes and No spans, and an empty validation cell. The form row holds the bidders replies
 * fieldset. Each initializer creates its element only while the backing field is null, links it to
 * the controller and to a parent field, then runs the child initializers and adds the child fields
 * in a fixed order. Visibility is stored as delegates over Model, so it is decided each time it is
 * read rather than when the tree is built.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Contract Notice View Controller Class
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region View Elements Declaration
		/// <summary>
		/// Root of the framework agreement row. It is filled by
		/// InitializeRequestSummaryInfoP2GenDetailRow9Element and gives its value as ParentElement
		/// to all three cells, so that method must run before its cell initializers if the parent
		/// link is to be set.
		/// </summary>
		protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow9;
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1;
		protected MVCViewLabel _lblThePurposeIsAFrameworkAgreemenGen;
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2;
		protected MVCViewSpan _spnYesGen;
		protected MVCViewSpan _spnNoGen;
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell3;
		/// <summary>
		/// Root of the bidders replies row. Its single cell wraps _fdsBiddersRepliesListP2Gen,
		/// which is filled by InitializeBiddersRepliesListP2GenElement and only attached here.
		/// </summary>
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1;
		protected MVCViewFieldSet _fdsBiddersRepliesListP2Gen;


		#endregion

		#region Element Initializers

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9

		/// <summary>
		/// Initializes the Row9 element of fdsRequestSummaryInfoP2Gen_tblDetail;
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow9Element()
		{
			// A field that is already set makes the whole method a no-op, so repeated calls
			// neither rebuild nor duplicate cells.
			if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow9 == null)
			{
				// ParentElement copies whatever _fdsRequestSummaryInfoP2GenTblDetail holds at this
				// moment. The row is visible only when RequestForFrameworkAgreement has a value,
				// so a notice with no answer hides the label and both spans together.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9 = new MVCViewTableRow() { Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow9", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.RequestForFrameworkAgreement.HasValue), ParentElement = this._fdsRequestSummaryInfoP2GenTblDetail };
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9.Cells = new MVCViewTableCellCollection();
				// Each initializer runs before its Add because Add reads the field the initializer
				// sets. If the cell already existed, the existing instance is the one added. The
				// Add order fixes the rendered order as Cell1, Cell2, Cell3.
				InitializeRequestSummaryInfoP2GenDetailRow9Cell1Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow9.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1);

				InitializeRequestSummaryInfoP2GenDetailRow9Cell2Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow9.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2);

				InitializeRequestSummaryInfoP2GenDetailRow9Cell3Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow9.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell3);

			}
		}
		#endregion

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9's Cell1

		/// <summary>
		/// Initializes the Cell1 element of fdsRequestSummaryInfoP2Gen_tblDetail_trRow9;
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow9Cell1Element()
		{
			if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1 == null)
			{
				// The Label class marks this as the caption column. The Field and Validation
				// classes on the sibling cells follow the same column scheme.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow9_tdCell1", CssClass = "Label", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow9 };
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeThePurposeIsAFrameworkAgreemenGenElement();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1.ChildElements.Add(this._lblThePurposeIsAFrameworkAgreemenGen);

			}
		}
		#endregion

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9's Cell1's The purpose is a framework agreement formation? Label

		/// <summary>
		/// Initializes the lblThePurposeIsAFrameworkAgreemenGen element of fdsRequestSummaryInfoP2Gen_tblDetail_trRow9_tdCell1;
		/// </summary>
		public virtual void InitializeThePurposeIsAFrameworkAgreemenGenElement()
		{
			// The wrapper is created on every call, even when the label already exists and the
			// wrapper is discarded. One instance is shared by HelpText, Title and Text, so all
			// three show the same sentence.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generalStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The purpose is a framework agreement formation?");
			if (this._lblThePurposeIsAFrameworkAgreemenGen == null)
			{
				// The constructor argument is a dotted key that identifies this label within the
				// Tendering contract notice view, separate from the short Id used for the element.
				this._lblThePurposeIsAFrameworkAgreemenGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblThePurposeIsAFrameworkAgreemenGen") { Controller = this, Id = "lblThePurposeIsAFrameworkAgreemenGen", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell1, HelpText = generalStringValueWrapper, Title = generalStringValueWrapper, Text = generalStringValueWrapper };
				// This branch runs only when Text is a StringFormatValueWrapper. It then turns
				// each value into an object with an empty IsFixed and the value's text, or an
				// empty text when the value has none. For values "A" and an empty one it stores
				// [{IsFixed:"",Text:"A"},{IsFixed:"",Text:""}] in data-sentencevalues.
				if (this._lblThePurposeIsAFrameworkAgreemenGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var wrapperSegments = new List<object>();
					var stringFormatWrapper = this._lblThePurposeIsAFrameworkAgreemenGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var subWrapper in stringFormatWrapper.Values)
					{
						wrapperSegments.Add(new
						{
							IsFixed = string.Empty,
							Text = subWrapper.HasValue ? subWrapper.Value : string.Empty
						});
					}
					// The JSON goes through the HTML attribute serializer rather than plain
					// serialization because it is written into an element attribute.
					this._lblThePurposeIsAFrameworkAgreemenGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapperSegments);
				}
			}
		}
		#endregion

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9's Cell2

		/// <summary>
		/// Initializes the Cell2 element of fdsRequestSummaryInfoP2Gen_tblDetail_trRow9;
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow9Cell2Element()
		{
			if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2 == null)
			{
				// Yes is initialized and added before No, so Yes always comes first in this cell.
				// Only one of them is visible at a time.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow9_tdCell2", CssClass = "Field", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow9 };
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeYesGenElement();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2.ChildElements.Add(this._spnYesGen);

				InitializeNoGenElement();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2.ChildElements.Add(this._spnNoGen);

			}
		}
		#endregion

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9's Cell2's Yes Span

		/// <summary>
		/// Initializes the _spnYesGen element of fdsRequestSummaryInfoP2Gen_tblDetail_trRow9_tdCell2;
		/// </summary>
		public virtual void InitializeYesGenElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generalStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
			if (this._spnYesGen == null)
			{
				// Yes shows only when the answer exists and its inner value is true. The HasValue
				// test comes first, so the inner value is read only for a present answer. For an
				// answer of true, Yes shows and No stays hidden.
				this._spnYesGen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYesGen") { Controller = this, Id = "spnYesGen", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.RequestForFrameworkAgreement.HasValue && Model.CurrentNotice.Value.RequestForFrameworkAgreement.Value.Value), ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2, HelpText = generalStringValueWrapper, Title = generalStringValueWrapper, Text = generalStringValueWrapper };
				if (this._spnYesGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var wrapperSegments = new List<object>();
					var stringFormatWrapper = this._spnYesGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var subWrapper in stringFormatWrapper.Values)
					{
						wrapperSegments.Add(new
						{
							IsFixed = string.Empty,
							Text = subWrapper.HasValue ? subWrapper.Value : string.Empty
						});
					}
					// Same sentence-values encoding as the label, applied to the Yes span.
					this._spnYesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapperSegments);
				}
			}
		}
		#endregion

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9's Cell2's No Span

		/// <summary>
		/// Initializes the _spnNoGen element of fdsRequestSummaryInfoP2Gen_tblDetail_trRow9_tdCell2;
		/// </summary>
		public virtual void InitializeNoGenElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generalStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
			if (this._spnNoGen == null)
			{
				// This is the mirror of the Yes span, with the inner value negated. For an answer
				// of false only No shows, and for a missing answer neither span shows.
				this._spnNoGen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNoGen") { Controller = this, Id = "spnNoGen", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.RequestForFrameworkAgreement.HasValue && !Model.CurrentNotice.Value.RequestForFrameworkAgreement.Value.Value), ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell2, HelpText = generalStringValueWrapper, Title = generalStringValueWrapper, Text = generalStringValueWrapper };
				if (this._spnNoGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var wrapperSegments = new List<object>();
					var stringFormatWrapper = this._spnNoGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var subWrapper in stringFormatWrapper.Values)
					{
						wrapperSegments.Add(new
						{
							IsFixed = string.Empty,
							Text = subWrapper.HasValue ? subWrapper.Value : string.Empty
						});
					}
					// Same sentence-values encoding as the label, applied to the No span.
					this._spnNoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapperSegments);
				}
			}
		}
		#endregion

		#region fdsRequestSummaryInfoP2Gen's Detail's Row9's Cell3

		/// <summary>
		/// Initializes the Cell3 element of fdsRequestSummaryInfoP2Gen_tblDetail_trRow9;
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow9Cell3Element()
		{
			if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell3 == null)
			{
				// This cell gets no ChildElements collection and no children, so it renders empty
				// apart from its Validation class.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow9TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow9_tdCell3", CssClass = "Validation", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow9 };
			}
		}
		#endregion

		#region Container's Row2's Cell1's Form's BiddersRepliesList Row

		/// <summary>
		/// Initializes the BiddersRepliesList element of tblContainer_trRow2_tdCell1_tblForm
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowBiddersRepliesListElement()
		{
			if (this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList == null)
			{
				// Because && binds tighter than ||, the row shows when a replies list is present
				// and either the interest state equals Accepted or DisplayBiddersListInPublic is
				// true. For a state other than Accepted with public display false, the row stays
				// hidden. DisplayBiddersListInPublic is read only when the state is not Accepted.
				this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList = new MVCViewTableRow() { Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentBiddersRepliesList.HasValue && Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.HasValue && object.Equals(RelatedPPIStateDataContract.Accepted, Model.OpportunityDossierInterestState.Value) || Model.CurrentBiddersRepliesList.HasValue && Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.HasValue && !object.Equals(RelatedPPIStateDataContract.Accepted, Model.OpportunityDossierInterestState.Value) && Model.DisplayBiddersListInPublic.Value.Value), ParentElement = this._tblContainerTrRow2TdCell1TblForm };
				this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList.Cells = new MVCViewTableCellCollection();
				// The row has a single cell. It is built before the Add so that the field being
				// added is set.
				InitializeContainerRow2Cell1FormRowBiddersRepliesListCell1Element();
				_tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1);

			}
		}
		#endregion

		#region Container's Row2's Cell1's Form's BiddersRepliesList Row's Cell1

		/// <summary>
		/// Initializes the Cell1 element of tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList;
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowBiddersRepliesListCell1Element()
		{
			if (this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1 == null)
			{
				// Unlike the detail row cells, this cell sets no CssClass, so it carries only its
				// Id and parent link.
				this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1", ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList };
				this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is added to the cell in the same step, so the bidders replies
				// fieldset is the cell's only child and shares the row's visibility.
				InitializeBiddersRepliesListP2GenElement();
				_tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1.ChildElements.Add(this._fdsBiddersRepliesListP2Gen);

			}
		}
		#endregion
		#endregion
	}
}
