/*
 * Builds, on demand, the view elements for two rows of a request summary detail table: a state
 * row's title span and validation cell, and a row showing the specific legal framework with label,
 * field and validation cells. Each Initialize method creates its element only while its field is
 * null, so later calls keep the first instance. The legal framework row and its label and field
 * cells assign their own field first, then call the child initializers and add the resulting
 * fields to their Cells or ChildElements collection, so each child can point back through
 * ParentElement. Span initializers copy the bound model value into Text, add a data-sentencevalues
 * attribute when that text is a format wrapper, and give an enabled model node a NodeId carrying
 * the span's Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for the MVC view <see cref="AlneDex.BLTemplate.Mvc.Tendering.Views.ContractNotice.ContractNoticeView"/>.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRowState<br />
		/// </summary>
		protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRowState;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell2<br />
		/// </summary>
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell2_spnTitle<br />
		/// </summary>
		protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell3<br />
		/// </summary>
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell3;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41<br />
		/// </summary>
		protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow41;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell1<br />
		/// </summary>
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: lblSpecificLegalFrameWorkGen<br />
		/// </summary>
		protected MVCViewLabel _lblSpecificLegalFrameWorkGen;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2<br />
		/// </summary>
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2_spnSpecificLegalFrameWorkName<br />
		/// </summary>
		protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName;
		/// <summary>
		/// Represents the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell3<br />
		/// </summary>
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell3;


		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell2_spnTitle<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRowStateCell2TitleElement()
		{
			// The null guard means the span, its text, its attribute and its node link are set up
			// once per controller instance; later calls do nothing.
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle == null)
			{
            	        	// Registers the screen code whose text is also used as the prefix of
            	        	// the span key below; inside the guard this runs once.
            	        	IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
						// The key is the prefix, a dot and the state's string form, so a state
						// that renders as Draft gives
						// CommonLibrary.Common.ContractNoticeState.Draft; with no current notice
						// the key is null. ValueNode is a lambda, so it reads the model when
						// invoked, not here.
						this._fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle = new MVCViewSpan(this.Model.CurrentNotice.HasValue ? String.Concat("CommonLibrary.Common.ContractNoticeState.", this.Model.CurrentNotice.Value.ContractNoticeState) : null)
						{
							Controller = this,
							Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell2_spnTitle",
							ValueNode = () => Model.CurrentNotice.Value.ContractNoticeState,
							ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2,
						};
						// Text gets the state only when both the notice and its state have values;
						// otherwise it is null, and the format wrapper check below is then false.
						_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractNoticeState.HasValue ? Model.CurrentNotice.Value.ContractNoticeState : null;
			// Only a format wrapper carries sentence values; any other text leaves the
			// data-sentencevalues attribute unset.
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle.Text is StringFormatValueWrapper)
			{
			    var list = new List<object>();
			    var formatWrapper = _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle.Text as StringFormatValueWrapper;
			    foreach (var elem in formatWrapper.Values)
			    {
			        // Each wrapped value becomes an entry with an empty Name and its value as
			        // Text, or an empty string when it has none; values [x, none] give two
			        // entries, the second with empty Text.
			        list.Add(new { Name = string.Empty, Text = elem.HasValue ? elem.Value : string.Empty});
			    }
			    // The entries are serialized in the wrapper's value order into a form suitable for
			    // an HTML attribute.
			    _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			// The node link is made only for a present, non-null and enabled state; otherwise the
			// state's NodeId is not touched.
			if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeState != null && Model.CurrentNotice.Value.ContractNoticeState.IsEnabled)
			{
			    var fdsMVCNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractNoticeState);
			    // The identifier name equals this span's Id, which ties the model node to this
			    // element.
			    fdsMVCNodeIdentifier.Name = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell2_spnTitle";
			    Model.CurrentNotice.Value.ContractNoticeState.NodeId = fdsMVCNodeIdentifier;
			}
			}
			}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell3<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRowStateCell3Element()
		{
			// This validation cell gets no children; its ParentElement is read from the state row
			// field at call time, so that row should be assigned before this runs.
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell3 == null)
			{
				this._fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowState,
				};
			}
		}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow41Element()
		{
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRow41 == null)
			{
				// The row is assigned before its cells are built because each cell initializer
				// reads this field for its ParentElement. IsVisible wraps a lambda, so visibility
				// follows whether the legal framework name has a value each time it is evaluated.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow41 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow41",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.SpecificLegalFrameWorkName.HasValue),
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetail,
				};
				// The collection is created only on first creation, so the three Add calls below
				// run once and never add a cell twice.
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41.Cells = new MVCViewTableCellCollection();

				// Cells are added in the order label, field, validation; each initializer runs
				// before its Add, so the field being added has already been assigned.
				InitializeRequestSummaryInfoP2GenDetailRow41Cell1Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1);

				InitializeRequestSummaryInfoP2GenDetailRow41Cell2Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2);

				InitializeRequestSummaryInfoP2GenDetailRow41Cell3Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell3);
			}
		}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell1<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow41Cell1Element()
		{
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1 == null)
			{
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow41,
				};
				// The collection must exist before the Add below; the label initializer then reads
				// this cell's field, already assigned above, as its parent.
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeSpecificLegalFrameWorkGenElement();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1.ChildElements.Add(_lblSpecificLegalFrameWorkGen);
			}
		}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: lblSpecificLegalFrameWorkGen<br />
		/// </summary>
		public virtual void InitializeSpecificLegalFrameWorkGenElement()
		{
			if (_lblSpecificLegalFrameWorkGen == null)
			{
			    // One wrapper instance is passed as help text, title and text, so all three hold
			    // the same fixed string.
			    var helpText = new StringValueWrapper("Specific Legal FrameWork:");
				// The constructor string ends with this label's Id; the label is parented to the
				// first cell of the legal framework row.
				this._lblSpecificLegalFrameWorkGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSpecificLegalFrameWorkGen")
				{
					Controller = this,
					Id = "lblSpecificLegalFrameWorkGen",
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
			// The same sentence-values step as in the spans runs here, chosen by the runtime type
			// of the wrapper assigned as Text above.
			if (_lblSpecificLegalFrameWorkGen.Text is StringFormatValueWrapper)
			{
			    var list = new List<object>();
			    var formatWrapper = _lblSpecificLegalFrameWorkGen.Text as StringFormatValueWrapper;
			    foreach (var elem in formatWrapper.Values)
			    {
			        // Same mapping as the spans: empty Name, and the value or an empty string as
			        // Text.
			        list.Add(new { Name = string.Empty, Text = elem.HasValue ? elem.Value : string.Empty});
			    }
			    _lblSpecificLegalFrameWorkGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			}
			}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow41Cell2Element()
		{
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2 == null)
			{
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow41,
				};
				// The collection must exist before the field span is added; the span initializer
				// reads this cell's field, already assigned, as its parent.
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRequestSummaryInfoP2GenDetailRow41Cell2SpecificLegalFrameWorkNameElement();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName);
			}
		}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2_spnSpecificLegalFrameWorkName<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow41Cell2SpecificLegalFrameWorkNameElement()
		{
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName == null)
			{
				// Unlike the state span, this span is constructed with null rather than a key
				// string, and no screen code is registered for it.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2_spnSpecificLegalFrameWorkName",
					ValueNode = () => Model.CurrentNotice.Value.SpecificLegalFrameWorkName,
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2,
				};
			// Text is the legal framework name when the notice and the name both have values, else
			// null; with null the format wrapper check below is false.
			_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.SpecificLegalFrameWorkName.HasValue ? Model.CurrentNotice.Value.SpecificLegalFrameWorkName : null;
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName.Text is StringFormatValueWrapper)
			{
			    var list = new List<object>();
			    var formatWrapper = _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName.Text as StringFormatValueWrapper;
			    foreach (var elem in formatWrapper.Values)
			    {
			        // Each value becomes an entry with an empty Name and its value, or an empty
			        // string when it has none.
			        list.Add(new { Name = string.Empty, Text = elem.HasValue ? elem.Value : string.Empty});
			    }
			    _fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell2SpnSpecificLegalFrameWorkName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			// Same guard as for the state span: only a present, non-null and enabled name is
			// linked, here to this span's Id.
			if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.SpecificLegalFrameWorkName != null && Model.CurrentNotice.Value.SpecificLegalFrameWorkName.IsEnabled)
			{
			    var fdsMVCNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.SpecificLegalFrameWorkName);
			    fdsMVCNodeIdentifier.Name = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell2_spnSpecificLegalFrameWorkName";
			    Model.CurrentNotice.Value.SpecificLegalFrameWorkName.NodeId = fdsMVCNodeIdentifier;
			}
			}
			}

		/// <summary>
		/// Initializes the View element:<br />
		/// Id: fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell3<br />
		/// </summary>
		public virtual void InitializeRequestSummaryInfoP2GenDetailRow41Cell3Element()
		{
			if (_fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell3 == null)
			{
				// Validation cell of the legal framework row, styled with the Validation class and
				// given no children.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow41TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow41_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow41,
				};
			}
		}




	}
}
