/*
 * Builds, on demand, the view-element tree for two deadline rows of the contract notice view; each
 * row holds a label cell, a field cell with a date-time box and a validation cell. Each
 * initializer creates its element only while its backing field is null, so repeated calls do
 * nothing. A row initializer assigns its own field first and then calls its cell initializers in
 * order, so every cell's ParentElement points at that row and the label exists before the date box
 * links to it. Visibility and box values are read from Model.CurrentNotice through delegates,
 * while some properties are read once at construction.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The base class that provides access to ContractNoticeView view elements to the inheriting controller
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Creates the MVCViewTableRow 'trDeadlineToPublicateSMELimitationNoticeRow' element
		/// </summary>
		public virtual void InitializeDeadlineToPublicateSMELimitationNoticeRowElement()
		{
			// The null guard makes the method idempotent: a second call leaves the existing row
			// and its cells untouched, even if the model has changed since the first call.
			if(_trDeadlineToPublicateSMELimitationNoticeRow == null)
			{
				// ParentElement takes whatever the scheduling detail table field holds at this
				// moment, so the link is only set if that table was initialized before this call.
				// IsVisible wraps a delegate, so the HasValue check runs each time visibility is
				// evaluated, not here.
				this._trDeadlineToPublicateSMELimitationNoticeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, Id = "trDeadlineToPublicateSMELimitationNoticeRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
					{

						return (base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice.HasValue);
					}), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail 				};
				// The collection must exist before the Add calls below; cells are added label,
				// field, validation, in that order.
				this._trDeadlineToPublicateSMELimitationNoticeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cell1 must run before Cell2 because the date box built under Cell2 reads the
				// label field to set its AssociatedLabel.
				this.InitializeDeadlineToPublicateSMELimitationNoticeRowCell1Element();
				// Add uses the field the initializer just filled; because of its null guard, an
				// already existing cell is reused rather than replaced.
				this._trDeadlineToPublicateSMELimitationNoticeRow.Cells.Add(this._trDeadlineToPublicateSMELimitationNoticeRowTdCell1);
				this.InitializeDeadlineToPublicateSMELimitationNoticeRowCell2Element();
				this._trDeadlineToPublicateSMELimitationNoticeRow.Cells.Add(this._trDeadlineToPublicateSMELimitationNoticeRowTdCell2);
				this.InitializeDeadlineToPublicateSMELimitationNoticeRowCell3Element();
				this._trDeadlineToPublicateSMELimitationNoticeRow.Cells.Add(this._trDeadlineToPublicateSMELimitationNoticeRowTdCell3);
			}
		}
		/// <summary>
		/// Creates the MVCViewTableCell 'trDeadlineToPublicateSMELimitationNoticeRowCell1' element
		/// </summary>
		public virtual void InitializeDeadlineToPublicateSMELimitationNoticeRowCell1Element()
		{
			if(_trDeadlineToPublicateSMELimitationNoticeRowTdCell1 == null)
			{
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "trDeadlineToPublicateSMELimitationNoticeRow_tdCell1", CssClass = "Label", ParentElement = this._trDeadlineToPublicateSMELimitationNoticeRow				};
				// Only cells that hold content get a ChildElements collection; the validation cell
				// built further down gets none.
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeDeadlineToPublicateSMELimitationNoticeLabelElement();
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell1.ChildElements.Add(this._lblDeadlineToPublicateSMELimitationNoticeLabel);
			}
		}
		/// <summary>
		/// Creates the MVCViewLabel 'lblDeadlineToPublicateSMELimitationNoticeLabel' element
		/// </summary>
		public virtual void InitializeDeadlineToPublicateSMELimitationNoticeLabelElement()
		{
			if(_lblDeadlineToPublicateSMELimitationNoticeLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption. The constructor argument is the sentence code, which the date
				// box initializer also places on the model node as SentenceCode.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Publicate SME Limitation Notice");
				this._lblDeadlineToPublicateSMELimitationNoticeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToPublicateSMELimitationNoticeLabel")
				{
					Controller = this, Id = "lblDeadlineToPublicateSMELimitationNoticeLabel", ParentElement = this._trDeadlineToPublicateSMELimitationNoticeRowTdCell1, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper, AssociatedElementId = "dtmbDeadlineToPublicateSMELimitationNotice"				};
				// When Text is a format wrapper, its placeholder values are copied into a
				// data-sentencevalues attribute on the label.
				if (this._lblDeadlineToPublicateSMELimitationNoticeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<dynamic> stringFormatValues = new System.Collections.Generic.List<dynamic>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperTemp = _lblDeadlineToPublicateSMELimitationNoticeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringFormatValue in stringFormatValueWrapperTemp.Values)
					{ 
						// Each value becomes an object with an empty code and its text, and a
						// missing value gets empty text. For example, values "3" and none give two
						// entries, text "3" and text empty, so the count and positions match the
						// wrapper's values.
						stringFormatValues.Add(new { code = string.Empty, text = (stringFormatValue.HasValue) ? stringFormatValue.Value : string.Empty});
					}
					// The helper serializes the list into the attribute value, replacing any
					// earlier data-sentencevalues entry on this label.
					this._lblDeadlineToPublicateSMELimitationNoticeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}
			}
		}
		/// <summary>
		/// Creates the MVCViewTableCell 'trDeadlineToPublicateSMELimitationNoticeRowCell2' element
		/// </summary>
		public virtual void InitializeDeadlineToPublicateSMELimitationNoticeRowCell2Element()
		{
			if(_trDeadlineToPublicateSMELimitationNoticeRowTdCell2 == null)
			{
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "trDeadlineToPublicateSMELimitationNoticeRow_tdCell2", CssClass = "Field", ParentElement = this._trDeadlineToPublicateSMELimitationNoticeRow				};
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The date box is built before the Add, which adds whatever the box field holds
				// after that call.
				this.InitializeDeadlineToPublicateSMELimitationNoticeElement();
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell2.ChildElements.Add(this._dtmbDeadlineToPublicateSMELimitationNotice);
			}
		}
		/// <summary>
		/// Creates the MVCViewDateTimeBox 'dtmbDeadlineToPublicateSMELimitationNotice' element
		/// </summary>
		public virtual void InitializeDeadlineToPublicateSMELimitationNoticeElement()
		{
			if(_dtmbDeadlineToPublicateSMELimitationNotice == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// IsEnabled false shows the box read-only. ValueNode is a delegate that rereads
				// the model whenever it is invoked, whereas Value is read once here, so the two
				// can differ after the model changes.
				this._dtmbDeadlineToPublicateSMELimitationNotice = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToPublicateSMELimitationNotice")
				{
					Controller = this, Id = "dtmbDeadlineToPublicateSMELimitationNotice", IsEnabled = false, Name = "dtmbDeadlineToPublicateSMELimitationNotice", ValueNode = () =>
					{

						return base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice;
                    }, ParentElement = this._trDeadlineToPublicateSMELimitationNoticeRowTdCell2, HelpText = stringValueWrapper, Title = stringValueWrapper, Value = base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice				};
				// This needs the label field to be set already. Through the row initializer it is,
				// because Cell1 runs first; calling this method on its own first leaves
				// AssociatedLabel null.
				this._dtmbDeadlineToPublicateSMELimitationNotice.AssociatedLabel = this._lblDeadlineToPublicateSMELimitationNoticeLabel;
				// ValidateWorkingHours is called once, with the box and the model path key, and
				// its result is fixed in a BooleanValueWrapper rather than a delegate.
				this._dtmbDeadlineToPublicateSMELimitationNotice.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDeadlineToPublicateSMELimitationNotice, "Model_CurrentNotice_DeadlineToPublicateSMELimitationNotice"));
				// The conditions are checked left to right, so the later member accesses run only
				// when the notice is present and the deadline node exists; a disabled node gets no
				// identifier.
				if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice != null && base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice.IsEnabled)
				{
					// The identifier ties the model node back to this box: Name adds a _txt suffix
					// to the box name, and Label and SentenceCode repeat the label's caption and
					// sentence code.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice);
					nodeId.Name = "dtmbDeadlineToPublicateSMELimitationNotice_txt";
					nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Publicate SME Limitation Notice");
					nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToPublicateSMELimitationNoticeLabel");
					// This changes the model node itself, not the view element.
					base.Model.CurrentNotice.Value.DeadlineToPublicateSMELimitationNotice.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Creates the MVCViewTableCell 'trDeadlineToPublicateSMELimitationNoticeRowCell3' element
		/// </summary>
		public virtual void InitializeDeadlineToPublicateSMELimitationNoticeRowCell3Element()
		{
			if(_trDeadlineToPublicateSMELimitationNoticeRowTdCell3 == null)
			{
				// The validation cell gets no ChildElements collection and no children; the row
				// still adds it as its third cell.
				this._trDeadlineToPublicateSMELimitationNoticeRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "trDeadlineToPublicateSMELimitationNoticeRow_tdCell3", CssClass = "Validation", ParentElement = this._trDeadlineToPublicateSMELimitationNoticeRow				};
			}
		}
		/// <summary>
		/// Creates the MVCViewTableRow 'trDeadlineToSubmitClarificationsAboutRepliesRow' element
		/// </summary>
		public virtual void InitializeDeadlineToSubmitClarificationsAboutRepliesRowElement()
		{
			if(_trDeadlineToSubmitClarificationsAboutRepliesRow == null)
			{
				// Same construction as the first row, but for the clarifications deadline; it also
				// hangs under the scheduling detail table field read at this moment.
				this._trDeadlineToSubmitClarificationsAboutRepliesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, Id = "trDeadlineToSubmitClarificationsAboutRepliesRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
					{

						// The row is visible only while DeadlineToSubmitClarificationsAboutReplies
						// has a value, checked on each visibility evaluation.
						return (base.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies.HasValue);
					}), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail 				};
				this._trDeadlineToSubmitClarificationsAboutRepliesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// As in the first row, Cell1 runs first so its label is available to the box built
				// under Cell2.
				this.InitializeDeadlineToSubmitClarificationsAboutRepliesRowCell1Element();
				this._trDeadlineToSubmitClarificationsAboutRepliesRow.Cells.Add(this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1);
				this.InitializeDeadlineToSubmitClarificationsAboutRepliesRowCell2Element();
				this._trDeadlineToSubmitClarificationsAboutRepliesRow.Cells.Add(this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2);
				// The third cell is created and added after the field cell, keeping the label,
				// field and validation order.
				this.InitializeDeadlineToSubmitClarificationsAboutRepliesRowCell3Element();
				this._trDeadlineToSubmitClarificationsAboutRepliesRow.Cells.Add(this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell3);
			}
		}
		/// <summary>
		/// Creates the MVCViewTableCell 'trDeadlineToSubmitClarificationsAboutRepliesRowCell1' element
		/// </summary>
		public virtual void InitializeDeadlineToSubmitClarificationsAboutRepliesRowCell1Element()
		{
			if(_trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1 == null)
			{
				this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "trDeadlineToSubmitClarificationsAboutRepliesRow_tdCell1", CssClass = "Label", ParentElement = this._trDeadlineToSubmitClarificationsAboutRepliesRow				};
				this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeDeadlineToSubmitClarificationsAboutRepliesLabelElement();
				this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1.ChildElements.Add(this._lblDeadlineToSubmitClarificationsAboutRepliesLabel);
			}
		}
		/// <summary>
		/// Creates the MVCViewLabel 'lblDeadlineToSubmitClarificationsAboutRepliesLabel' element
		/// </summary>
		public virtual void InitializeDeadlineToSubmitClarificationsAboutRepliesLabelElement()
		{
			if(_lblDeadlineToSubmitClarificationsAboutRepliesLabel == null)
			{
				// The caption wrapper is shared by HelpText, Title and Text, as in the first row's
				// label.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Submit Clarifications About Replies");
				// AssociatedElementId ends in Box, matching the box field that Cell2 adds to this
				// row's field cell.
				this._lblDeadlineToSubmitClarificationsAboutRepliesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitClarificationsAboutRepliesLabel")
				{
					Controller = this, Id = "lblDeadlineToSubmitClarificationsAboutRepliesLabel", ParentElement = this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper, AssociatedElementId = "dtmbDeadlineToSubmitClarificationsAboutRepliesBox"				};
				if (this._lblDeadlineToSubmitClarificationsAboutRepliesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<dynamic> stringFormatValues = new System.Collections.Generic.List<dynamic>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperTemp = _lblDeadlineToSubmitClarificationsAboutRepliesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringFormatValue in stringFormatValueWrapperTemp.Values)
					{ 
						// Values map to objects with an empty code and their text, with missing
						// values as empty text, in the same order as the wrapper's values.
						stringFormatValues.Add(new { code = string.Empty, text = (stringFormatValue.HasValue) ? stringFormatValue.Value : string.Empty});
					}
					// The serialized list replaces any earlier data-sentencevalues attribute on
					// this label.
					this._lblDeadlineToSubmitClarificationsAboutRepliesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}
			}
		}
		/// <summary>
		/// Creates the MVCViewTableCell 'trDeadlineToSubmitClarificationsAboutRepliesRowCell2' element
		/// </summary>
		public virtual void InitializeDeadlineToSubmitClarificationsAboutRepliesRowCell2Element()
		{
			if(_trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2 == null)
			{
				this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "trDeadlineToSubmitClarificationsAboutRepliesRow_tdCell2", CssClass = "Field", ParentElement = this._trDeadlineToSubmitClarificationsAboutRepliesRow				};
				this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The box is built before the Add, which takes whatever the box field holds after
				// that call.
				this.InitializeDeadlineToSubmitClarificationsAboutRepliesBoxElement();
				this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2.ChildElements.Add(this._dtmbDeadlineToSubmitClarificationsAboutRepliesBox);
			}
		}
	}
}
#pragma warning restore 1591
