/*
 * Builds, for one entry of a repeated change list, the tree of view elements that shows a changed
 * budget field as a table row with an icon cell and a message cell. Each row builder creates the
 * row, then calls a cell builder for each cell and adds the results in order; the icon cell holds
 * one image, and the message cell holds one span. The span's text is a sentence with two
 * placeholders, filled with the item's old and new values. The item and the repeater row index are
 * passed unchanged down every level. Each child gets the element that called it as its
 * ParentElement, and the row index is built into each element Id so that ids differ between
 * repeater rows.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Caching;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.MenuModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Table;
    using Fenlalio.CommonLibrary.Collections;



    
    using Fenlalio.Translator.Services.Contracts;

    using Fenlalio.CommonLibrary.Mvc;

    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Client;

    using AlneDex.Mvc.Community;

    
    /// <summary>
    /// The class that control the messages for the Community.Tendering.RequestAmendmentView MVCControllerBase. Supplies the initialization methods of the elements in the MVCView elements hierarchy.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {

        /// <summary>
        /// Initializes the MVCViewSpan tag with ID = spnSpecialAllocationsCheckText
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSpecialAllocationsCheckTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Fills placeholder {0} with item.Value.OldValue and {1} with item.Value.NewValue, in
            // that order. This one wrapper instance is assigned to both HelpText and Title, so the
            // help text and the title show the same sentence.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
							FormatString = new StringValueWrapper(@"The budget origin field 'Special Allocations Check - SA' changed from '{0}' to '{1}'"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { 
																										item.Value.OldValue, 
																										item.Value.NewValue })
						};

            // Id is only the span name plus the row index (for row 3,
            // "spnSpecialAllocationsCheckText_3"). It does not include the row and cell path that
            // the table elements use. Text gets its own wrapper, built the same way as helpText,
            // rather than sharing that instance.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnSpecialAllocationsCheckText@")
			{
				Controller = this,
				Id = String.Format("spnSpecialAllocationsCheckText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
							FormatString = new StringValueWrapper(@"The budget origin field 'Special Allocations Check - SA' changed from '{0}' to '{1}'"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { 
																										item.Value.OldValue, 
																										item.Value.NewValue })
						}
			};

			// Text was just set to a StringFormatValueWrapper, so this test passes here. It keeps
			// the attribute tied to that text type if Text is assigned something else.
			if (e.Text is StringFormatValueWrapper) 
			{
                // Holds one entry per placeholder, in the same order as the format values: old
                // value first, new value second. Each entry is an anonymous object with an empty
                // Name.
                List<object> args = new List<object>()
                {
                    new 
                    {
                    // When the wrapper has no value, Value becomes an empty string rather than
                    // null. For example, with no old value and a new value whose ToString gives
                    // "Y", the list carries "" and "Y".
                    Name = string.Empty, 
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty 
                    },
                    new 
                    {
                    Name = string.Empty, 
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty 
                }
                };
                // Writes the ordered plain-string values as JSON into the data-sentencevalues
                // attribute, using the library helper meant for HTML attribute values. This puts
                // the raw placeholder values in the markup next to the formatted sentence.
                e.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(args);
            }
            // Returns the span to
            // InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsMsgElement's
            // counterpart caller, which adds it to a parent collection; this method does not
            // attach it itself.
            return e;
        }

        /// <summary>
        /// Initializes the MVCViewTableRow tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id ends with the repeater index, for example "..._trSpecialAllocationsLog_2"
            // for row 2. Cells must be a new collection here because the cells are added to it
            // below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
			};

            // The icon cell is added before the message cell, and that Add order is the column
            // order in the row. Both cells receive this row as parent, plus the same item and row
            // index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _1 = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoElement(e, item, rowIdxRepeaterChanges);
            e.Cells.Add(_1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _2 = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsMsgElement(e, item, rowIdxRepeaterChanges);
            e.Cells.Add(_2);

            return e;
        }


        /// <summary>
        /// Initializes the MVCViewTableCell tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_tdSpecialAllocationsIco
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id places the row index between the row part and the cell suffix. For index
            // 2 this gives "..._trSpecialAllocationsLog_2_tdSpecialAllocationsIco", which extends
            // the row's own Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}_tdSpecialAllocationsIco", rowIdxRepeaterChanges),
				ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

            // The icon cell has exactly one child: the change image built for the same row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _1 = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoImgChangeElement(e, item, rowIdxRepeaterChanges);
            e.ChildElements.Add(_1);

            return e;
        }


        /// <summary>
        /// Initializes the MVCViewImage tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_tdSpecialAllocationsIco_imgImgChange
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source comes from GenerateContentUrl with a fixed relative path that uses
            // backslashes. The image does not read item, so every row shows the same icon and only
            // the Id changes with the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}_tdSpecialAllocationsIco_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};

			return e;
        }


        /// <summary>
        /// Initializes the MVCViewTableCell tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_tdSpecialAllocationsMsg
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The message cell follows the same Id scheme as the icon cell, with the
            // "_tdSpecialAllocationsMsg" suffix after the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}_tdSpecialAllocationsMsg", rowIdxRepeaterChanges),
				ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

            // The cell's only content is the sentence span. Its own Id is the short
            // "spnSpecialAllocationsText_{index}" form, not derived from this cell's Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _1 = InitializeSpecialAllocationsTextElement(e, item, rowIdxRepeaterChanges);
            e.ChildElements.Add(_1);

            return e;
        }


        /// <summary>
        /// Initializes the MVCViewSpan tag with ID = spnSpecialAllocationsText
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSpecialAllocationsTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same build as the check span above, but the sentence names the field 'Special
            // Allocations - SA'. OldValue and NewValue fill {0} and {1}, and the wrapper is shared
            // by HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
							FormatString = new StringValueWrapper(@"The budget origin field 'Special Allocations - SA' changed from '{0}' to '{1}'"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { 
																										item.Value.OldValue, 
																										item.Value.NewValue })
						};

            // Row 0 gives the Id "spnSpecialAllocationsText_0". The key passed to the constructor
            // ends in "@" and is distinct from the check span's key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnSpecialAllocationsText@")
			{
				Controller = this,
				Id = String.Format("spnSpecialAllocationsText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
							FormatString = new StringValueWrapper(@"The budget origin field 'Special Allocations - SA' changed from '{0}' to '{1}'"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { 
																										item.Value.OldValue, 
																										item.Value.NewValue })
						}
			};

			// Holds because Text was just assigned a StringFormatValueWrapper; it gates the extra
			// attribute on that text type.
			if (e.Text is StringFormatValueWrapper) 
			{
                // Lists the old value then the new value, matching the placeholder order. A
                // missing value becomes an empty string, so the JSON never holds null here.
                List<object> args = new List<object>()
                {
                    new 
                    {
                    Name = string.Empty, 
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty 
                    },
                    new 
                    {
                    Name = string.Empty, 
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty 
                }
                };
                // Writes the same values used in the sentence into the data-sentencevalues
                // attribute as HTML-safe JSON.
                e.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(args);
            }
            return e;
        }

        /// <summary>
        /// Initializes the MVCViewTableRow tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Mirrors the Special Allocations row for the School Feeding Programs Check change.
            // Only the element names in the Id and the child builders differ, and the Id still
            // ends with the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
			};

            // Adds the icon cell first and the message cell second, so the columns appear in that
            // order. Both cells share this row, the item and the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _1 = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoElement(e, item, rowIdxRepeaterChanges);
            e.Cells.Add(_1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _2 = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckMsgElement(e, item, rowIdxRepeaterChanges);
            e.Cells.Add(_2);

            return e;
        }


        /// <summary>
        /// Initializes the MVCViewTableCell tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_tdSchoolFeedingProgramsCheckIco
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For index 1 the Id is
            // "..._trSchoolFeedingProgramsCheckLog_1_tdSchoolFeedingProgramsCheckIco".
            // ChildElements is created here so the image can be added below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}_tdSchoolFeedingProgramsCheckIco", rowIdxRepeaterChanges),
				ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

            // Adds the single icon image as this cell's only child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _1 = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoImgChangeElement(e, item, rowIdxRepeaterChanges);
            e.ChildElements.Add(_1);

            return e;
        }


        /// <summary>
        /// Initializes the MVCViewImage tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_tdSchoolFeedingProgramsCheckIco_imgImgChange
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Uses the same content path as the other change icon, so every entry shows the same
            // image whatever the item holds.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}_tdSchoolFeedingProgramsCheckIco_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};

			return e;
        }


        /// <summary>
        /// Initializes the MVCViewTableCell tag with ID = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_tdSchoolFeedingProgramsCheckMsg
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The message cell's Id uses the same row-index placement as the icon cell, with the
            // "_tdSchoolFeedingProgramsCheckMsg" suffix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}_tdSchoolFeedingProgramsCheckMsg", rowIdxRepeaterChanges),
				ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

            // Delegates the text to InitializeSchoolFeedingProgramsCheckTextElement and passes
            // this cell as parent, so the span's ParentElement matches the collection it is added
            // to.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _1 = InitializeSchoolFeedingProgramsCheckTextElement(e, item, rowIdxRepeaterChanges);
            e.ChildElements.Add(_1);

            return e;
        }

    }
}
