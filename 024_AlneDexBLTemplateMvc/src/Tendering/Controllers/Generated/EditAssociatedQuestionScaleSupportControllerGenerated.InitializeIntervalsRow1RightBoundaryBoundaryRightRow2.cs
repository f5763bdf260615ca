/*
 * Builds the second row of the right-boundary table shown inside each row of the repeated
 * intervals table: a two-cell row whose first cell holds a caption span and whose second holds
 * numeric, currency and date-time boxes. The row method creates the row and then calls the two
 * cell methods, passing the row as parent, and each cell method builds its own children the same
 * way, so the element tree is built top-down. Every element gets this controller and its parent,
 * and the same interval item and row index travel through every call. The index is embedded in
 * each Id so that repeated interval rows produce distinct ids.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel> {
        
        /// <summary>
        /// Called once per interval item; rowIdxIntervals is the position of that item in the
        /// intervals repeater and must match the index used for the sibling elements of the same
        /// interval.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            result.Controller = this;
            // The index is inserted mid-path, so index 3 yields
            // "..._rpteIntervals_trRow1_3_tdRightBoundary_tblBoundaryRight_trRow2".
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow2", rowIdxIntervals);
            // The condition sits in a lambda, so it is not evaluated here but whenever the wrapper
            // invokes it. It casts item.Value down to the interval model to read
            // RightBoundary.Value, and shows the row only when that boundary's DefinitionType is
            // FixedValue or Value.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalBoundaryModelGenerated)(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModel)(item.Value))).RightBoundary.Value)).DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.FixedValue) || (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalBoundaryModelGenerated)(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModel)(item.Value))).RightBoundary.Value)).DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.Value)));
            result.ParentElement = parent;
            // The collection is created before any Add, and cells appear in the order they are
            // added: Cell1 first, then Cell2.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell1ElementInstance = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell1Element(result, item, rowIdxIntervals);
            result.Cells.Add(InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell1ElementInstance);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell2ElementInstance = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell2Element(result, item, rowIdxIntervals);
            result.Cells.Add(InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell2ElementInstance);
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            result.Controller = this;
            // Same path as the row Id with "_tdCell1" appended, so the cell Id stays unique per
            // interval index.
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow2_tdCell1", rowIdxIntervals);
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValue1GenElementInstance = InitializeValue1GenElement(result, item, rowIdxIntervals);
            result.ChildElements.Add(InitializeValue1GenElementInstance);
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValue1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            // One wrapper instance is assigned to HelpText, Title and Text, so all three carry the
            // same "Value" string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnValue1Gen@");
            result.Controller = this;
            // Only the index distinguishes this span across intervals, for example index 0 gives
            // "spnValue1Gen_0".
            result.Id = string.Format("spnValue1Gen_{0}", rowIdxIntervals);
            result.ParentElement = parent;
            result.HelpText = stringValueWrapperInstance;
            result.Title = stringValueWrapperInstance;
            result.Text = stringValueWrapperInstance;
            // This branch is taken only when Text is a StringFormatValueWrapper. Its parts are
            // then exposed to the client as a JSON list in an attribute.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> finalSentences = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundText = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> textSentence in foundText.Values) {
                    // Each part becomes an object with an empty l and the part's value as v. A
                    // part without a value contributes an empty string, so parts "a" and an unset
                    // one give [{l:"",v:"a"},{l:"",v:""}].
                    finalSentences.Add(new{
                        l = string.Empty, 
                        v = (textSentence.HasValue ? textSentence.Value : string.Empty)});
                };
                // The list is serialized by the helper into a form usable as an HTML attribute
                // value under data-sentencevalues.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(finalSentences);
            };
            return result;
        }
        
        /// <summary>
        /// Builds the second cell, which holds the input boxes for the boundary's value. It sets no
        /// visibility of its own, so whether each box shows depends on the box elements themselves.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow2_tdCell2", rowIdxIntervals);
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // All three boxes are always added, in numeric, currency, date-time order, and each
            // receives this cell as parent along with the same item and index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeFixedValueNumeric1GenElementInstance = InitializeFixedValueNumeric1GenElement(result, item, rowIdxIntervals);
            result.ChildElements.Add(InitializeFixedValueNumeric1GenElementInstance);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeFixedValuePrice1GenElementInstance = InitializeFixedValuePrice1GenElement(result, item, rowIdxIntervals);
            result.ChildElements.Add(InitializeFixedValuePrice1GenElementInstance);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeFixedValueDateTime1GenElementInstance = InitializeFixedValueDateTime1GenElement(result, item, rowIdxIntervals);
            result.ChildElements.Add(InitializeFixedValueDateTime1GenElementInstance);
            return result;
        }
    }
}
