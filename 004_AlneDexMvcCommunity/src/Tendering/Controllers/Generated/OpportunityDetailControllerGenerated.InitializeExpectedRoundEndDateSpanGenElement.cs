/*
 * Builds the read-only input boxes for one row of the auction rounds grid: an expected round end
 * date and two numbers about round extensions. Each method takes the column element, the row's
 * AuctionRoundModelValueNode and the row index. It suffixes Id and Name with the index, binds
 * ValueNode lazily and Value eagerly to the row's field, and returns the box with ParentElement
 * set to the column. As a side effect, each writes a row-specific identifier into the model node's
 * NodeId. The two numeric boxes take their bounds from the node when present.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Integration;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        
        /// <summary>
        /// Row 3, for example, gets Id and Name "dtmbExpectedRoundEndDateSpanGen_3". ValueNode
        /// captures item, so it yields the node at the moment it is read. Value is read once, here.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeExpectedRoundEndDateSpanGenElement(MVCViewElement expectedRoundEndDateColColumn, AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            // Help text and title share this one empty wrapper.
            StringValueWrapper helpText_and_Title = new StringValueWrapper("");
            // Builds the read-only date cell for one row of the rounds grid.
            MVCViewDateTimeBox result = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbExpectedRoundEndDateSpanGen@")
            {
                Controller = this,
                Id = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid),
                Name = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.ExpectedRoundEndDate,
                IsEnabled = false,
                ParentElement = expectedRoundEndDateColColumn,
                HelpText = helpText_and_Title,
                Title = helpText_and_Title,
                Value = item.Value.ExpectedRoundEndDate
            };
            // This runs after the initializer because the check takes the built element.
            // "item_ExpectedRoundEndDate" is the key it is checked under.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_ExpectedRoundEndDate"));
            // The node is linked only when the row has a value and its node exists and is enabled.
            // Otherwise the cell is still returned, but the node gets no NodeId.
            if (item.HasValue && item.Value.ExpectedRoundEndDate != null && item.Value.ExpectedRoundEndDate.IsEnabled)
            {
                // The identifier wraps the row's own date node, so the link belongs to that node
                // and not to the element.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundEndDate);
                // This name adds "_txt_" after the prefix, so it differs from the element's Id and
                // Name. The numeric cells below use their element's Id unchanged.
                nodeId.Name = string.Format("dtmbExpectedRoundEndDateSpanGen_txt_{0}", rowIdxRoundsGrid);
                // This assignment changes the shared model node, not the returned box. Running the
                // method again for the same item with another index overwrites the name.
                item.Value.ExpectedRoundEndDate.NodeId = nodeId;
            }
            // The box is not added to the column's children here; only its ParentElement points at
            // the column, so the caller must place it.
            return result;
        }
    
        /// <summary>
        /// Builds the read-only extension-time cell for one row. The number is masked as
        /// non-negative, and the bounds default to 1..999.
        /// </summary>
        public virtual MvcViewNumericBox InitializeRoundExtensionTimeSpanGenElement(MVCViewElement roundExtensionTimeColColumn, AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            // One empty wrapper is shared by help text and title, as in the date cell.
            StringValueWrapper helpText_and_Title = new StringValueWrapper("");
            // Each bound is chosen on its own. A node whose MinValue wrapper exists but holds no
            // value gets 1, and a node with MaxValue 60 and no MinValue gets 1..60.
            MvcViewNumericBox result = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxRoundExtensionTimeSpanGen@")
            {
                Controller = this,
                Id = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid),
                Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.RoundExtensionTime,
                IsEnabled = false,
                ParentElement = roundExtensionTimeColColumn,
                HelpText = helpText_and_Title,
                Title = helpText_and_Title,
                MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.NonNegativeNumber,
                Value = item.Value.RoundExtensionTime,
                MinValue = (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MinValue != null && item.Value.RoundExtensionTime.MinValue.HasValue) ? item.Value.RoundExtensionTime.MinValue : new LongValueWrapper(1),
                MaxValue = (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MaxValue != null && item.Value.RoundExtensionTime.MaxValue.HasValue) ? item.Value.RoundExtensionTime.MaxValue : new LongValueWrapper(999),
                AllowNegativeValues = new BooleanValueWrapper(false)
            };
            // This tests the model node's IsEnabled. The box itself was created with IsEnabled
            // false in every case.
            if (item.HasValue && item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.RoundExtensionTime);
                // Row 0, for example, links as "nbxRoundExtensionTimeSpanGen_0", the same string
                // as the box's Id.
                nodeId.Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
                // Like the date cell, this writes into the row's node and leaves the box
                // unchanged.
                item.Value.RoundExtensionTime.NodeId = nodeId;
            }
            // When the row has no value or the node is disabled, the box is still returned, with
            // its bounds set, but without a node link.
            return result;
        }
    
        /// <summary>
        /// Builds the read-only cell for one row's maximum number of round extensions. It uses the
        /// same mask and 1..999 defaults as the extension time.
        /// </summary>
        public virtual MvcViewNumericBox InitializeMaximumNumberOfRoundExtensionsGenElement(MVCViewElement maximumNumberOfRoundExtensionsColColumn, AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            // Help text and title stay empty for this box as well.
            StringValueWrapper helpText_and_Title = new StringValueWrapper("");
            // The bounds follow the same per-bound fallback. For example, a node with MinValue 2
            // and no MaxValue gets 2..999.
            MvcViewNumericBox result = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxMaximumNumberOfRoundExtensionsGen@")
            {
                Controller = this,
                Id = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid),
                Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.MaximumNumberOfRoundExtensions,
                IsEnabled = false,
                ParentElement = maximumNumberOfRoundExtensionsColColumn,
                HelpText = helpText_and_Title,
                Title = helpText_and_Title,
                MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.NonNegativeNumber,
                Value = item.Value.MaximumNumberOfRoundExtensions,
                MinValue = (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MinValue != null && item.Value.MaximumNumberOfRoundExtensions.MinValue.HasValue) ? item.Value.MaximumNumberOfRoundExtensions.MinValue : new LongValueWrapper(1),
                MaxValue = (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue.HasValue) ? item.Value.MaximumNumberOfRoundExtensions.MaxValue : new LongValueWrapper(999),
                AllowNegativeValues = new BooleanValueWrapper(false)
            };
            // The node is linked only when the row holds a value and this field's node exists and
            // is enabled.
            if (item.HasValue && item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.IsEnabled)
            {
                // The identifier is built from the maximum-extensions node of this row.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.MaximumNumberOfRoundExtensions);
                // The name repeats the box's Id with the row suffix, for example
                // "nbxMaximumNumberOfRoundExtensionsGen_4" for row 4.
                nodeId.Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid);
                // Setting NodeId ties the model node to this row's box name.
                item.Value.MaximumNumberOfRoundExtensions.NodeId = nodeId;
            }
            // The caller receives the box unattached and adds it to the grid column itself.
            return result;
        }
    
    }
}
