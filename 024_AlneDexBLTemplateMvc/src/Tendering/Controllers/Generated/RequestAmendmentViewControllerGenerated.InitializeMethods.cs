/*
 * Builds, for one entry of the changes repeater, the table row that shows it, with the two row
 * kinds "added line" and "changed question" shaped alike. A row builder makes a row and calls two
 * cell builders in order; the first cell holds a status icon and the second holds a span whose
 * sentence is filled from the entry's model values. Each builder is handed the element it is
 * building as the parent of its children, so ParentElement links run from the span up through the
 * cell and row to the caller's parent. The row index is passed unchanged down every call and ends
 * up in each element Id, which keeps Ids apart between repeater rows. All builders are virtual, so
 * a subclass that overrides one cell or span builder changes every row that calls it.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		
		
		#region Initialize Methods
		
		/// <summary>
		/// Entry point for an added-line entry; the caller supplies the repeater element as parent,
		/// the entry node and its zero-based or one-based position as used by the caller. For
		/// rowIdxRepeaterChanges = 3 the row Id ends in "_trAddedLine_3" and its cells get
		/// "_trAddedLine_3_tdCell1" and "_trAddedLine_3_tdCell2".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row is the parent its cells receive, so it must exist before the cell builders
			// run.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The collection is created fresh per call before any Add, so rows never share cell
			// lists.
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell addedLine1;
			// Cell order is the column order: icon cell first, text cell second; swapping these
			// calls swaps the columns.
			addedLine1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(addedLine1);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell addedLine2;
			addedLine2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(addedLine2);
			return result;
		}
		
		/// <summary>
		/// Icon cell of an added-line row; its Id extends the row Id with "_tdCell1", so it stays
		/// unique as long as the row Id does.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// ChildElements has to be set before Add, since the cell is built with no child
			// collection here.
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage addedLine1;
			addedLine1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1ImgAddElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(addedLine1);
			return result;
		}
		
		/// <summary>
		/// The image depends only on the row index for its Id; item is accepted for a uniform
		/// signature but is not read.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1ImgAddElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// GenerateContentUrl turns the relative content path into a URL once, at build time,
			// and the result is held as a fixed string wrapper.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"))
			};
			return result;
		}
		
		/// <summary>
		/// Text cell of an added-line row; it holds a single span describing the new line.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan addedLine1;
			// The span builder gets the cell as parent, so the span's ParentElement is this cell
			// and not the row.
			addedLine1 = InitializeAddedANewLineWithIdentifier0ToGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(addedLine1);
			return result;
		}
		
		/// <summary>
		/// Builds the sentence "Added a new line with identifier {0} to the question {1}" with {0}
		/// taken from the entry's NewValue and {1} from its AuxiliaryText. item.Value is cast to
		/// RequestAmendmentDetailModelGenerated, which throws InvalidCastException for another type
		/// and NullReferenceException on the first member access if it is null.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedANewLineWithIdentifier0ToGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// One wrapper instance is shared by HelpText and Title, so both show the same tooltip
			// text; Text gets its own wrapper with the same format and values.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
			{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new line with identifier {0} to the question {1}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue,
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText})
			};
			// The span's Id uses only the row index and the span's own prefix, not the table path,
			// so two added-line spans built with the same index would share an Id.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAddedANewLineWithIdentifier0ToGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewLineWithIdentifier0ToGen@")
			{
				Controller = this,
				Id = string.Format("spnAddedANewLineWithIdentifier0ToGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new line with identifier {0} to the question {1}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue,
                            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText})
				}
			};
			// The sentence values are written to an attribute only when Text is a format wrapper;
			// any other Text leaves the span without data-sentencevalues.
			if ((spnAddedANewLineWithIdentifier0ToGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				// One entry per placeholder, in placeholder order, each with an empty Key and the
				// string value, or an empty string when the wrapper has no value. With NewValue
				// holding "L-5" and AuxiliaryText empty, the list is [{Key "", Value "L-5"}, {Key
				// "", Value ""}].
				System.Collections.Generic.List<object> clientFormatValuesSpnAddedANewLineWithIdentifier0ToGen = new System.Collections.Generic.List<object>()
                    {
                        new { Key = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue == true ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty},
                        new { Key = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText.HasValue == true ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText.Value.ToString() : string.Empty}
                    };
				// The list is serialized to JSON suited to an HTML attribute, giving the page the
				// raw values next to the formatted text.
				spnAddedANewLineWithIdentifier0ToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(clientFormatValuesSpnAddedANewLineWithIdentifier0ToGen);
			}
			// The caller adds the returned span to the text cell's children; this method does not
			// attach it itself.
			return spnAddedANewLineWithIdentifier0ToGen;
		}
		
		/// <summary>
		/// Entry point for a changed-question entry; same shape as the added-line row, with
		/// "rpteChangedQuestion_trChangedQuestion" in the Id so the two kinds never collide for one
		/// index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// A fresh cell collection per row, filled in column order below.
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell changedQuestion1;
			changedQuestion1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(changedQuestion1);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell changedQuestion2;
			changedQuestion2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(changedQuestion2);
			return result;
		}
		
		/// <summary>
		/// Icon cell of a changed-question row, Id extended with "_tdCell1".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage changedQuestion1;
			changedQuestion1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changedQuestion1);
			return result;
		}
		
		/// <summary>
		/// As with the added-line icon, only the row index is used; the icon path differs.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};
			return result;
		}
		
		/// <summary>
		/// Text cell of a changed-question row, holding the edited-question span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan changedQuestion1;
			changedQuestion1 = InitializeTheQuestion01WasEditedGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changedQuestion1);
			return result;
		}
		
		/// <summary>
		/// Builds "The question {0} was edited" with {0} from the entry's AuxiliaryText only;
		/// NewValue is not read here. The cast of item.Value has the same failure cases as in the
		/// added-line span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheQuestion01WasEditedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The shared wrapper serves both HelpText and Title, while Text below is a separate
			// wrapper with the same single value.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
			{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The question {0} was edited"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText})
			};
			// The Id is "spnTheQuestion01WasEditedGen_" plus the row index; for index 3 that is
			// "spnTheQuestion01WasEditedGen_3".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheQuestion01WasEditedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheQuestion01WasEditedGen@")
			{
				Controller = this,
				Id = string.Format("spnTheQuestion01WasEditedGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The question {0} was edited"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText})
				}
			};
			// Only a format-wrapper Text gets the data-sentencevalues attribute.
			if ((spnTheQuestion01WasEditedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				// A single entry, matching the single placeholder; AuxiliaryText holding "Q2"
				// gives [{Key "", Value "Q2"}], and no value gives an empty Value.
				System.Collections.Generic.List<object> clientFormatValuesSpnTheQuestion01WasEditedGen = new System.Collections.Generic.List<object>()
                    {
                        new { Key = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText.HasValue == true ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText.Value.ToString() : string.Empty}
                    };
				// Written under the same attribute name as the added-line span, so code reading
				// the attribute sees one format for both row kinds, differing only in entry count.
				spnTheQuestion01WasEditedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(clientFormatValuesSpnTheQuestion01WasEditedGen);
			}
			return spnTheQuestion01WasEditedGen;
		}
		#endregion
	}
}

#pragma warning restore 1591
