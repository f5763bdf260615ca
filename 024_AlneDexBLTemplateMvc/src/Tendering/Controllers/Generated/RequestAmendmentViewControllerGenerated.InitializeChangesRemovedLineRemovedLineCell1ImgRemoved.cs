/*
 * Builds, for one row of the amendment changes repeater, the view elements that describe a single
 * change: the cells of a removed-line entry (a cross icon and a removal sentence), a
 * publicity-field change row (a pencil icon and an old-to-new sentence), and an awarded-company
 * change row. Each builder creates one element, links it to this controller and to its parent,
 * gives it an id that embeds the row index, and fills its children by calling the next builder
 * down with the same item and row index. Sentence spans carry formatted text plus a JSON
 * data-sentencevalues attribute listing the raw parameter values. Every builder is virtual, so a
 * derived controller can replace any level of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Client;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using A = AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Common;
    using Fenlalio.CommonLibrary.MvcLib.Templates.ConfirmInSubmit;
    using Fenlalio.CommonLibrary.MvcLib.DynamicMessaging.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase.DynamicModel;
    using Fenlalio.CommonLibrary.EntitiesBase.SearchCriteria;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Templates.FormDataSection;
    using Fenlalio.CommonLibrary.MvcLib.Restrictions;
    

    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {

        /// <summary>
        /// Builds the icon image for the first cell of a removed-line entry; its id and source
        /// depend only on rowIdxRepeaterChanges and a fixed content path.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            img.Controller = this;
            // The row index in the id keeps each repeated row's elements distinct; for row 3 this
            // yields
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_3_tdCell1_imgImgRemoved",
            // which follows the same prefix as the cell ids built below for that row.
            img.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges);
            img.ParentElement = parent;
            
            // GenerateContentUrl turns the relative icon path into a content URL, and
            // StringValueWrapper wraps that fixed string so Source has the value-wrapper type the
            // other bound properties use.
            img.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));
            result = img;
            return result;
        }

        /// <summary>
        /// Builds the second cell of a removed-line entry, holding one span with the removal
        /// sentence; the cell is passed to the span builder as parent so the span's ParentElement
        /// points back to it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdCell.Controller = this;
            tdCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}_tdCell2", rowIdxRepeaterChanges);
            tdCell.ParentElement = parent;
            
            // A new collection is assigned before the span is added, so the cell holds only the
            // child added in the block below.
            tdCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = InitializeTheLine0WasRemovedFromQuestionGenElement(tdCell, item, rowIdxRepeaterChanges);
                    tdCell.ChildElements.Add(element);
                }

            result = tdCell;
            return result;
        }

        /// <summary>
        /// Builds the span reading "The line {0} was removed from question {1}", where {0} comes
        /// from the item's TargetLineId and {1} from its AuxiliaryText, both passed as value
        /// wrappers rather than plain strings.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheLine0WasRemovedFromQuestionGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {

            // This single wrapper object is assigned to both HelpText and Title, so those two
            // properties reference the same instance; Text receives its own wrapper built from the
            // same format string and values.
            var helpTextText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            { 
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The line {0} was removed from question {1}"), 
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<String>>(

                    item.Value.TargetLineId,
                    item.Value.AuxiliaryText) 
            };

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
            // Unlike the cell and image ids, this id uses only the span name and the row index, so
            // row 2 gives "spnTheLine0WasRemovedFromQuestionGen_2".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheLine0WasRemovedFromQuestionGen@")
            {
                Controller = this,
                Id = string.Format("spnTheLine0WasRemovedFromQuestionGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                
                HelpText = helpTextText,
                
                Title = helpTextText,
                
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                { 
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The line {0} was removed from question {1}"), 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<String>>(

                        item.Value.TargetLineId,
                        item.Value.AuxiliaryText) 
                }
            };
            result = span;

            // The attribute is written only when Text, read back through the property, is a
            // StringFormatValueWrapper, as the initializer above sets it.
            IValueWrapper<String> txt = result.Text;
            if (txt is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each entry pairs an empty paramName with the value as a string, in the same
                // order as the {0} and {1} placeholders; a wrapper whose HasValue is false
                // contributes an empty string. With TargetLineId holding 7 and AuxiliaryText
                // holding nothing, the list is [{paramName:"", val:"7"}, {paramName:"", val:""}].
                var sentenceparams = new List<Object>() {
                        new {paramName = "", val =  item.Value.TargetLineId.HasValue? item.Value.TargetLineId.Value.ToString() : string.Empty}, 
                        new {paramName = "", val =  item.Value.AuxiliaryText.HasValue? item.Value.AuxiliaryText.Value.ToString() : string.Empty}
                    };

                // SerializeToHtmlAttribute turns the list into an attribute value on the span, so
                // the raw sentence values sit in the markup next to the formatted text.
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceparams);
            }
            

            return result;
        }

        /// <summary>
        /// Builds the table row for a change to the Only Give Publicity field: cell 1 holds a
        /// pencil icon and cell 2 the old-to-new sentence. Both cells receive this row as parent
        /// and the same item and row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            tr.Controller = this;
            tr.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}", rowIdxRepeaterChanges);
            tr.ParentElement = parent;
            
            // Cells are added in call order, so cell 1 precedes cell 2 in the collection.
            tr.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1Element(tr, item, rowIdxRepeaterChanges);
                tr.Cells.Add(child);
            }
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell2Element(tr, item, rowIdxRepeaterChanges);
                tr.Cells.Add(child);
            }
            result = tr;
            return result;
        }

        /// <summary>
        /// Builds the first cell of the publicity row; its id extends the row id with "_tdCell1",
        /// and the image inside extends it again with "_imgImgChange".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdCell.Controller = this;
            tdCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}_tdCell1", rowIdxRepeaterChanges);
            tdCell.ParentElement = parent;
            
            // As in the removed-line cell, a fresh collection is assigned so the cell contains
            // only the icon added below.
            tdCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1ImgChangeElement(tdCell, item, rowIdxRepeaterChanges);
                    tdCell.ChildElements.Add(element);
                }

            result = tdCell;
            return result;
        }

        /// <summary>
        /// Builds the pencil icon for the publicity row; like the cross icon, it reads nothing from
        /// the item and varies only by row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            img.Controller = this;
            img.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            img.ParentElement = parent;
            
            // The icon path is resolved through GenerateContentUrl in the same way as the cross
            // icon above.
            img.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            result = img;
            return result;
        }

        /// <summary>
        /// Builds the second cell of the publicity row, whose only child is the description span;
        /// the span's id is independent of this cell's id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlyPublicityFieldChangedOnlyPublicityCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdCell.Controller = this;
            tdCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlyPublicityField_trChangedOnlyPublicity_{0}_tdCell2", rowIdxRepeaterChanges);
            tdCell.ParentElement = parent;
            
            tdCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = InitializeDescriptionOnlyPublicityElement(tdCell, item, rowIdxRepeaterChanges);
                    tdCell.ChildElements.Add(element);
                }

            result = tdCell;
            return result;
        }

        /// <summary>
        /// Builds the span reading "The field Only Give Publicity was changed from “{0}” to
        /// “{1}”.", with {0} taken from the item's OldValue and {1} from its NewValue; the format
        /// places curly quotation marks around each value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDescriptionOnlyPublicityElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {

            // As with the removal sentence, HelpText and Title share this one wrapper, while Text
            // gets a separate wrapper with identical contents.
            var helpTextText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            { 
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The field Only Give Publicity was changed from “{0}” to “{1}”."), 
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<String>>(

                    item.Value.OldValue,
                    item.Value.NewValue) 
            };

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
            // For row 0 the id is "spnDescriptionOnlyPublicity_0"; because only the row index
            // varies, ids stay distinct across rows but repeat if the same row index is built
            // twice.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnDescriptionOnlyPublicity@")
            {
                Controller = this,
                Id = string.Format("spnDescriptionOnlyPublicity_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                
                HelpText = helpTextText,
                
                Title = helpTextText,
                
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                { 
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The field Only Give Publicity was changed from “{0}” to “{1}”."), 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<String>>(

                        item.Value.OldValue,
                        item.Value.NewValue) 
                }
            };
            result = span;

            // The same type check as in the removal span decides whether the data-sentencevalues
            // attribute is written.
            IValueWrapper<String> txt = result.Text;
            if (txt is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The old value comes first and the new value second, matching {0} and {1}; a
                // missing value becomes an empty string. If OldValue holds "False" and NewValue
                // holds "True", the list is [{paramName:"", val:"False"}, {paramName:"",
                // val:"True"}], and the text reads changed from “False” to “True”.
                var sentenceparams = new List<Object>() {
                        new {paramName = "", val =  item.Value.OldValue.HasValue? item.Value.OldValue.Value.ToString() : string.Empty}, 
                        new {paramName = "", val =  item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString() : string.Empty}
                    };

                // The serialized list replaces any earlier data-sentencevalues entry on this span,
                // since it is written through the indexer.
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceparams);
            }
            

            return result;
        }

        /// <summary>
        /// Builds the row for an awarded-company change with the same two-cell layout as the
        /// publicity row; its cells come from the two AwardedCompany cell builders, each given this
        /// row, the item and the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            tr.Controller = this;
            // The id follows the publicity row pattern with the AwardedCompany segments, so row 1
            // gives
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_1",
            // which the cell ids extend.
            tr.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}", rowIdxRepeaterChanges);
            tr.ParentElement = parent;
            
            tr.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            {
                // Cell 1 is built and added before cell 2, so the collection holds them in that
                // order.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child = InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element(tr, item, rowIdxRepeaterChanges);
                tr.Cells.Add(child);
            }
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child = InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element(tr, item, rowIdxRepeaterChanges);
                tr.Cells.Add(child);
            }
            result = tr;
            return result;
        }
    }
}
