/*
 * Builds part of the view-element tree for a table of amendment changes: a cell holding a "lot
 * removed" sentence, a "changed lot" row made of an icon cell and a sentence cell, and a "changed
 * define evaluation" row whose first cell holds the same icon. Each method creates one element,
 * sets its Controller to this controller, links it to the given parent and gives it an Id that
 * embeds rowIdxRepeaterChanges. Row and cell methods then call the next method down, passing the
 * new element as that child's parent, and add the result to their Cells or ChildElements
 * collection. The same item and row index are handed unchanged down every call, so all elements
 * built for one repeater row share one index suffix. Sentence spans fill their format placeholders
 * from item.Value.OldValue and NewValue and also write those values as JSON into a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.InformationElements;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Attributes;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Types;
using Fenlalio.CommonLibrary.Middleware.Messages;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ElementTypeTranslation;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ElementTypeTranslation.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ElementTypeTranslation.Elements.TableElementRowsCells;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ElementTypeTranslation.Elements.TableElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ElementTypeTranslation.Elements.TreeElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ElementTypeTranslation.Elements.TreeElements.TreeNodes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.FieldElements;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Attributes.Validations;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Types.Collections;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Types.Values;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Types.Values.ComplexModels;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Domains;
using Fenlalio.CommonLibrary.MvcBase.Configuration.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TableElementRowsCells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeElements.TreeNodes;
using Fenlalio.CommonLibrary.Enumerators;
using Fenlalio.CommonLibrary.MetaModels.InformationElements.Types.Enum;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Builds the second cell of the removed-lot row; its only child is the removed-lot
        /// sentence span. The method is virtual, so a derived controller can replace the cell while
        /// keeping the call from its row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnTdCell2.Controller = this;
            // The {0} is the repeater row index, so row 3 gives an Id ending in
            // "_trRemovedLot_3_tdCell2"; cells in different repeater rows differ only by this
            // number.
            returnTdCell2.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}_tdCell2" +
                    "", rowIdxRepeaterChanges);
            returnTdCell2.ParentElement = parent;
            // The child collection is created here, before the span is added, so each call returns
            // a cell with exactly one child.
            returnTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as parent, so the span's ParentElement points back to the
            // element that holds it in ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempField_0 = this.InitializeTheLot0WasRemovedGenElement(returnTdCell2, item, rowIdxRepeaterChanges);
            returnTdCell2.ChildElements.Add(tempField_0);
            return returnTdCell2;
        }
        
        /// <summary>
        /// Builds the span reading "The Lot {0} was removed", with item.Value.NewValue as the only
        /// placeholder value. item and item.Value are dereferenced without checks, so a null there
        /// throws a NullReferenceException while the tree is being built.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheLot0WasRemovedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is built here and assigned to both HelpText and Title below, so
            // those two properties share the same object; Text later gets its own wrapper with the
            // same format and value.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper altStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Lot {0} was removed"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                item.Value.NewValue})
            };
            // Unlike the cell and row Ids, this Id has no table path prefix: row 3 yields
            // "spnTheLot0WasRemovedGen_3".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnSpnTheLot0WasRemovedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheLot0WasRemovedGen@")
            {
                Controller = this,
                Id = string.Format("spnTheLot0WasRemovedGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = altStringFormat,
                Title = altStringFormat,
            };
            // Text is set after the object initializer, as a separate wrapper, so changing the
            // sentence means editing both this format string and the one used for HelpText and
            // Title.
            returnSpnTheLot0WasRemovedGen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Lot {0} was removed"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                item.Value.NewValue})
            };
            // Text was just given a StringFormatValueWrapper, so the sentence values are attached
            // only while Text holds that wrapper type.
            if ((returnSpnTheLot0WasRemovedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // One anonymous entry per placeholder, in placeholder order, with an empty xName.
                // xValue is the value's text when NewValue.HasValue is true and an empty string
                // otherwise, so a missing value still produces an entry and keeps the list length
                // equal to the placeholder count.
                List<object> formattingValues = new List<Object> { new {
                            xName = string.Empty,
                            xValue = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty),
                        }};
                // The list is serialized for use as an HTML attribute value and stored under the
                // data-sentencevalues key; for this sentence the list always has one entry.
                returnSpnTheLot0WasRemovedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattingValues);
            }
            return returnSpnTheLot0WasRemovedGen;
        }
        
        /// <summary>
        /// Builds the changed-lot row from two cells. The icon cell is added to Cells first and the
        /// sentence cell second, so swapping the calls swaps their positions in the collection.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnTrChangedLot = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            returnTrChangedLot.Controller = this;
            // The row Id has no cell suffix. The cell Ids extend it with "_tdCell1" and
            // "_tdCell2", and the image Id extends cell 1's Id with "_imgImgChange", so each Id is
            // a prefix of its children's Ids, matching the nesting.
            returnTrChangedLot.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}" +
                    "", rowIdxRepeaterChanges);
            returnTrChangedLot.ParentElement = parent;
            // The Cells collection is created before either Add, so a row holds exactly the two
            // cells built here.
            returnTrChangedLot.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempField_0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1Element(returnTrChangedLot, item, rowIdxRepeaterChanges);
            returnTrChangedLot.Cells.Add(tempField_0);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempField_1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell2Element(returnTrChangedLot, item, rowIdxRepeaterChanges);
            returnTrChangedLot.Cells.Add(tempField_1);
            return returnTrChangedLot;
        }
        
        /// <summary>
        /// Builds the first cell of the changed-lot row, whose only child is the change icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnTdCell1.Controller = this;
            // For row index 0 this yields "..._trChangedLot_0_tdCell1", the row Id plus the cell
            // suffix.
            returnTdCell1.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}_tdCell1" +
                    "", rowIdxRepeaterChanges);
            returnTdCell1.ParentElement = parent;
            returnTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tempField_0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1ImgChangeElement(returnTdCell1, item, rowIdxRepeaterChanges);
            returnTdCell1.ChildElements.Add(tempField_0);
            return returnTdCell1;
        }
        
        /// <summary>
        /// Builds the change icon for the changed-lot row. It reads nothing from item, so the image
        /// is the same for every repeater row and only the Id varies with the index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage returnImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            returnImgChange.Controller = this;
            returnImgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}_tdCell1_imgImgChange" +
                    "", rowIdxRepeaterChanges);
            returnImgChange.ParentElement = parent;
            // The relative path uses backslashes and is resolved through GenerateContentUrl; the
            // resulting URL string is wrapped in a fixed StringValueWrapper.
            returnImgChange.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return returnImgChange;
        }
        
        /// <summary>
        /// Builds the second cell of the changed-lot row; its only child is the old-to-new sentence
        /// span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnTdCell2.Controller = this;
            returnTdCell2.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}_tdCell2" +
                    "", rowIdxRepeaterChanges);
            returnTdCell2.ParentElement = parent;
            returnTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell passes itself as parent so the span's ParentElement matches the collection
            // it is added to.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempField_0 = this.InitializeTheFieldLotDocGenElement(returnTdCell2, item, rowIdxRepeaterChanges);
            returnTdCell2.ChildElements.Add(tempField_0);
            return returnTdCell2;
        }
        
        /// <summary>
        /// Builds the span reading "The Lot {0} was changed to {1}". The values array lists
        /// OldValue first and NewValue second, matching placeholder indices {0} and {1}; reordering
        /// the array without changing the format string would swap the two values in the sentence.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheFieldLotDocGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As in the removed-lot span, this single wrapper is shared by HelpText and Title,
            // while Text receives a separate wrapper built from the same format and values.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper altStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Lot {0} was changed to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                item.Value.OldValue,
                item.Value.NewValue})
            };
            // The span Id is "spnTheFieldLotDocGen_" plus the row index, with no table path
            // prefix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnSpnTheFieldLotDocGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheFieldLotDocGen@")
            {
                Controller = this,
                Id = string.Format("spnTheFieldLotDocGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = altStringFormat,
                Title = altStringFormat,
            };
            returnSpnTheFieldLotDocGen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Lot {0} was changed to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                item.Value.OldValue,
                item.Value.NewValue})
            };
            // The data-sentencevalues attribute is written only while Text holds a
            // StringFormatValueWrapper, which is the type assigned just above.
            if ((returnSpnTheFieldLotDocGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // Two entries in the same order as the placeholders: old value, then new value. A
                // side whose HasValue is false contributes an empty string, so the list always has
                // two entries even when only one value is present.
                List<object> formattingValues = new List<Object> { new {
                            xName = string.Empty,
                            xValue = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty),
                        }, new {
                            xName = string.Empty,
                            xValue = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty),
                        }};
                // The two-entry list is serialized for use as an HTML attribute value under
                // data-sentencevalues, overwriting any earlier value stored under that key.
                returnSpnTheFieldLotDocGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattingValues);
            }
            return returnSpnTheFieldLotDocGen;
        }
        
        /// <summary>
        /// Builds the define-evaluation row the same way as the changed-lot row, with cell 1 added
        /// to Cells before cell 2.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnTrChangedDefineEvaluation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            returnTrChangedDefineEvaluation.Controller = this;
            // The Id literal is split mid-word across two strings ("_t" + "rChanged..."), so the
            // full Id is "..._trChangedDefineEvaluationRow_{0}"; a text search for the whole Id
            // will not find it in this source.
            returnTrChangedDefineEvaluation.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_t" +
                    "rChangedDefineEvaluationRow_{0}", rowIdxRepeaterChanges);
            returnTrChangedDefineEvaluation.ParentElement = parent;
            // Cells is created fresh before the two Add calls, so the row holds only the two cells
            // built here.
            returnTrChangedDefineEvaluation.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempField_0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1Element(returnTrChangedDefineEvaluation, item, rowIdxRepeaterChanges);
            returnTrChangedDefineEvaluation.Cells.Add(tempField_0);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempField_1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell2Element(returnTrChangedDefineEvaluation, item, rowIdxRepeaterChanges);
            returnTrChangedDefineEvaluation.Cells.Add(tempField_1);
            return returnTrChangedDefineEvaluation;
        }
        
        /// <summary>
        /// Builds the first cell of the define-evaluation row, holding only the change icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnTdCell1.Controller = this;
            // Same split literal as the row Id; the joined Id ends in
            // "_trChangedDefineEvaluationRow_{0}_tdCell1".
            returnTdCell1.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_t" +
                    "rChangedDefineEvaluationRow_{0}_tdCell1", rowIdxRepeaterChanges);
            returnTdCell1.ParentElement = parent;
            returnTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tempField_0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1ImgChangeElement(returnTdCell1, item, rowIdxRepeaterChanges);
            returnTdCell1.ChildElements.Add(tempField_0);
            return returnTdCell1;
        }
        
        /// <summary>
        /// Builds the define-evaluation change icon. It uses the same image path as the changed-lot
        /// icon, so both rows show the same picture and differ only in Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage returnImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            returnImgChange.Controller = this;
            // The joined Id extends the cell 1 Id with "_tdCell1_imgImgChange", keeping the prefix
            // chain from row to cell to image.
            returnImgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_t" +
                    "rChangedDefineEvaluationRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            returnImgChange.ParentElement = parent;
            // As with the other icon, the URL comes from GenerateContentUrl for a fixed path and
            // does not depend on item or the row index.
            returnImgChange.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return returnImgChange;
        }
    }
}
