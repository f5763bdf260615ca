/*
 * Builds, on first request, the view element tree for two read-only date rows of a contract notice
 * view: each row has a label cell, a field cell holding a disabled date-time box, and an empty
 * validation cell. Every Initialize method creates its element only while its backing field is
 * null, so repeated calls change nothing. Container methods create the element, give it an empty
 * child collection, call the child's initializer and then add the child. This order means the
 * child's ParentElement link already points at the container. The date boxes are bound to nodes of
 * Model.CurrentNotice and tag enabled nodes with a NodeId that carries the label text and sentence
 * code.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
	{
	
	    #region "Protected members"
	
	
	    #endregion
	
	    #region "Elements initialization"

		public virtual void InitializeExecutionOfContractTermLabelElement()
		{
			// The null check makes the method idempotent, so the label is built once and later
			// calls keep the first instance.
			if (this._lblExecutionOfContractTermLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var _textIValueWrapper = new StringValueWrapper(@"Execution Of Contract Term");
				// The first argument is the sentence code. AssociatedElementId matches the Id
				// given to the date box below, which ties the label to that box.
				this._lblExecutionOfContractTermLabel = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblExecutionOfContractTermLabel")
				{
				Controller = this,
				Id = @"lblExecutionOfContractTermLabel",
				ParentElement = this._trExecutionOfContractTermRowTdCell1,
				HelpText = _textIValueWrapper,
				Title = _textIValueWrapper,
				Text = _textIValueWrapper,
				AssociatedElementId = @"dtmbExecutionOfContractTermBox", 
				};

				// Prepare conditionally formatted attributes
				if(this._lblExecutionOfContractTermLabel.Text is StringFormatValueWrapper) 
				{
					// Each format argument becomes an entry with an empty Key. An argument without
					// a value becomes an empty string, so two arguments "5" and unset give
					// [{Key:"",Value:"5"},{Key:"",Value:""}].
					var _attributeSentencesValue = new List<object>();
					StringFormatValueWrapper __valFormatSentence = this._lblExecutionOfContractTermLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatArg in __valFormatSentence.Values)
					_attributeSentencesValue.Add(new
					{
						Key = String.Empty,
						Value = formatArg.HasValue ? formatArg.Value : string.Empty
					});
					// The argument list is serialized into the data-sentencevalues attribute. The
					// original wrapper is left in Text.
					this._lblExecutionOfContractTermLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attributeSentencesValue);
				}
			}
		}
		public virtual void InitializeExecutionOfContractTermRowCell2Element()
		{
			if (this._trExecutionOfContractTermRowTdCell2 == null)
			{
				// Field cell of the row; its ParentElement is whatever the row field holds at this
				// moment.
				this._trExecutionOfContractTermRowTdCell2 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = @"trExecutionOfContractTermRow_tdCell2",
				CssClass = @"Field",
				ParentElement = this._trExecutionOfContractTermRow,
				};

				// The collection must exist before the box is added to it.
				this._trExecutionOfContractTermRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field was assigned above, so the box initializer sees a non-null parent
				// when it sets ParentElement.
				InitializeExecutionOfContractTermBoxElement();
				this._trExecutionOfContractTermRowTdCell2.ChildElements.Add(this._dtmbExecutionOfContractTermBox);
			}
		}
		public virtual void InitializeExecutionOfContractTermBoxElement()
		{
			if (this._dtmbExecutionOfContractTermBox == null)
			{	
				// Empty text shared by HelpText and Title, so the box has no tooltip or help of
				// its own.
				var _textIValueWrapper = new StringValueWrapper(@"");
				// ValueNode is a lambda that re-reads the model each time it is invoked. Value
				// holds the node read once, here at construction.
				var _dtmbExecutionOfContractTermBoxLocal = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeView.dtmbExecutionOfContractTermBox")
				{
				Controller = this,
				Id = @"dtmbExecutionOfContractTermBox",
				ValueNode = () => Model.CurrentNotice.Value.ExecutionOfContractTerm,
				IsEnabled = false,
				ParentElement = this._trExecutionOfContractTermRowTdCell2,
				HelpText = _textIValueWrapper,
				Title = _textIValueWrapper,
				Value = Model.CurrentNotice.Value.ExecutionOfContractTerm,
				Name = @"dtmbExecutionOfContractTermBox"
				};
				this._dtmbExecutionOfContractTermBox = _dtmbExecutionOfContractTermBoxLocal;
				// Takes whatever the label field holds now. If the label initializer has not run
				// yet, this is null and is not set again later.
				this._dtmbExecutionOfContractTermBox.AssociatedLabel = this._lblExecutionOfContractTermLabel;
				// The working-hours flag is computed once, at creation, from the box and the model
				// key string, then wrapped as a fixed boolean.
				this._dtmbExecutionOfContractTermBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbExecutionOfContractTermBox, "Model_CurrentNotice_ExecutionOfContractTerm"));
				// A NodeId is attached only when the notice exists, the node is not null and the
				// node is enabled. ReferenceEquals tests for null without going through any
				// overloaded equality operator.
				if(this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.ExecutionOfContractTerm, null) && this.Model.CurrentNotice.Value.ExecutionOfContractTerm.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ExecutionOfContractTerm);
					// The name adds a _txt suffix to the box name. Label and sentence code repeat
					// the ones used by the label element, so the node describes itself the same
					// way the view does.
					nodeId.Name = "dtmbExecutionOfContractTermBox_txt";
					nodeId.Label = new StringValueWrapper(@"Execution Of Contract Term");
					nodeId.SentenceCode = new StringValueWrapper(@"Community.Tendering.ContractNoticeView.lblExecutionOfContractTermLabel");
					this.Model.CurrentNotice.Value.ExecutionOfContractTerm.NodeId = nodeId;
				}
			}
		}
		public virtual void InitializeExecutionOfContractTermRowCell3Element()
		{
			if (this._trExecutionOfContractTermRowTdCell3 == null)
			{
				// Validation cell with no child collection; it only carries the Validation CSS
				// class.
				this._trExecutionOfContractTermRowTdCell3 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = @"trExecutionOfContractTermRow_tdCell3",
				CssClass = @"Validation",
				ParentElement = this._trExecutionOfContractTermRow,
				};
			}
		}

		public virtual void InitializeDeadlineToSubmitDocumentsRowElement()
		{
			if (this._trDeadlineToSubmitDocumentsRow == null)
			{
				// Visibility is a delegate, evaluated when read rather than now. The row therefore
				// shows only while DeadlineToSubmitDocuments has a value.
				this._trDeadlineToSubmitDocumentsRow = new MVCViewTableRow(null)
				{
				Controller = this,
				Id = @"trDeadlineToSubmitDocumentsRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.DeadlineToSubmitDocuments.HasValue),
				ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail, 
				};

				// The cells are added in label, field, validation order, which is also the order
				// of the columns.
				this._trDeadlineToSubmitDocumentsRow.Cells = new MVCViewTableCellCollection();
				// The label cell is built before the field cell, so the label already exists when
				// the box copies it into AssociatedLabel.
				InitializeDeadlineToSubmitDocumentsRowCell1Element();
				this._trDeadlineToSubmitDocumentsRow.Cells.Add(this._trDeadlineToSubmitDocumentsRowTdCell1);
				InitializeDeadlineToSubmitDocumentsRowCell2Element();
				this._trDeadlineToSubmitDocumentsRow.Cells.Add(this._trDeadlineToSubmitDocumentsRowTdCell2);
				InitializeDeadlineToSubmitDocumentsRowCell3Element();
				this._trDeadlineToSubmitDocumentsRow.Cells.Add(this._trDeadlineToSubmitDocumentsRowTdCell3);
			}
		}
		public virtual void InitializeDeadlineToSubmitDocumentsRowCell1Element()
		{
			if (this._trDeadlineToSubmitDocumentsRowTdCell1 == null)
			{
				// Label cell; it is created before its label, so the label's ParentElement
				// resolves to this cell.
				this._trDeadlineToSubmitDocumentsRowTdCell1 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = @"trDeadlineToSubmitDocumentsRow_tdCell1",
				CssClass = @"Label",
				ParentElement = this._trDeadlineToSubmitDocumentsRow,
				};

				this._trDeadlineToSubmitDocumentsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineToSubmitDocumentsLabelElement();
				this._trDeadlineToSubmitDocumentsRowTdCell1.ChildElements.Add(this._lblDeadlineToSubmitDocumentsLabel);
			}
		}
		public virtual void InitializeDeadlineToSubmitDocumentsLabelElement()
		{
			if (this._lblDeadlineToSubmitDocumentsLabel == null)
			{
				var _textIValueWrapper = new StringValueWrapper(@"Deadline To Submit Documents");
				// Same construction as the other label, using this row's sentence code and the
				// deadline box Id.
				this._lblDeadlineToSubmitDocumentsLabel = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblDeadlineToSubmitDocumentsLabel")
				{
				Controller = this,
				Id = @"lblDeadlineToSubmitDocumentsLabel",
				ParentElement = this._trDeadlineToSubmitDocumentsRowTdCell1,
				HelpText = _textIValueWrapper,
				Title = _textIValueWrapper,
				Text = _textIValueWrapper,
				AssociatedElementId = @"dtmbDeadlineToSubmitDocumentsBox", 
				};

				// Prepare conditionally formatted attributes
				if(this._lblDeadlineToSubmitDocumentsLabel.Text is StringFormatValueWrapper) 
				{
					// Same format-argument conversion as above: an empty Key for each argument and
					// an empty string for any unset value.
					var _attributeSentencesValue = new List<object>();
					StringFormatValueWrapper __valFormatSentence = this._lblDeadlineToSubmitDocumentsLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatArg in __valFormatSentence.Values)
					_attributeSentencesValue.Add(new
					{
						Key = String.Empty,
						Value = formatArg.HasValue ? formatArg.Value : string.Empty
					});
					this._lblDeadlineToSubmitDocumentsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attributeSentencesValue);
				}
			}
		}
		public virtual void InitializeDeadlineToSubmitDocumentsRowCell2Element()
		{
			if (this._trDeadlineToSubmitDocumentsRowTdCell2 == null)
			{
				// Field cell for the deadline box, built the same way as the other row's field
				// cell.
				this._trDeadlineToSubmitDocumentsRowTdCell2 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = @"trDeadlineToSubmitDocumentsRow_tdCell2",
				CssClass = @"Field",
				ParentElement = this._trDeadlineToSubmitDocumentsRow,
				};

				this._trDeadlineToSubmitDocumentsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell is assigned before this call, so the box gets it as its parent.
				InitializeDeadlineToSubmitDocumentsBoxElement();
				this._trDeadlineToSubmitDocumentsRowTdCell2.ChildElements.Add(this._dtmbDeadlineToSubmitDocumentsBox);
			}
		}
		public virtual void InitializeDeadlineToSubmitDocumentsBoxElement()
		{
			if (this._dtmbDeadlineToSubmitDocumentsBox == null)
			{	
				var _textIValueWrapper = new StringValueWrapper(@"");
				// Disabled box. ValueNode re-reads DeadlineToSubmitDocuments on each call, while
				// Value keeps the node read now.
				var _dtmbDeadlineToSubmitDocumentsBoxLocal = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeView.dtmbDeadlineToSubmitDocumentsBox")
				{
				Controller = this,
				Id = @"dtmbDeadlineToSubmitDocumentsBox",
				ValueNode = () => Model.CurrentNotice.Value.DeadlineToSubmitDocuments,
				IsEnabled = false,
				ParentElement = this._trDeadlineToSubmitDocumentsRowTdCell2,
				HelpText = _textIValueWrapper,
				Title = _textIValueWrapper,
				Value = Model.CurrentNotice.Value.DeadlineToSubmitDocuments,
				Name = @"dtmbDeadlineToSubmitDocumentsBox"
				};
				this._dtmbDeadlineToSubmitDocumentsBox = _dtmbDeadlineToSubmitDocumentsBoxLocal;
				// The row builds cell 1 before cell 2, so the label is normally set by this point.
				this._dtmbDeadlineToSubmitDocumentsBox.AssociatedLabel = this._lblDeadlineToSubmitDocumentsLabel;
				// The working-hours flag uses the model key for this field and is fixed at
				// creation.
				this._dtmbDeadlineToSubmitDocumentsBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDeadlineToSubmitDocumentsBox, "Model_CurrentNotice_DeadlineToSubmitDocuments"));
				// NodeId is tagged only for an existing notice whose deadline node is non-null and
				// enabled; any other node is left untouched.
				if(this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.DeadlineToSubmitDocuments, null) && this.Model.CurrentNotice.Value.DeadlineToSubmitDocuments.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DeadlineToSubmitDocuments);
					nodeId.Name = "dtmbDeadlineToSubmitDocumentsBox_txt";
					nodeId.Label = new StringValueWrapper(@"Deadline To Submit Documents");
					nodeId.SentenceCode = new StringValueWrapper(@"Community.Tendering.ContractNoticeView.lblDeadlineToSubmitDocumentsLabel");
					this.Model.CurrentNotice.Value.DeadlineToSubmitDocuments.NodeId = nodeId;
				}
			}
		}
		public virtual void InitializeDeadlineToSubmitDocumentsRowCell3Element()
		{
			if (this._trDeadlineToSubmitDocumentsRowTdCell3 == null)
			{
				// Empty validation cell closing the deadline row.
				this._trDeadlineToSubmitDocumentsRowTdCell3 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = @"trDeadlineToSubmitDocumentsRow_tdCell3",
				CssClass = @"Validation",
				ParentElement = this._trDeadlineToSubmitDocumentsRow,
				};
			}
		}

	    #endregion
	}
}
