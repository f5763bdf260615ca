/*
 * Builds the read-only cells of one row in the rounds grid of the negotiation round notice view: a
 * date box for the expected round end date and two integer boxes for the round extension time and
 * the maximum number of round extensions. Each method takes the column element to use as parent,
 * the row's auction round node and the row index, and returns a new element whose Id and Name end
 * in that index, so rows never share an Id. The three methods follow the same order: create the
 * element, wire controller, names, value and limits, then stamp the model node with a matching
 * identifier. They share no state beyond this controller, so the caller may invoke them in any
 * order per row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
    using Fenlalio.CommonLibrary.MvcLib.ViewState;
    using Fenlalio.CommonLibrary.EntitiesBase;

    
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<Models.NegotiationRoundNoticeViewModel>
    {
        
        /// <summary>
        /// Creates the expected-end-date box for row rowIdxRoundsGrid, disabled, bound to the row's
        /// ExpectedRoundEndDate node, with a working-hours flag computed once while the element is
        /// built.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeExpectedRoundEndDateSpanGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expectedRoundEndDateColColumn, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            // One empty wrapper instance serves as both HelpText and Title below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewElementHelper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            MVCViewDateTimeBox expectedRoundEndDateSpanGen = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRoundNoticeView.dtmbExpectedRoundEndDateSpanGen@");
            expectedRoundEndDateSpanGen.Controller = this;
            // For row 3 this yields "dtmbExpectedRoundEndDateSpanGen_3"; Name is set to the same
            // string.
            expectedRoundEndDateSpanGen.Id = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid);
            expectedRoundEndDateSpanGen.Name = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid);
            // ValueNode is a delegate, so it reads item.Value each time it is invoked, while Value
            // below is assigned once from the node as it stands now.
            expectedRoundEndDateSpanGen.ValueNode = () => item.Value.ExpectedRoundEndDate;
            expectedRoundEndDateSpanGen.IsEnabled = false;
            expectedRoundEndDateSpanGen.ParentElement = expectedRoundEndDateColColumn;
            expectedRoundEndDateSpanGen.HelpText = viewElementHelper;
            expectedRoundEndDateSpanGen.Title = viewElementHelper;
            expectedRoundEndDateSpanGen.Value = item.Value.ExpectedRoundEndDate;
            // This runs after Value is assigned, so the element passed to ValidateWorkingHours
            // already carries the row's date node; the result is fixed into a BooleanValueWrapper
            // at build time.
            expectedRoundEndDateSpanGen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(expectedRoundEndDateSpanGen, "item_ExpectedRoundEndDate"));
            // Only a present, non-null and enabled node gets a new NodeId; otherwise the node is
            // left untouched.
            if (item.HasValue && item.Value.ExpectedRoundEndDate != null && item.Value.ExpectedRoundEndDate.IsEnabled)
            {
                var expectedRoundEndDateSpanGenNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundEndDate);
                // Unlike the numeric boxes, this identifier name adds a "_txt_" segment, so for
                // row 3 it is "dtmbExpectedRoundEndDateSpanGen_txt_3" while the element Id stays
                // "dtmbExpectedRoundEndDateSpanGen_3".
                expectedRoundEndDateSpanGenNameIdentifier.Name = string.Format("dtmbExpectedRoundEndDateSpanGen_txt_{0}", rowIdxRoundsGrid);
                item.Value.ExpectedRoundEndDate.NodeId = expectedRoundEndDateSpanGenNameIdentifier;
            }
            return expectedRoundEndDateSpanGen;
        }
        
        /// <summary>
        /// Creates the disabled integer box for the row's RoundExtensionTime, taking its limits
        /// from the node when set and from fixed defaults otherwise.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeRoundExtensionTimeSpanGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement roundExtensionTimeColColumn, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewElementHelper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            MvcViewNumericBox roundExtensionTimeSpanGen = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRoundNoticeView.nbxRoundExtensionTimeSpanGen@");
            roundExtensionTimeSpanGen.Controller = this;
            roundExtensionTimeSpanGen.Id = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
            roundExtensionTimeSpanGen.Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
            roundExtensionTimeSpanGen.ValueNode = () => item.Value.RoundExtensionTime;
            roundExtensionTimeSpanGen.IsEnabled = false;
            roundExtensionTimeSpanGen.ParentElement = roundExtensionTimeColColumn;
            roundExtensionTimeSpanGen.HelpText = viewElementHelper;
            roundExtensionTimeSpanGen.Title = viewElementHelper;
            // Restricts input to whole numbers.
            roundExtensionTimeSpanGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
            roundExtensionTimeSpanGen.Value = item.Value.RoundExtensionTime;
            // The node's own lower bound wins only if the node exists and its MinValue wrapper
            // exists and holds a value; any missing link falls back to 1.
            if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MinValue != null && item.Value.RoundExtensionTime.MinValue.HasValue)
            {
                roundExtensionTimeSpanGen.MinValue = item.Value.RoundExtensionTime.MinValue;
            }
            else
            {
                roundExtensionTimeSpanGen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1);
            }
            // Same rule for the upper bound with a fallback of 999; for example a node with
            // MinValue 5 and no MaxValue gives the range 5 to 999, and a null node gives 1 to 999.
            if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MaxValue != null && item.Value.RoundExtensionTime.MaxValue.HasValue)
            {
                roundExtensionTimeSpanGen.MaxValue = item.Value.RoundExtensionTime.MaxValue;
            }
            else
            {
                roundExtensionTimeSpanGen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999);
            }
            // Negative entries are always refused, regardless of the bounds chosen above.
            roundExtensionTimeSpanGen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            if (item.HasValue && item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.IsEnabled)
            {
                var roundExtensionTimeSpanGenNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.RoundExtensionTime);
                // Here the identifier name equals the element's Id and Name, e.g.
                // "nbxRoundExtensionTimeSpanGen_2" for row 2.
                roundExtensionTimeSpanGenNameIdentifier.Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
                item.Value.RoundExtensionTime.NodeId = roundExtensionTimeSpanGenNameIdentifier;
            }
            return roundExtensionTimeSpanGen;
        }
        
        /// <summary>
        /// Creates the disabled integer box for the row's MaximumNumberOfRoundExtensions, using the
        /// same bound-selection and node-stamping steps as the extension-time box.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeMaximumNumberOfRoundExtensionsGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement maximumNumberOfRoundExtensionsColColumn, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewElementHelper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            MvcViewNumericBox maximumNumberOfRoundExtensionsGen = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRoundNoticeView.nbxMaximumNumberOfRoundExtensionsGen@");
            maximumNumberOfRoundExtensionsGen.Controller = this;
            maximumNumberOfRoundExtensionsGen.Id = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid);
            maximumNumberOfRoundExtensionsGen.Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid);
            maximumNumberOfRoundExtensionsGen.ValueNode = () => item.Value.MaximumNumberOfRoundExtensions;
            maximumNumberOfRoundExtensionsGen.IsEnabled = false;
            maximumNumberOfRoundExtensionsGen.ParentElement = maximumNumberOfRoundExtensionsColColumn;
            maximumNumberOfRoundExtensionsGen.HelpText = viewElementHelper;
            maximumNumberOfRoundExtensionsGen.Title = viewElementHelper;
            maximumNumberOfRoundExtensionsGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
            maximumNumberOfRoundExtensionsGen.Value = item.Value.MaximumNumberOfRoundExtensions;
            // A bound is taken from the node only when the node, its MinValue wrapper and that
            // wrapper's value are all present; otherwise the minimum becomes 1.
            if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MinValue != null && item.Value.MaximumNumberOfRoundExtensions.MinValue.HasValue)
            {
                maximumNumberOfRoundExtensionsGen.MinValue = item.Value.MaximumNumberOfRoundExtensions.MinValue;
            }
            else
            {
                maximumNumberOfRoundExtensionsGen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1);
            }
            // An unset or missing MaxValue falls back to 999, so a node with MaxValue 10 and no
            // MinValue gives 1 to 10.
            if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue.HasValue)
            {
                maximumNumberOfRoundExtensionsGen.MaxValue = item.Value.MaximumNumberOfRoundExtensions.MaxValue;
            }
            else
            {
                maximumNumberOfRoundExtensionsGen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999);
            }
            maximumNumberOfRoundExtensionsGen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            // Rows whose node is absent or disabled keep whatever NodeId they already had.
            if (item.HasValue && item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.IsEnabled)
            {
                var maximumNumberOfRoundExtensionsGenNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.MaximumNumberOfRoundExtensions);
                // The name matches the element Id, e.g. "nbxMaximumNumberOfRoundExtensionsGen_0"
                // for the first row.
                maximumNumberOfRoundExtensionsGenNameIdentifier.Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid);
                item.Value.MaximumNumberOfRoundExtensions.NodeId = maximumNumberOfRoundExtensionsGenNameIdentifier;
            }
            // The caller receives the element with its parent already set.
            return maximumNumberOfRoundExtensionsGen;
        }
    }
}
