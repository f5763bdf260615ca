/*
 * Builds the table elements that show one changed field for one row of a repeated list of request
 * amendment changes. A row has two cells: the first holds a pencil icon image, and the second
 * holds a span whose text and tooltip put the item's new value into a sentence. Each builder
 * creates its element, sets Controller to this controller and ParentElement to the element passed
 * in, then calls the next builder down and adds the result to its own child or cell collection.
 * The row index is passed through every call and formatted into each element Id, so repeated rows
 * get distinct Ids. The pattern covers the When Will Sample Submission Be Required, Sample
 * Submission Notes and Use Price List Values fields.
 */
using System.Collections.Generic;
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Service;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormElements.ComplexFormElements.GenericModelForm;
using Fenlalio.CommonLibrary.MvcLib.FormElements.ComplexFormElements.GenericModelForm.Common;
using Fenlalio.CommonLibrary.MvcLib.FormElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.FormElements.SimpleFormElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.FormElements.SimpleFormElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.MvcModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the first cell of the When Will Sample Submission Be Required change row, whose
		/// only child is the change icon. The cell is passed as the parent to the icon builder, so
		/// the icon's ParentElement points back at this cell.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell changeCell1WhenWillSampleSubmissionBeRequired = new MVCViewTableCell(null);
			changeCell1WhenWillSampleSubmissionBeRequired.Controller = this;
			// With rowIdxRepeaterChanges 2 the Id ends in
			// _trChangedWhenWillSampleSubmissionBeRequired_2_tdCell1WhenWillSampleSubmissionBeRequired,
			// which keeps cell Ids distinct across repeated rows.
			changeCell1WhenWillSampleSubmissionBeRequired.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}_tdCell1WhenWillSampleSubmissionBeRequired", rowIdxRepeaterChanges);
			changeCell1WhenWillSampleSubmissionBeRequired.ParentElement = parent;
			// A fresh collection is assigned before the Add below, so the cell starts empty and
			// ends up holding exactly the icon.
			changeCell1WhenWillSampleSubmissionBeRequired.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The icon builder is virtual, so a subclass can replace just the icon without
			// overriding this cell builder.
			var imgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChangeElement(changeCell1WhenWillSampleSubmissionBeRequired, item, rowIdxRepeaterChanges);
			changeCell1WhenWillSampleSubmissionBeRequired.ChildElements.Add(imgChangeElement);
			
			return changeCell1WhenWillSampleSubmissionBeRequired;
		}
		
		/// <summary>
		/// Creates the change icon. Its Id is the parent cell's Id for the same row index with
		/// _imgImgChange appended.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgChange = new MVCViewImage(null);
			imgChange.Controller = this;
			imgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}_tdCell1WhenWillSampleSubmissionBeRequired_imgImgChange", rowIdxRepeaterChanges);
			imgChange.ParentElement = parent;
			// Source is set to a wrapper around the URL that GenerateContentUrl returns for the
			// relative icon path; the notes row uses the same icon path.
			imgChange.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			return imgChange;
		}

		/// <summary>
		/// Builds the second cell of the same row, whose only child is the sentence span describing
		/// the new value.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequiredElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell changeCell2WhenWillSampleSubmissionBeRequired = new MVCViewTableCell(null);
			changeCell2WhenWillSampleSubmissionBeRequired.Controller = this;
			changeCell2WhenWillSampleSubmissionBeRequired.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}_tdCell2WhenWillSampleSubmissionBeRequired", rowIdxRepeaterChanges);
			changeCell2WhenWillSampleSubmissionBeRequired.ParentElement = parent;
			changeCell2WhenWillSampleSubmissionBeRequired.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var sentenceElement = this.InitializeTheDocument0WhenWillSampleSubmissionBeRequiredGenElement(changeCell2WhenWillSampleSubmissionBeRequired, item, rowIdxRepeaterChanges);
			changeCell2WhenWillSampleSubmissionBeRequired.ChildElements.Add(sentenceElement);
			
			return changeCell2WhenWillSampleSubmissionBeRequired;
		}
		/// <summary>
		/// Builds the span reading "The request's field When Will Sample Submission Be Required was
		/// changed to {0}", with {0} filled from the row item's NewValue. Its Id uses only the span
		/// name and the row index, not the table path, so the first row gets
		/// spnTheDocument0WhenWillSampleSubmissionBeRequiredGen_0.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0WhenWillSampleSubmissionBeRequiredGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var theDocument0WhenWillSampleSubmissionBeRequiredGen = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0WhenWillSampleSubmissionBeRequiredGen@");
			theDocument0WhenWillSampleSubmissionBeRequiredGen.Controller = this;
			theDocument0WhenWillSampleSubmissionBeRequiredGen.Id = string.Format("spnTheDocument0WhenWillSampleSubmissionBeRequiredGen_{0}", rowIdxRepeaterChanges);
			theDocument0WhenWillSampleSubmissionBeRequiredGen.ParentElement = parent;
			// One format wrapper instance is assigned to both HelpText and Title below, so the
			// help text and the tooltip show the same sentence.
			StringFormatValueWrapper tooltiptheDocument0WhenWillSampleSubmissionBeRequiredGen = new StringFormatValueWrapper
			{
			    FormatString = new StringValueWrapper("The request's field When Will Sample Submission Be Required was changed to {0}"),
			    Values = new CustomList<IValueWrapper<string>> {
			        item.Value.NewValue,
			    },
			};
			theDocument0WhenWillSampleSubmissionBeRequiredGen.HelpText = tooltiptheDocument0WhenWillSampleSubmissionBeRequiredGen;
			
			theDocument0WhenWillSampleSubmissionBeRequiredGen.Title = tooltiptheDocument0WhenWillSampleSubmissionBeRequiredGen;
			// Text gets its own wrapper with the same format string and value instead of sharing
			// the tooltip instance, so changing this wrapper's properties does not change Title or
			// HelpText.
			theDocument0WhenWillSampleSubmissionBeRequiredGen.Text = new StringFormatValueWrapper
			{
			    FormatString = new StringValueWrapper("The request's field When Will Sample Submission Be Required was changed to {0}"),
			    Values = new CustomList<IValueWrapper<string>> {
			        item.Value.NewValue,
			    },
			};
			MVCViewSpan theDocument0WhenWillSampleSubmissionBeRequiredGenVariable = theDocument0WhenWillSampleSubmissionBeRequiredGen;
			// Text was set to a StringFormatValueWrapper just above, so this branch runs and the
			// data-sentencevalues attribute is written for every span built here.
			if (theDocument0WhenWillSampleSubmissionBeRequiredGenVariable.Text is StringFormatValueWrapper)
			{
			    // The list holds one entry, matching the single {0} value in the format string.
			    var theDocument0WhenWillSampleSubmissionBeRequiredGenSentence = new List<Object>
			    {
			        new {
			            // When NewValue has no value, the entry's Value falls back to an empty
			            // string instead of reading NewValue.Value.
			            Key = string.Empty,
			            Value = (item.Value.NewValue.HasValue
			                    ? item.Value.NewValue.Value.ToString()
			                    : string.Empty)
			        }
			    };
			    // The one-entry list is serialized by JsonHelper.SerializeToHtmlAttribute and
			    // stored on the span. For example, a NewValue of Yes gives one entry whose Value
			    // is Yes.
			    theDocument0WhenWillSampleSubmissionBeRequiredGenVariable.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(theDocument0WhenWillSampleSubmissionBeRequiredGenSentence);
			}
			return theDocument0WhenWillSampleSubmissionBeRequiredGen;
		}
		
		/// <summary>
		/// Builds the whole Sample Submission Notes change row: the icon cell first, then the
		/// sentence cell, each with this row as its parent. The order of the two Add calls sets the
		/// column order.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow changedSampleSubmissionNotes = new MVCViewTableRow(null);
			changedSampleSubmissionNotes.Controller = this;
			changedSampleSubmissionNotes.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}", rowIdxRepeaterChanges);
			changedSampleSubmissionNotes.ParentElement = parent;
			// Cells starts empty here, so the row ends up with exactly the two cells added below.
			changedSampleSubmissionNotes.Cells = new MVCViewTableCellCollection();
			
			// Cell one holds the change icon.
			var changeCell1SampleSubmissionNotes = InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesElement(changedSampleSubmissionNotes, item, rowIdxRepeaterChanges);
			changedSampleSubmissionNotes.Cells.Add(changeCell1SampleSubmissionNotes);
			
			// Cell two holds the notes sentence span.
			var changeCell2SampleSubmissionNotes = InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell2SampleSubmissionNotesElement(changedSampleSubmissionNotes, item, rowIdxRepeaterChanges);
			changedSampleSubmissionNotes.Cells.Add(changeCell2SampleSubmissionNotes);
			
			return changedSampleSubmissionNotes;
}
		
		/// <summary>
		/// Uses the same layout as the first cell of the When Will Sample Submission Be Required
		/// row, but with Ids under the notes row; its only child is the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell changeCell1SampleSubmissionNotes = new MVCViewTableCell(null);
			changeCell1SampleSubmissionNotes.Controller = this;
			changeCell1SampleSubmissionNotes.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}_tdCell1SampleSubmissionNotes", rowIdxRepeaterChanges);
			changeCell1SampleSubmissionNotes.ParentElement = parent;
			changeCell1SampleSubmissionNotes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var imgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesImgChangeElement(changeCell1SampleSubmissionNotes, item, rowIdxRepeaterChanges);
			changeCell1SampleSubmissionNotes.ChildElements.Add(imgChangeElement);
			
			return changeCell1SampleSubmissionNotes;
		}
		
		/// <summary>
		/// The icon Id appends _imgImgChange to the notes cell Id for the same row index, and
		/// Source uses the same pencil icon path as the other row.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgChange = new MVCViewImage(null);
			imgChange.Controller = this;
			imgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}_tdCell1SampleSubmissionNotes_imgImgChange", rowIdxRepeaterChanges);
			imgChange.ParentElement = parent;
			imgChange.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			return imgChange;
		}

		/// <summary>
		/// Builds the second notes cell, which wraps the sentence span built below.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell2SampleSubmissionNotesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell changeCell2SampleSubmissionNotes = new MVCViewTableCell(null);
			changeCell2SampleSubmissionNotes.Controller = this;
			changeCell2SampleSubmissionNotes.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}_tdCell2SampleSubmissionNotes", rowIdxRepeaterChanges);
			changeCell2SampleSubmissionNotes.ParentElement = parent;
			changeCell2SampleSubmissionNotes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var sentenceElement = this.InitializeTheDocument0SampleSubmissionNotesGenElement(changeCell2SampleSubmissionNotes, item, rowIdxRepeaterChanges);
			changeCell2SampleSubmissionNotes.ChildElements.Add(sentenceElement);
			
			return changeCell2SampleSubmissionNotes;
		}
		/// <summary>
		/// Builds the span the same way as the When Will Sample Submission Be Required span, but
		/// with the Sample Submission Notes sentence. For row 4 the Id is
		/// spnTheDocument0SampleSubmissionNotesGen_4.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0SampleSubmissionNotesGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var theDocument0SampleSubmissionNotesGen = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0SampleSubmissionNotesGen@");
			theDocument0SampleSubmissionNotesGen.Controller = this;
			theDocument0SampleSubmissionNotesGen.Id = string.Format("spnTheDocument0SampleSubmissionNotesGen_{0}", rowIdxRepeaterChanges);
			theDocument0SampleSubmissionNotesGen.ParentElement = parent;
			// This single wrapper instance serves as both HelpText and Title, so the help text and
			// tooltip always match.
			StringFormatValueWrapper tooltiptheDocument0SampleSubmissionNotesGen = new StringFormatValueWrapper
			{
			    FormatString = new StringValueWrapper("The request's field Sample Submission Notes was changed to {0}"),
			    Values = new CustomList<IValueWrapper<string>> {
			        item.Value.NewValue,
			    },
			};
			theDocument0SampleSubmissionNotesGen.HelpText = tooltiptheDocument0SampleSubmissionNotesGen;
			
			theDocument0SampleSubmissionNotesGen.Title = tooltiptheDocument0SampleSubmissionNotesGen;
			// Text gets a separate wrapper with the same format and value, so it does not share an
			// instance with the tooltip.
			theDocument0SampleSubmissionNotesGen.Text = new StringFormatValueWrapper
			{
			    FormatString = new StringValueWrapper("The request's field Sample Submission Notes was changed to {0}"),
			    Values = new CustomList<IValueWrapper<string>> {
			        item.Value.NewValue,
			    },
			};
			MVCViewSpan theDocument0SampleSubmissionNotesGenVariable = theDocument0SampleSubmissionNotesGen;
			// Text was just assigned a StringFormatValueWrapper, so the attribute below is
			// written.
			if (theDocument0SampleSubmissionNotesGenVariable.Text is StringFormatValueWrapper)
			{
			    var theDocument0SampleSubmissionNotesGenSentence = new List<Object>
			    {
			        new {
			            // A NewValue with no value produces an entry whose Value is an empty
			            // string.
			            Key = string.Empty,
			            Value = (item.Value.NewValue.HasValue
			                    ? item.Value.NewValue.Value.ToString()
			                    : string.Empty)
			        }
			    };
			    // The serialized one-entry list becomes the span's data-sentencevalues attribute.
			    theDocument0SampleSubmissionNotesGenVariable.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(theDocument0SampleSubmissionNotesGenSentence);
			}
			return theDocument0SampleSubmissionNotesGen;
		}
		
		/// <summary>
		/// Builds the Use Price List Values change row with the same two-cell order; for row 1 its
		/// Id ends in _trChangedUsePriceListValues_1.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow changedUsePriceListValues = new MVCViewTableRow(null);
			changedUsePriceListValues.Controller = this;
			changedUsePriceListValues.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}", rowIdxRepeaterChanges);
			changedUsePriceListValues.ParentElement = parent;
			changedUsePriceListValues.Cells = new MVCViewTableCellCollection();
			
			// The first cell is built with this row as its parent and added first.
			var changeCell1UsePriceListValues = InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesElement(changedUsePriceListValues, item, rowIdxRepeaterChanges);
			changedUsePriceListValues.Cells.Add(changeCell1UsePriceListValues);
			
			// The second cell is added after the first, so it becomes the second column of the
			// row.
			var changeCell2UsePriceListValues = InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValuesElement(changedUsePriceListValues, item, rowIdxRepeaterChanges);
			changedUsePriceListValues.Cells.Add(changeCell2UsePriceListValues);
			
			return changedUsePriceListValues;
}
	}
}
