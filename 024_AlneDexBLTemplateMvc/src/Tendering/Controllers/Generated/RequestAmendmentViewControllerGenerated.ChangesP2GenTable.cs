/*
 * Builds, for one row of a request amendment's changes table, the tree of view elements that
 * describes a changed field. Each method creates one element, sets its Controller to this
 * controller and its ParentElement to the caller's element, and gives it an Id that ends with or
 * contains the repeater row index. It then calls the initializer for each child, passing down the
 * same item and row index, and adds the result to its own collection. The leaf spans turn the
 * item's OldValue and NewValue into a sentence and also store those values as a JSON attribute.
 * Every initializer is virtual, so a derived controller can replace any single element without
 * rebuilding the rest.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OverrideMode;
using AlneDex.BLTemplate.Mvc.Properties;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Base;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Request.Tendering.Fields;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        #region ChangesP2GenTable

        #region tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_@_tdCell2Element



        /// <summary>
        /// This method initializes the @ tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_@_tdCell2 element.
        /// </summary>
        /// <returns>The initialized @ tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_@_tdCell2 element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row index is placed into the Id so each repeater row yields distinct ids; for
            // rowIdxRepeaterChanges = 2 this gives "..._trChangedPriceBoundariesPerLot_2_tdCell2".
            MVCViewTableCell result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            // The child collection is created on this cell before the span is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The new cell is passed as the parent, so the span's ParentElement points back to
            // this cell, while item and row index pass through unchanged.
            MVCViewSpan thePriceBoundariesPerLotPGenElement = InitializeThePriceBoundariesPerLotPGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(thePriceBoundariesPerLotPGenElement);





            // The returned cell holds exactly one child, the Price Boundaries Per Lot sentence
            // span.
            return result;
        }

        #region spnThePriceBoundariesPerLotPGenElement



        /// <summary>
        /// This method initializes the pGen element.
        /// </summary>
        /// <returns>The initialized pGen element</returns>
        public virtual MVCViewSpan InitializeThePriceBoundariesPerLotPGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence has a single placeholder filled from item.Value.NewValue; if the new
            // value renders as 10, the sentence reads "The request's field Price Boundaries Per
            // Lot was changed to 10".
            StringFormatValueWrapper sentenceDefinition = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The request's field Price Boundaries Per Lot was changed to {0}"),
                Values = new CustomList<IValueWrapper<string>>(item.Value.NewValue)
            };

            // The constructor's string argument is passed as written, and the Id uses only the row
            // index, e.g. "spnThePriceBoundariesPerLotPGen_0" for the first row.
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnThePriceBoundariesPerLotPGen@")
            {
                Controller = this,
                Id = string.Format("spnThePriceBoundariesPerLotPGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            //Sentence
            result.HelpText = sentenceDefinition;
            // Title receives the same wrapper object as HelpText, so both carry one shared
            // sentence instance.
            result.Title = sentenceDefinition;

            // Text gets its own wrapper with the same format and value rather than the object
            // shared by HelpText and Title.
            result.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The request's field Price Boundaries Per Lot was changed to {0}"),
                Values = new CustomList<IValueWrapper<string>>(item.Value.NewValue)
            };

            // Text was assigned a StringFormatValueWrapper just above, so this block runs whenever
            // this method executes.
            if (result.Text is StringFormatValueWrapper)
            {
                // Holds one entry per placeholder, in placeholder order, so entry 0 matches {0}.
                List<object> sentenceValues = new List<object>()
                {
                    
                    
                    new
                    {
                        // When NewValue has no value, StringValue becomes an empty string;
                        // otherwise it is the value's ToString() text.
                        Format = string.Empty,
                        StringValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                    }
                };

                // The entry list is turned into a string by JsonHelper.SerializeToHtmlAttribute
                // and stored under the data-sentencevalues key of the span's Attributes.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // The span returns with Text, Title, HelpText and the data-sentencevalues attribute
            // all set.
            return result;
        }

        #endregion

        #endregion

        #region tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_@_tdCell1Element



        /// <summary>
        /// This method initializes the @ tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_@ element.
        /// </summary>
        /// <returns>The initialized @ tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_@ element</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id carries the row index with no cell suffix; its cells append "_tdCell1"
            // and "_tdCell2" to the same base.
            MVCViewTableRow result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            // The row keeps its cells in a cell collection, not in ChildElements, and that
            // collection is created here before either cell is added.
            result.Cells = new MVCViewTableCellCollection();
            // Cell 1 is built and added first, so it holds the first position in Cells.
            MVCViewTableCell cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1Element);

            // Cell 2 is added second, after the icon cell, so it follows cell 1 in Cells.
            MVCViewTableCell cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2Element);



            // The row returns with two cells: the change icon and the descriptive sentence.
            return result;
        }

        #region tdCell1Element



        /// <summary>
        /// This method initializes the cell1 element.
        /// </summary>
        /// <returns>The initialized cell1 element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For rowIdxRepeaterChanges = 1 the Id ends in
            // "..._trChangedLimitRepliesToSmallCompaniesByLot_1_tdCell1".
            MVCViewTableCell result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            // The child collection is created on this cell before the icon is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image receives this cell as its parent, along with the item and the row index,
            // although the image's content does not depend on the item.
            MVCViewImage imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangeElement);





            // The returned cell holds only the change icon.
            return result;
        }

        #region imgImgChangeElement



        /// <summary>
        /// This method initializes the imgChange element.
        /// </summary>
        /// <returns>The initialized imgChange element</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image source is the same for every row: the relative path is passed to
            // base.GenerateContentUrl and the returned string is wrapped as the Source value. Only
            // the Id varies per row.
            MVCViewImage result = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };





            // The image is returned with no further attributes set.
            return result;
        }

        #endregion

        #endregion

        #region tdCell2Element



        /// <summary>
        /// This method initializes the cell2 element.
        /// </summary>
        /// <returns>The initialized cell2 element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell 2 Id shares its base with cell 1 and differs only in the "_tdCell2" suffix.
            MVCViewTableCell result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            // The child collection is created on this cell before the description span is added to
            // it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The description span gets this cell as its parent and uses both the old and new
            // values of the item.
            MVCViewSpan descriptionLimitRepliesToSmallCompaniesByLotElement = InitializeDescriptionLimitRepliesToSmallCompaniesByLotElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(descriptionLimitRepliesToSmallCompaniesByLotElement);





            // The returned cell holds only the description span.
            return result;
        }

        #region spnDescriptionLimitRepliesToSmallCompaniesByLotElement



        /// <summary>
        /// This method initializes the Description element.
        /// </summary>
        /// <returns>The initialized Description element</returns>
        public virtual MVCViewSpan InitializeDescriptionLimitRepliesToSmallCompaniesByLotElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The two placeholders are filled in list order, OldValue for {0} and NewValue for
            // {1}; old "No" and new "Yes" would give "...changed from “No” to “Yes”.".
            StringFormatValueWrapper sentenceDefinition = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The field 'Are the lots associated to mipymes' was changed from “{0}” to “{1}”."),
                Values = new CustomList<IValueWrapper<string>>(item.Value.OldValue, item.Value.NewValue)
            };

            // The span Id has no table or row prefix, so ids stay distinct only through the row
            // index suffix.
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnDescriptionLimitRepliesToSmallCompaniesByLot@")
            {
                Controller = this,
                Id = string.Format("spnDescriptionLimitRepliesToSmallCompaniesByLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            //Sentence
            result.HelpText = sentenceDefinition;
            // Title and HelpText point to the same wrapper object, so both carry the same
            // old-to-new sentence.
            result.Title = sentenceDefinition;

            // Text is built as a separate wrapper with the same format string and the same two
            // values in the same order.
            result.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The field 'Are the lots associated to mipymes' was changed from “{0}” to “{1}”."),
                Values = new CustomList<IValueWrapper<string>>(item.Value.OldValue, item.Value.NewValue)
            };

            // Text was just set to a StringFormatValueWrapper, so the attribute is written
            // whenever this method executes.
            if (result.Text is StringFormatValueWrapper)
            {
                // Entries follow placeholder order, with the old value first and the new value
                // second, matching {0} and {1}.
                List<object> sentenceValues = new List<object>()
                {
                    
                    
                    new
                    {
                        // An absent OldValue or NewValue gives an empty StringValue, so the list
                        // always holds two entries even when a value is missing.
                        Format = string.Empty,
                        StringValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                    },
                    
                    
                    new
                    {
                        Format = string.Empty,
                        StringValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                    }
                };

                // The two-entry list is serialized by JsonHelper.SerializeToHtmlAttribute and
                // stored under data-sentencevalues.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // The span is returned with Text, Title, HelpText and the two-value attribute set.
            return result;
        }

        #endregion

        #endregion

        #endregion

        #region tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_@_tdCell1Element



        /// <summary>
        /// This method initializes the @ tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_@ element.
        /// </summary>
        /// <returns>The initialized @ tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_@ element</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Base Price row follows the same pattern as the row above: an Id built from the
            // row index, and two cells built in order.
            MVCViewTableRow result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            // The cell collection is created here before either cell is added.
            result.Cells = new MVCViewTableCellCollection();
            // Cell 1 is added first and holds the change icon for the base price row.
            MVCViewTableCell cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1Element);

            // Cell 2 is added after cell 1, keeping the icon-then-description order used by the
            // other rows.
            MVCViewTableCell cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2Element);



            // The row returns with both cells in the order they were added.
            return result;
        }

        #region tdCell1Element



        /// <summary>
        /// This method initializes the cell1 element.
        /// </summary>
        /// <returns>The initialized cell1 element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For rowIdxRepeaterChanges = 0 the Id ends in "..._trChangedBasePrice_0_tdCell1".
            MVCViewTableCell result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            // The child collection is created on this cell before the icon is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The icon initializer receives this cell as its parent, along with the item and the
            // row index.
            MVCViewImage imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangeElement);





            // The returned cell holds only the change icon element.
            return result;
        }

        #endregion
        #endregion
        #endregion
    }
}
