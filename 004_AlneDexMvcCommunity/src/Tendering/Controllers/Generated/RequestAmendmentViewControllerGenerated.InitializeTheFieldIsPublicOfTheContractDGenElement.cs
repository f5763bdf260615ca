using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Method to initialize the structure of the UIElement FieldIsPublicOfTheContractDGen.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeTheFieldIsPublicOfTheContractDGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The sentence wrapper is shared by HelpText and Title, so both show the same
            // formatted text. Text gets its own wrapper built from the same format string and
            // values; a wording change must be made in both places or the tooltip and the visible
            // text will differ.
            StringFormatValueWrapper sentenceStringWrapper = new StringFormatValueWrapper()
            {
                                FormatString = new StringValueWrapper("The field IsPublic of the contract document {0} was changed to {1}"),
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                	{(item).Value.TargetContractDocument, (item).Value.NewValue})
            };
            // The key ends in "@" and is shared by every row, while the Id gets the repeater row
            // index as a suffix, e.g. row 3 gives "spnTheFieldIsPublicOfTheContractDGen_3";
            // without the suffix, ids would repeat across rows of the repeater.
            MVCViewSpan viewSpanTheFieldIsPublicOfTheContractDGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheFieldIsPublicOfTheContractDGen@")
            {
                Controller = this,
                Id = String.Format("spnTheFieldIsPublicOfTheContractDGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceStringWrapper,
                Title = sentenceStringWrapper,
                Text = (IValueWrapper<string>)new StringFormatValueWrapper()
                {
                    // This format string is the one the translation key is looked up against; it
                    // must match the string in the shared wrapper above and keep two slots, since
                    // the placeholder list below supplies exactly two values.
                    FormatString = new StringValueWrapper("The field IsPublic of the contract document {0} was changed to {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    	{(item).Value.TargetContractDocument, (item).Value.NewValue})
                },
            };
            // Text is always assigned a StringFormatValueWrapper just above, so this branch always
            // runs; the check only matters if Text is overridden with another wrapper type, in
            // which case no sentence values are emitted.
            if (viewSpanTheFieldIsPublicOfTheContractDGen.Text is StringFormatValueWrapper)
            {
                // The placeholder list must stay in the same order and count as the {0} and {1}
                // slots of the format string: TargetContractDocument fills {0} and NewValue fills
                // {1}, so swapping the entries swaps the values shown in the translated sentence.
                var sentencePlaceholders = new List<dynamic>() 
                {
                	new { Key = String.Empty, Translation = ((item).Value.TargetContractDocument).HasValue ? ((item).Value.TargetContractDocument).Value.ToString() : String.Empty },
                	new { Key = String.Empty, Translation = ((item).Value.NewValue).HasValue ? ((item).Value.NewValue).Value.ToString() : String.Empty }
                };
                (viewSpanTheFieldIsPublicOfTheContractDGen).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePlaceholders);
            }
            return viewSpanTheFieldIsPublicOfTheContractDGen;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement trAddedLot.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableRow.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The row is created with an empty Cells collection that the steps below fill. Cell
            // order decides column order: the icon cell goes first and the sentence cell second.
            MVCViewTableRow trAddedLot = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection ()
            };
            // Each child is built with the row as its parent so its ParentElement points back
            // here; adding the cell to Cells is a separate step, and skipping it leaves the cell
            // out of the row.
            MVCViewTableCell tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1Element(trAddedLot, item, rowIdxRepeaterChanges);
            trAddedLot.Cells.Add(tdCell1);
            MVCViewTableCell tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell2Element(trAddedLot, item, rowIdxRepeaterChanges);
            trAddedLot.Cells.Add(tdCell2);
            return trAddedLot;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement trAddedLot tdCell1.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The Id extends the row Id with "_tdCell1", e.g. "..._trAddedLot_2_tdCell1" for row
            // 2, so the nested ids show where each element sits in the tree and stay unique per
            // row.
            MVCViewTableCell tdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement> ()
            };
            MVCViewImage imgImgAdded = InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1ImgAddedElement(tdCell1, item, rowIdxRepeaterChanges);
            tdCell1.ChildElements.Add(imgImgAdded);
            return tdCell1;
        }

        /// <summary>
        /// Method to initialize the structure of the UIElement trAddedLot tdCell1 imgImgAdded.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewImage.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1ImgAddedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The icon path goes through GenerateContentUrl so the browser gets an
            // application-relative URL rather than the raw backslash path. Changing the file name
            // means the image must exist under the same content folder.
            MVCViewImage imgImgAdded = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")),
            };
            return imgImgAdded;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement tdCell2.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The sentence cell holds one child span; its Id extends the row Id with "_tdCell2",
            // while the span inside uses the shorter "spnAddedANewLot0Gen_{index}" form.
            MVCViewTableCell tdCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement> ()
            };
            MVCViewSpan spnAddedANewLot0Gen = InitializeAddedANewLot0GenElement(tdCell2, item, rowIdxRepeaterChanges);
            tdCell2.ChildElements.Add(spnAddedANewLot0Gen);
            return tdCell2;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement spnAddedANewLot0Gen.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeAddedANewLot0GenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // HelpText and Title share this single wrapper instance; Text below is a separate
            // instance with identical content, so edits to the sentence must be repeated there.
            StringFormatValueWrapper sentenceStringWrapper = new StringFormatValueWrapper()
            {
                                FormatString = new StringValueWrapper("Added a new Lot: {0}"),
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                	{(item).Value.NewValue})
            };
            // Same pattern as the IsPublic span: one translation key for all rows, with the row
            // index making the Id unique per row, e.g. "spnAddedANewLot0Gen_0" for the first
            // change.
            MVCViewSpan viewSpanAddedANewLot0Gen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewLot0Gen@")
            {
                Controller = this,
                Id = String.Format("spnAddedANewLot0Gen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceStringWrapper,
                Title = sentenceStringWrapper,
                Text = (IValueWrapper<string>)new StringFormatValueWrapper()
                {
                    // Must keep the same wording and a single {0} as the shared wrapper above,
                    // since one placeholder value is serialized for it below.
                    FormatString = new StringValueWrapper("Added a new Lot: {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    	{(item).Value.NewValue})
                },
            };
            if (viewSpanAddedANewLot0Gen.Text is StringFormatValueWrapper)
            {
                // One entry only, matching the single {0} slot of "Added a new Lot: {0}". A value
                // without HasValue becomes an empty string rather than null, so the attribute
                // always carries one slot.
                var sentencePlaceholders = new List<dynamic>() 
                {
                	new { Key = String.Empty, Translation = ((item).Value.NewValue).HasValue ? ((item).Value.NewValue).Value.ToString() : String.Empty }
                };
                (viewSpanAddedANewLot0Gen).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePlaceholders);
            }
            return viewSpanAddedANewLot0Gen;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement trRemovedLot.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableRow.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Same layout as the added-lot row, with the cross icon in the first column and the
            // removal sentence in the second. The "rpteRemovedLot" part of the Id keeps it apart
            // from the added-lot row at the same index.
            MVCViewTableRow trRemovedLot = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection ()
            };
            // Build the icon cell first so it becomes the first column; the Add calls below set
            // the order.
            MVCViewTableCell tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1Element(trRemovedLot, item, rowIdxRepeaterChanges);
            trRemovedLot.Cells.Add(tdCell1);
            MVCViewTableCell tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell2Element(trRemovedLot, item, rowIdxRepeaterChanges);
            trRemovedLot.Cells.Add(tdCell2);
            return trRemovedLot;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement trRemovedLot tdCell1.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement> ()
            };
            MVCViewImage imgImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1ImgRemovedElement(tdCell1, item, rowIdxRepeaterChanges);
            tdCell1.ChildElements.Add(imgImgRemoved);
            return tdCell1;
        }

        /// <summary>
        /// Method to initialize the structure of the UIElement trRemovedLot tdCell1 imgImgRemoved.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewImage.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1ImgRemovedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Same as the added-lot icon but pointing to cross.png; the Id carries the row index
            // so each removed row's image has its own id.
            MVCViewImage imgImgRemoved = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png")),
            };
            return imgImgRemoved;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement tdCell2.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Holds the removal sentence span; the Id follows the row Id, while the inner span's
            // Id uses the short "spnTheLot0WasRemovedGen_{index}" form.
            MVCViewTableCell tdCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement> ()
            };
            MVCViewSpan spnTheLot0WasRemovedGen = InitializeTheLot0WasRemovedGenElement(tdCell2, item, rowIdxRepeaterChanges);
            tdCell2.ChildElements.Add(spnTheLot0WasRemovedGen);
            return tdCell2;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement spnTheLot0WasRemovedGen.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeTheLot0WasRemovedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Shared by HelpText and Title; Text gets a separate wrapper with the same format
            // string and value.
            StringFormatValueWrapper sentenceStringWrapper = new StringFormatValueWrapper()
            {
                                FormatString = new StringValueWrapper("The Lot {0} was removed"),
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                	{(item).Value.NewValue})
            };
            // The Id is unique per row only through rowIdxRepeaterChanges; the removed-lot and
            // added-lot spans use different Id prefixes, so both kinds can appear with the same
            // index without clashing.
            MVCViewSpan viewSpanTheLot0WasRemovedGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheLot0WasRemovedGen@")
            {
                Controller = this,
                Id = String.Format("spnTheLot0WasRemovedGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceStringWrapper,
                Title = sentenceStringWrapper,
                Text = (IValueWrapper<string>)new StringFormatValueWrapper()
                {
                    // Keep this identical to the shared format string above, with one {0} slot to
                    // match the single placeholder value.
                    FormatString = new StringValueWrapper("The Lot {0} was removed"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    	{(item).Value.NewValue})
                },
            };
            if (viewSpanTheLot0WasRemovedGen.Text is StringFormatValueWrapper)
            {
                // One entry matching the single {0} of "The Lot {0} was removed". The removed lot
                // is read from NewValue, the same member the added-lot sentence uses, so both row
                // kinds depend on the model putting the lot in NewValue.
                var sentencePlaceholders = new List<dynamic>() 
                {
                	new { Key = String.Empty, Translation = ((item).Value.NewValue).HasValue ? ((item).Value.NewValue).Value.ToString() : String.Empty }
                };
                (viewSpanTheLot0WasRemovedGen).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePlaceholders);
            }
            return viewSpanTheLot0WasRemovedGen;
        }
        /// <summary>
        /// Method to initialize the structure of the UIElement trChangedLot.
        /// </summary>
        ///  <param name="parent">The element, which will represent the parent of this control.</param>
        ///  <param name="item">The node of the current repeater row.</param>
        ///  <param name="rowIdxRepeaterChanges">The index of the current repeater row.</param>
        /// <returns>An instance of MVCViewTableRow.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Mirrors the added and removed rows with a "rpteChangedLot" Id segment; its two cells
            // are built by separate methods in the same order, icon column first.
            MVCViewTableRow trChangedLot = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection ()
            };
            MVCViewTableCell tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1Element(trChangedLot, item, rowIdxRepeaterChanges);
            trChangedLot.Cells.Add(tdCell1);
            MVCViewTableCell tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell2Element(trChangedLot, item, rowIdxRepeaterChanges);
            trChangedLot.Cells.Add(tdCell2);
            return trChangedLot;
        }
    }
}
