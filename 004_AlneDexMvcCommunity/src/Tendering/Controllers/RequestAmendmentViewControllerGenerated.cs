/*
 * Builds the view-element tree for rows of a changes table inside a repeater, one set of elements
 * per amendment notice detail node. A row builder creates a table row, then calls the cell
 * builders in order. Each cell builder calls an image or span builder and passes itself as the
 * parent, forwarding the same item and row index. Every element gets this controller, its parent
 * and an Id that embeds the row index. Span builders format a sentence from fields of item.Value
 * and also write those values into a data-sentencevalues attribute. Warning 1591, about public
 * members without XML documentation, is suppressed here and restored at the end.
 */
#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	namespace Generated
	{
		
		/// <summary>
		/// Generated base class for RequestAmendmentViewController.
		/// </summary>
		/// <remarks>
		/// For the custom logic implementation, modify RequestAmendmentViewController, which inherits this class.
		/// </remarks>
		public  abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
		{

			
			#region Controls and other ViewElements
			#region changesP2Gen

			
			/// <summary>
			/// Builds the cross icon for the first cell of a removed-section row. The item
			/// parameter is accepted but not read, so the image is the same for every row and only
			/// the Id varies.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
				element.Controller = this;
				// The row index keeps repeated rows' Ids distinct: for rowIdxRepeaterChanges = 2
				// this yields "..._trRemovedSection_2_tdCell1_imgImgRemoved".
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				// The relative image path is resolved by the base class's GenerateContentUrl. The
				// result is wrapped as a fixed string value, so the source does not depend on the
				// model.
				element.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));

				return element;
			}

			/// <summary>
			/// Builds the second cell of a removed-section row; its only child is the sentence span
			/// naming the removed section.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}_tdCell2", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				// The child collection must exist before Add is called below; the span is built
				// with this cell as its parent so the parent link and the collection membership
				// agree.
				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheSection0WasRemovedGen = InitializeTheSection0WasRemovedGenElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(InitializeTheSection0WasRemovedGen);


				return element;
			}

			/// <summary>
			/// Builds the span that reads "The section {0} was removed", with {0} taken from
			/// item.Value.TargetOutlineId.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheSection0WasRemovedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				// This wrapper instance is shared by HelpText and Title below. Text gets its own
				// instance with the same format and value.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The section {0} was removed"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.TargetOutlineId})
				};

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheSection0WasRemovedGen@");
				element.Controller = this;
				element.Id = string.Format("spnTheSection0WasRemovedGen_{0}", rowIdxRepeaterChanges);
				element.ParentElement = parent;
				// HelpText and Title refer to the same wrapper object, so both show the same
				// formatted sentence.
				element.HelpText = stringFormat6;
				element.Title = stringFormat6;
				element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The section {0} was removed"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.TargetOutlineId})
				};
				// Text was just assigned a StringFormatValueWrapper, so this branch runs for every
				// span built here.
				if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Holds one entry per placeholder, in the same order as the Values array. A
					// value with no HasValue becomes an empty string rather than being left out,
					// so positions still line up with {0}.
					var sentenceValues = new List<object>
					{
						new { key = string.Empty, value = item.Value.TargetOutlineId.HasValue ? item.Value.TargetOutlineId.Value.ToString() : string.Empty }
					};
					// The list is serialized through JsonHelper.SerializeToHtmlAttribute and
					// stored as an element attribute. Client-side code can then read the
					// sentence's values apart from the rendered text.
					element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				return element;
			}

			/// <summary>
			/// Builds the table row for a removed line. Cell 1 holds the cross icon and cell 2
			/// holds the sentence, added in that order, so the icon column comes first.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				// The cell collection is created before either cell is added. Each cell receives
				// this row as its parent.
				element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1);

				// The second cell is built only after the first is added, so the collection order
				// matches the column order.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell2Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell2);


				return element;
			}

			/// <summary>
			/// Builds the first cell of a removed-line row; its only child is the cross image.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}_tdCell1", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The image is built with this cell as its parent, then added as the cell's sole
				// child.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1ImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1ImgRemovedElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1ImgRemoved);


				return element;
			}

			/// <summary>
			/// Builds the same cross icon as the removed-section image. Its Id uses the
			/// rpteRemovedLine/trRemovedLine path, so the two row kinds never produce the same Id
			/// for the same index.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				// The same relative cross image path is resolved through the base class for each
				// row.
				element.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));

				return element;
			}

			/// <summary>
			/// Builds the second cell of a removed-line row; its only child is the span describing
			/// which line left which question.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}_tdCell2", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The span is created with this cell as its parent and added as the cell's only
				// child.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheLine0WasRemovedFromQuestionGen = InitializeTheLine0WasRemovedFromQuestionGenElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(InitializeTheLine0WasRemovedFromQuestionGen);


				return element;
			}

			/// <summary>
			/// Builds the span "The line {0} was removed from question {1}". {0} is bound to
			/// TargetLineId and {1} to AuxiliaryText.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheLine0WasRemovedFromQuestionGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				// The order in the Values array sets the placeholders: index 0 fills {0} and index
				// 1 fills {1}. Swapping the two entries would swap line and question in the
				// sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat7 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The line {0} was removed from question {1}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.TargetLineId, item.Value.AuxiliaryText})
				};

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheLine0WasRemovedFromQuestionGen@");
				element.Controller = this;
				element.Id = string.Format("spnTheLine0WasRemovedFromQuestionGen_{0}", rowIdxRepeaterChanges);
				element.ParentElement = parent;
				// As with the section span, HelpText and Title share this one wrapper instance.
				element.HelpText = stringFormat7;
				element.Title = stringFormat7;
				// Text repeats the same format and values in a separate wrapper instance.
				element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The line {0} was removed from question {1}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.TargetLineId, item.Value.AuxiliaryText})
				};
				// Text was just set to a StringFormatValueWrapper, so the data-sentencevalues
				// attribute is always written here.
				if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Two entries, matching the two placeholders in order. Either value falls back
					// to an empty string when its wrapper has no value, so a missing line id still
					// leaves the question in second place.
					var sentenceValues = new List<object>
					{
						new { key = string.Empty, value = item.Value.TargetLineId.HasValue ? item.Value.TargetLineId.Value.ToString() : string.Empty },
						new { key = string.Empty, value = item.Value.AuxiliaryText.HasValue ? item.Value.AuxiliaryText.Value.ToString() : string.Empty }
					};
					// Stores both sentence values as one serialized attribute on the span.
					element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				return element;
			}

			/// <summary>
			/// Builds the row for a change that touched only publicity. Cell 1 holds the pencil
			/// icon and cell 2 holds the description, added in that order.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				// The cell collection is created first; both cells are then added with this row as
				// their parent.
				element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1);

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell2Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell2);


				return element;
			}

			/// <summary>
			/// Builds the first cell of a publicity-only change row; its only child is the pencil
			/// icon.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}_tdCell1", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1ImgChange);


				return element;
			}

			/// <summary>
			/// Builds the pencil icon for a publicity-only change. Like the cross images, it
			/// ignores item, so only the Id changes per row.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				// A different icon path from the removed rows marks this row as a change rather
				// than a removal.
				element.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));

				return element;
			}

			/// <summary>
			/// Builds the second cell of a publicity-only change row. Its child comes from
			/// InitializeDescriptionOnlyPublicityElement.
			/// </summary>
			public  virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}_tdCell2", rowIdxRepeaterChanges);
				element.ParentElement = parent;

				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The description span gets this cell as its parent and the same item and row
				// index, so its content and Id follow the current repeater row.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDescriptionOnlyPublicity = InitializeDescriptionOnlyPublicityElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(InitializeDescriptionOnlyPublicity);


				return element;
			}
			#endregion
			#endregion


			
		}
	}
	

}

#pragma warning restore 1591
