/*
 * Builds the view-element tree for three kinds of entries in the repeater of request changes: a
 * changed minimum-price setting, a changed lot setting and a changed per-lot price-boundary
 * setting. Each row initializer creates a table row and calls its Cell1 and then its Cell2
 * initializer. Cell1 holds a fixed pencil image, and Cell2 holds a span whose sentence is filled
 * from the change's new value. The parent element and the repeater row index are passed down
 * through every call, so each element links to its parent and carries an id that is unique per
 * row.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Metamodels.Interfaces;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Property.Models;
using AlneDex.Mvc.Marketplace.IAA;
using AlneDex.Mvc.Marketplace.IAA.Models;
using AlneDex.Mvc.Marketplace.IAA.Models.Generated;
using Fenlalio.ReferenceData.MVC.Interfaces;
using Fenlalio.ReferenceData.MVC.Models;
using Fenlalio.ReferenceData.MVC.MVCHelpers;
using IProcurementProcedureFieldFactory=AlneDex.Mvc.Marketplace.IAA.Interfaces.IProcurementProcedureFieldFactory;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Reflection;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Comparers;
using AlneDex.Mvc.Marketplace.Buyer;
using AlneDex.Mvc.Marketplace.Buyer.Models;
using AlneDex.Mvc.Marketplace.Buyer.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using AlneDex.BLTemplate.Mvc.Tendering.ImportExport;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedDefineMinimumPrice.ChangedDefineMinimumPrice.Cell1.imgChange element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image depends only on the row index, not on item, so every minimum-price change
            // row shows the same icon. With rowIdxRepeaterChanges = 2, the id ends in
            // "trChangedDefineMinimumPrice_2_tdCell1_imgImgChange".
            var retVal = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            // The image is returned without child elements; the calling cell adds it to its own
            // collection.
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedDefineMinimumPrice.ChangedDefineMinimumPrice.Cell2 element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The index in the id keeps cells in different repeater rows apart: row 0 gives
            // "..._trChangedDefineMinimumPrice_0_tdCell2" and row 1 gives "..._1_tdCell2".
            var retVal = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection must exist before the Add below, because the object initializer does
            // not create it.
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // retVal is passed as the parent so the span's ParentElement points at this cell, and
            // the same item and row index flow through unchanged.
            MVCViewSpan element_0 = InitializeTheRequestsFieldDefineMinimumPGenElement(retVal, item, rowIdxRepeaterChanges);
            // This cell holds exactly one child, the sentence span.
            retVal.ChildElements.Add(element_0);
            // The finished cell goes back to the minimum-price row initializer, which is not shown
            // here.
            return retVal;
        
        }

        /// <summary>
        /// Initializes the TheRequestsFieldDefineMinimumPGen element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewSpan InitializeTheRequestsFieldDefineMinimumPGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The help text and title share this one wrapper instance, so a change made through
            // one of them is visible through the other. The single {0} placeholder is filled by
            // the change's NewValue. The cast throws InvalidCastException if item.Value is not a
            // RequestAmendmentDetailModelGenerated.
            var textValueWrapper = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The request's field Define Minimum Price was changed to {0}"), Values = new CustomList<IValueWrapper<string>> {((RequestAmendmentDetailModelGenerated)item.Value).NewValue}};
            // Text gets its own StringFormatValueWrapper instance with the same format string and
            // value, separate from the shared help and title wrapper. The id uses only the span
            // name and the row index, for example "spnTheRequestsFieldDefineMinimumPGen_4" for row
            // 4.
            MVCViewSpan retVal = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldDefineMinimumPGen@")
            {
                Controller = this,
                Id = string.Format("spnTheRequestsFieldDefineMinimumPGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textValueWrapper,
                Title = textValueWrapper,

                Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The request's field Define Minimum Price was changed to {0}"), Values = new CustomList<IValueWrapper<string>> {((RequestAmendmentDetailModelGenerated)item.Value).NewValue}},
            };
            // Placeholder values are written to an HTML attribute only when Text is a format
            // wrapper. Text is set to one just above, so in this method the block runs.
            if(retVal.Text is StringFormatValueWrapper)
            {
                // The list holds one entry for each placeholder in the format string; here there
                // is a single entry, matching {0}.
                var sentenceValues = new List<object>{ new {
                                    // The value is the text form of NewValue, or an empty string
                                    // when NewValue has no value. An unset new value therefore
                                    // yields an entry with an empty Value rather than an error.
                                    ValWrapperAttribute = string.Empty,
                                    Value = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty, 
                                }};
                // The list is serialized as JSON into the data-sentencevalues attribute, giving
                // one object whose ValWrapperAttribute is empty and whose Value is the new value's
                // text.
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the Cell2 initializer, which adds it as its only child.
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedDefineLots.ChangedDefineLots element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the row for a changed lot definition. The id follows the same pattern as the
            // other rows, with rpteChangedDefineLots and the row index, so row 0 ends in
            // "trChangedDefineLots_0".
            var retVal = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cell collection is created here, before any cell is added.
            retVal.Cells = new MVCViewTableCellCollection();
            // Cell1, the icon cell, is created and added first, so it is the first cell of the
            // row; swapping these calls would swap the columns.
            var cell_1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1Element(retVal, item, rowIdxRepeaterChanges);
            retVal.Cells.Add(cell_1);
            // Cell2, the sentence cell, follows as the second column and receives the same item
            // and row index.
            var cell_2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell2Element(retVal, item, rowIdxRepeaterChanges);
            retVal.Cells.Add(cell_2);
            // The row is returned with exactly two cells, both having this row as their
            // ParentElement.
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedDefineLots.ChangedDefineLots.Cell1 element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell id extends the row id with "_tdCell1", so it stays unique per repeater row.
            var retVal = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection is created before the image is added, as in every cell
            // initializer here.
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image builder receives this cell as its parent; it does not read item and passes
            // it on unused.
            MVCViewImage element_0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1ImgChangeElement(retVal, item, rowIdxRepeaterChanges);
            retVal.ChildElements.Add(element_0);
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedDefineLots.ChangedDefineLots.Cell1.imgChange element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This is the same icon as the minimum-price row, differing only in the
            // rpteChangedDefineLots part of the id. The path is passed through the base
            // controller's GenerateContentUrl and wrapped in a fixed string value.
            var retVal = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedDefineLots.ChangedDefineLots.Cell2 element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence cell for a lot change; its id ends in "_tdCell2" after the row index.
            var retVal = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The lot sentence span is built with this cell as parent and is the cell's only
            // child.
            MVCViewSpan element_0 = InitializeTheDefineLotsPGenElement(retVal, item, rowIdxRepeaterChanges);
            retVal.ChildElements.Add(element_0);
            return retVal;
        
        }

        /// <summary>
        /// Initializes the TheDefineLotsPGen element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewSpan InitializeTheDefineLotsPGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same construction as the minimum-price sentence: help text and title share this
            // wrapper, and {0} is taken from NewValue of the cast item.Value.
            var textValueWrapper = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The request's field Define Lots was changed to {0}"), Values = new CustomList<IValueWrapper<string>> {((RequestAmendmentDetailModelGenerated)item.Value).NewValue}};
            // Text is a second, separate wrapper with identical content, so changing Text does not
            // change the title or help text.
            MVCViewSpan retVal = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDefineLotsPGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDefineLotsPGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textValueWrapper,
                Title = textValueWrapper,

                Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The request's field Define Lots was changed to {0}"), Values = new CustomList<IValueWrapper<string>> {((RequestAmendmentDetailModelGenerated)item.Value).NewValue}},
            };
            // Runs when Text is a format wrapper, which it is as set just above, so the attribute
            // is written for every lot row.
            if(retVal.Text is StringFormatValueWrapper)
            {
                // One entry matches the single placeholder; if NewValue has no value, Value is an
                // empty string.
                var sentenceValues = new List<object>{ new {
                                    ValWrapperAttribute = string.Empty,
                                    Value = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty, 
                                }};
                // The attribute is overwritten if it already exists under this key, because the
                // indexer assigns rather than adds.
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedPriceBoundariesPerLot.ChangedPriceBoundariesPerLot element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Row for a changed per-lot price-boundary setting, with the same two-cell structure
            // and id pattern as the other rows.
            var retVal = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection is created before the two Add calls below.
            retVal.Cells = new MVCViewTableCellCollection();
            // The icon cell comes first and becomes the leftmost cell.
            var cell_1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1Element(retVal, item, rowIdxRepeaterChanges);
            retVal.Cells.Add(cell_1);
            // The second cell is built by the Cell2 initializer for this row type and added after
            // Cell1.
            var cell_2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell2Element(retVal, item, rowIdxRepeaterChanges);
            retVal.Cells.Add(cell_2);
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedPriceBoundariesPerLot.ChangedPriceBoundariesPerLot.Cell1 element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The id ends in "trChangedPriceBoundariesPerLot_{row}_tdCell1", keeping it distinct
            // from the minimum-price and lot cells in the same repeater row.
            var retVal = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image is created with this cell as parent and added as its single child.
            MVCViewImage element_0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1ImgChangeElement(retVal, item, rowIdxRepeaterChanges);
            retVal.ChildElements.Add(element_0);
            return retVal;
        
        }

        /// <summary>
        /// Initializes the ChangesP2Gen.tableChanges.repeaterChanges.ChangedPriceBoundariesPerLot.ChangedPriceBoundariesPerLot.Cell1.imgChange element
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The element</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image again depends only on the row index, not on item, and uses the same pencil
            // icon as the other two change rows.
            var retVal = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            // The image is returned to the Cell1 initializer, which adds it to the cell's
            // children.
            return retVal;
        
        }

    }
}
