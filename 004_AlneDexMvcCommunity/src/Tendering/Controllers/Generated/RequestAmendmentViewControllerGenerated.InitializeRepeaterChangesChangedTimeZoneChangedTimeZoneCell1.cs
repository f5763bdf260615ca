/*
 * Builds the per-row view elements for a repeater that lists changes on a request amendment, one
 * table row per change, each with an icon cell and a text cell. A row initializer creates the row
 * and its cell collection, then calls one initializer per cell; each cell initializer creates the
 * cell and calls the initializer for the element inside it. Every call passes the element it just
 * created as the parent, plus the same item and row index, so each element links to its container
 * and reads the same change record. Every method is virtual, so a subclass can replace one piece
 * of the tree and keep the rest.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated controller class for the RequestAmendmentView
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Gets the screen code that uniquely identifies this view
		/// </summary>		


        /// <summary>
		/// Gets the repeater item template into elements
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row index is formatted into the Id so that each repeater row gets its own
			// element ids; for row 3 this cell's Id ends in "_trChangedTimeZone_3_tdCell1". The
			// image inside it reuses this Id and adds "_imgImgChange".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// The child collection is created here, before the image is added on the next lines,
			// so the Add call has a collection to write to.
			cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// This cell is passed as the parent, so the image's ParentElement points back to this
			// cell.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChangeElement(cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1, item, rowIdxRepeaterChanges);
            cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1.ChildElements.Add(cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChange);

			// Returns the cell holding its one image; the caller adds it to the row.
			return cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1;
	  	}

		/// <summary>
		/// Gets an Image with the Id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{#repeaterIndex#}_tdCell1_imgImgChange
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Source is an icon path passed through GenerateContentUrl. The same path is used for
			// the image in the generic-date row, so the time-zone and date changes show the same
			// icon.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};

			// Returns the image unattached; the cell initializer that called this method adds it
			// to its own child collection.
			return cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChange;
		}

        /// <summary>
		/// Gets the repeater item template into elements
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Second cell of the time-zone row. Its Id uses the same prefix and row index as the
			// first cell and ends in "_tdCell2", so the two cells of one row differ only in that
			// suffix.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// Created before the span is added below, as in the first cell.
			cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The span that carries the change text goes into this cell, with the cell as its
			// parent.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2SpnTheRequestsTimezoneChangedTo0Gen = this.InitializeTheRequestsTimezoneChangedTo0GenElement(cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2, item, rowIdxRepeaterChanges);
            cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2.ChildElements.Add(cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2SpnTheRequestsTimezoneChangedTo0Gen);

			// Returns the cell holding the time-zone text span.
			return cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2;
	  	}

		/// <summary>
		/// Gets an Span with the Id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{#repeaterIndex#}_tdCell2_spnTheRequestsTimezoneChangedTo0Gen
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsTimezoneChangedTo0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Fills the single {0} slot of the format string with the change record's NewValue.
			// For example, a NewValue of "UTC" would give "The request's timezone changed to UTC".
			// This wrapper is shared by HelpText and Title below.
			var tempText1 = new StringFormatValueWrapper()
				{ 
					FormatString = new StringValueWrapper(@"The request's timezone changed to {0}")
						,
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							item.Value.NewValue
						})
				};

			// The constructor argument is a resource-style key for this span. The Id uses only the
			// span name and the row index, with no table or repeater prefix, so row 2 gets
			// "spnTheRequestsTimezoneChangedTo0Gen_2". Text is built as its own wrapper, identical
			// to tempText1, so it is not the same object as HelpText and Title.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2SpnTheRequestsTimezoneChangedTo0Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsTimezoneChangedTo0Gen@") 
			{
				Controller = this,

				Id = string.Format(@"spnTheRequestsTimezoneChangedTo0Gen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,

				HelpText = tempText1,
				Title = tempText1,
				Text = new StringFormatValueWrapper()
				{ 
					FormatString = new StringValueWrapper(@"The request's timezone changed to {0}")
						,
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							item.Value.NewValue
						})
				}
			};
// Text was assigned a StringFormatValueWrapper just above, so this block runs for every span built
// by this method.
if(cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2SpnTheRequestsTimezoneChangedTo0Gen.Text is StringFormatValueWrapper)
{
              List<object> sentenceValues;
                  // Holds one anonymous object for each format slot, in slot order. ObjectValue is
                  // the string form of NewValue, or an empty string when NewValue has no value.
                  // ObjectKey is left empty.
                  sentenceValues = new List<object>()
                    {
new{ObjectKey=@"",ObjectValue= item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty},
                    };
                      // The list is serialized by JsonHelper into the span's data-sentencevalues
                      // attribute. The page markup then carries the raw values that were
                      // substituted into the sentence, next to the formatted text.
                      cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2SpnTheRequestsTimezoneChangedTo0Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                  }
			// Returns the fully built span, with its text, tooltip, help text and data attribute
			// all set.
			return cChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2SpnTheRequestsTimezoneChangedTo0Gen;
		}


        /// <summary>
		/// Gets the repeater item template into elements
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Row for a change to a date field. Its Id follows the same pattern as the time-zone
			// row but uses the "rpteChangedGenericDate" and "trChangedGenericDate" segments; row 0
			// gets "..._trChangedGenericDate_0".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// A row stores its cells in a Cells collection rather than in ChildElements. The
			// collection is created here before the two cells are added.
			cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Cell 1 is added first and cell 2 second. This order decides the column order, so the
			// icon comes before the text.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1Element(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate, item, rowIdxRepeaterChanges);
			cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate.Cells.Add(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1);
		
			// The text cell gets the same item and row index, so both cells describe the same
			// change.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2Element(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate, item, rowIdxRepeaterChanges);
			cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate.Cells.Add(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2);
		
			// Returns the row holding both cells.
			return cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDate;
	  	}

		/// <summary>
		/// Gets the repeater item template into elements
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Icon cell for the date row. Its Id is the row Id plus "_tdCell1", with the row index
			// filled in the same way.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// Created before the image is added below.
			cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The image initializer receives this cell as its parent and returns an image with the
			// shared change icon.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChangeElement(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1, item, rowIdxRepeaterChanges);
            cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1.ChildElements.Add(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChange);

			return cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1;
	  	}

		/// <summary>
		/// Gets an Image with the Id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{#repeaterIndex#}_tdCell1_imgImgChange
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Same icon path as the time-zone image; only the Id differs, using the
			// "ChangedGenericDate" segments.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};

			return cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChange;
		}

		/// <summary>
		/// Gets the repeater item template into elements
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Text cell for the date row, Id suffix "_tdCell2".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// Created before the span is added below.
			cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The span built by InitializeChangedGenericDateElement holds the sentence describing
			// the date change.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2SpnChangedGenericDate = this.InitializeChangedGenericDateElement(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2, item, rowIdxRepeaterChanges);
            cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2.ChildElements.Add(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2SpnChangedGenericDate);

			return cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2;
	  	}

		/// <summary>
		/// Gets an Span with the Id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{#repeaterIndex#}_tdCell2_spnChangedGenericDate
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedGenericDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Three values fill the format slots in order: {0} is a translated field label, {1} is
			// the old value and {2} is the new value. Both dates go through
			// FormatToHowLongDateTimePattern, so they are shown in that pattern rather than as raw
			// values.
			var tempChangedGenericDateText1 = new StringFormatValueWrapper()
				{ 
					FormatString = new StringValueWrapper(@"The request's {0} was changed from '{1}' to '{2}'")
						,
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							new TranslatorValueWrapper()
							{ 
								// TargetFieldName's inner value is cast to
								// AmendmentNoticeDetailFieldTypeDataContract and turned into its
								// name, which becomes the last segment of the translation screen
								// code. For a member named X, the code is
								// "Marketplace.Tendering.RequestAmendmentDetailFieldType.X". By C#
								// enum rules, an underlying value with no named member would give
								// its number as text instead. DefaultValue is the raw
								// TargetFieldName.
								ScreenCode = @"Marketplace.Tendering.RequestAmendmentDetailFieldType." + ((AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailFieldTypeDataContract)item.Value.TargetFieldName.Value.Value).ToString()
								,
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TextSymbol
								,
								DefaultValue = item.Value.TargetFieldName
							}
							
							, FormatToHowLongDateTimePattern( item.Value.OldValue )
							, FormatToHowLongDateTimePattern( item.Value.NewValue )
							
						})
				};

			// The Id is "spnChangedGenericDate_" plus the row index, again without the table
			// prefix. HelpText and Title share the wrapper built above, while Text gets its own
			// wrapper built the same way.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2SpnChangedGenericDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedGenericDate@") 
			{
				Controller = this,

				Id = string.Format(@"spnChangedGenericDate_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,

				HelpText = tempChangedGenericDateText1,
				Title = tempChangedGenericDateText1,
				Text = new StringFormatValueWrapper()
				{ 
					FormatString = new StringValueWrapper(@"The request's {0} was changed from '{1}' to '{2}'")
						,
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							new TranslatorValueWrapper()
							{ 
								// Builds the same screen code as in tempChangedGenericDateText1,
								// so the label in Text comes from the same translation key as the
								// label in the tooltip.
								ScreenCode = @"Marketplace.Tendering.RequestAmendmentDetailFieldType." + ((AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailFieldTypeDataContract)item.Value.TargetFieldName.Value.Value).ToString()
								,
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TextSymbol
								,
								DefaultValue = item.Value.TargetFieldName
							}
							
							, FormatToHowLongDateTimePattern( item.Value.OldValue )
							, FormatToHowLongDateTimePattern( item.Value.NewValue )
							
						})
				}
			};
// Text was just set to a StringFormatValueWrapper, so this block runs for every span built here.
if(cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2SpnChangedGenericDate.Text is StringFormatValueWrapper)
{
              List<object> sentenceValues;
                  // The list has three entries, one for each slot in the format string, in order:
                  // field label, old date, new date. Each ObjectValue is the string of a freshly
                  // built wrapper when HasValue is true and an empty string otherwise. The label
                  // wrapper and each date conversion are built once for the test and again for the
                  // value.
                  sentenceValues = new List<object>()
                    {
new{ObjectKey=string.Empty,ObjectValue= new TranslatorValueWrapper()
							{ 
								ScreenCode = @"Marketplace.Tendering.RequestAmendmentDetailFieldType." + ((AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailFieldTypeDataContract)item.Value.TargetFieldName.Value.Value).ToString()
								,
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TextSymbol
								,
								DefaultValue = item.Value.TargetFieldName
							}.HasValue ? new TranslatorValueWrapper()
							{ 
								ScreenCode = @"Marketplace.Tendering.RequestAmendmentDetailFieldType." + ((AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailFieldTypeDataContract)item.Value.TargetFieldName.Value.Value).ToString()
								,
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TextSymbol
								,
								DefaultValue = item.Value.TargetFieldName
							}.Value.ToString() : string.Empty},
new{ObjectKey=string.Empty,ObjectValue= FormatToHowLongDateTimePattern( item.Value.OldValue ).HasValue ? FormatToHowLongDateTimePattern( item.Value.OldValue ).Value.ToString() : string.Empty},
new{ObjectKey=string.Empty,ObjectValue= FormatToHowLongDateTimePattern( item.Value.NewValue ).HasValue ? FormatToHowLongDateTimePattern( item.Value.NewValue ).Value.ToString() : string.Empty},
                    };
                      // Stores the three values as JSON in data-sentencevalues, in the same order
                      // as the {0}, {1} and {2} slots.
                      cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2SpnChangedGenericDate.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                  }
			// Returns the date-change span with its text, tooltip, help text and data attribute
			// set.
			return cChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2SpnChangedGenericDate;
		}


        /// <summary>
		/// Gets the repeater item template into elements
		/// </summary>		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Row for a schedule-date change. Its Id uses the "rpteChangedScheduleDate" and
			// "trChangedScheduleDate" segments plus the row index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// As with the other rows, the cell collection must exist before the two Add calls that
			// follow.
			cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Cell 1 is built first and added first, so it becomes the first column.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1Element(cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate, item, rowIdxRepeaterChanges);
			cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate.Cells.Add(cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1);
		
			// Cell 2 receives the same row as its parent and the same item and index, then becomes
			// the second column.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell2Element(cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate, item, rowIdxRepeaterChanges);
			cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate.Cells.Add(cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell2);
		
			// Returns the schedule-date row with both of its cells.
			return cChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDate;
	  	}
	}
}
