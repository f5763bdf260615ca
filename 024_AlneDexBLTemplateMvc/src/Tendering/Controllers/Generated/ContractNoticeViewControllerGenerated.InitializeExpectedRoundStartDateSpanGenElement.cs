/*
 * Builds the read-only controls for one row of a rounds grid: two date-time boxes for a round's
 * expected start and end dates and an integer numeric box for its extension time. Each method
 * receives the parent column element, the row's auction round value node and the row index. It
 * creates a disabled control bound to the matching round property and puts the row index into the
 * Id and Name so that each row's controls stay distinct. When the row has a value and that
 * property is present and enabled, it also writes a node identifier back onto the property.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc.Models;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        #region Grids / Tables

        # region Col: lblExpectedRoundStartDateSpanGenColumn 

        /// <summary>
        /// Works from the row index. For example, row 2 gives both Id and Name the value
        /// "dtmbExpectedRoundStartDateSpanGen_2".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeExpectedRoundStartDateSpanGenElement(MVCViewElement expectedRoundStartDateColColumn,
            AuctionRoundModelValueNode item,
            int rowIdxRoundsGrid)
        {
            // A single wrapper instance serves as both HelpText and Title, so both read the same
            // object.
            var expectedRoundStartDateResourceKey = new StringValueWrapper("");

            // ValueNode is a lambda that reads the property again each time it is invoked. Value
            // holds the property as it is at construction.
            var dtmbExpectedRoundStartDateSpanGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbExpectedRoundStartDateSpanGen@")
            {
                Controller = this,
                Id = string.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid),
                Name = string.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.ExpectedRoundStartDate,
                IsEnabled = false,
                ParentElement = expectedRoundStartDateColColumn,
                HelpText = expectedRoundStartDateResourceKey,    
                Title = expectedRoundStartDateResourceKey,
                Value = item.Value.ExpectedRoundStartDate
            };

            // The flag is computed after construction because ValidateWorkingHours takes the
            // finished box together with a property key. Its boolean result is then wrapped for
            // the control.
            dtmbExpectedRoundStartDateSpanGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbExpectedRoundStartDateSpanGen, "item_ExpectedRoundStartDate"));

            // ReferenceEquals makes this a plain null test that no overloaded equality operator
            // can change. When the row has no value, or the property is missing or disabled, the
            // property keeps whatever NodeId it had.
            if (item.HasValue &&
                !ReferenceEquals(item.Value.ExpectedRoundStartDate,
                    null) && item.Value.ExpectedRoundStartDate.IsEnabled)
            {
                // The "_txt_" infix keeps this node name apart from the element Id. For example,
                // row 0 yields "dtmbExpectedRoundStartDateSpanGen_txt_0" while the Id is
                // "dtmbExpectedRoundStartDateSpanGen_0".
                var expectedRoundStartDateNodeId =
                    new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundStartDate)
                    {
                        Name = string.Format("dtmbExpectedRoundStartDateSpanGen_txt_{0}", rowIdxRoundsGrid)
                    };
                // Writes onto the model node, so the identifier remains attached to the round
                // property after the method returns.
                item.Value.ExpectedRoundStartDate.NodeId = expectedRoundStartDateNodeId;
            }
            return dtmbExpectedRoundStartDateSpanGen;
        }

        #endregion 

        # region Col: lblExpectedRoundEndDateSpanGenColumn 

        /// <summary>
        /// Follows the same steps as the start-date method, using the expected end date property
        /// and end-date ids. For row 1 the Id is "dtmbExpectedRoundEndDateSpanGen_1" and the node
        /// name is "dtmbExpectedRoundEndDateSpanGen_txt_1".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeExpectedRoundEndDateSpanGenElement(MVCViewElement expectedRoundEndDateColColumn,
            AuctionRoundModelValueNode item,
            int rowIdxRoundsGrid)
        {
            var expectedRoundEndDateResourceKey = new StringValueWrapper("");

            var dtmbExpectedRoundEndDateSpanGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbExpectedRoundEndDateSpanGen@")
            {
                Controller = this,
                Id = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid),
                Name = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.ExpectedRoundEndDate,
                IsEnabled = false,
                ParentElement = expectedRoundEndDateColColumn,
                HelpText = expectedRoundEndDateResourceKey,    
                Title = expectedRoundEndDateResourceKey,
                Value = item.Value.ExpectedRoundEndDate
            };

            dtmbExpectedRoundEndDateSpanGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbExpectedRoundEndDateSpanGen, "item_ExpectedRoundEndDate"));

            if (item.HasValue &&
                !ReferenceEquals(item.Value.ExpectedRoundEndDate,
                    null) && item.Value.ExpectedRoundEndDate.IsEnabled)
            {
                var expectedRoundEndDateNodeId =
                    new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundEndDate)
                    {
                        Name = string.Format("dtmbExpectedRoundEndDateSpanGen_txt_{0}", rowIdxRoundsGrid)
                    };
                item.Value.ExpectedRoundEndDate.NodeId = expectedRoundEndDateNodeId;
            }
            return dtmbExpectedRoundEndDateSpanGen;
        }

        #endregion 

        # region Col: lblRoundExtensionTimeSpanGenColumn 

        /// <summary>
        /// Creates an integer-masked numeric box. Its bounds come from the model when the model
        /// supplies them and fall back to fixed defaults otherwise.
        /// </summary>
        public virtual MvcViewNumericBox InitializeRoundExtensionTimeSpanGenElement(MVCViewElement roundExtensionTimeColColumn,
            AuctionRoundModelValueNode item,
            int rowIdxRoundsGrid)
        {
            var roundExtensionTimeResourceKey = new StringValueWrapper("");

            var nbxRoundExtensionTimeSpanGen = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxRoundExtensionTimeSpanGen@")
            {
                Controller = this,
                Id = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid),
                Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.RoundExtensionTime,
                IsEnabled = false,
                ParentElement = roundExtensionTimeColColumn,
                HelpText = roundExtensionTimeResourceKey,    
                Title = roundExtensionTimeResourceKey,
                MaskType = NumberDataMask.Integer,
                Value = item.Value.RoundExtensionTime
            };

        // The model's minimum is used only when the property exists, its MinValue wrapper exists
        // and that wrapper holds a value. If any of these fails, the lower bound becomes 1.
        if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MinValue != null &&
            item.Value.RoundExtensionTime.MinValue.HasValue)
            {
                nbxRoundExtensionTimeSpanGen.MinValue = item.Value.RoundExtensionTime.MinValue;
            }
            else
            {
                nbxRoundExtensionTimeSpanGen.MinValue = new LongValueWrapper(1);
            }
        // The upper bound follows the same rule. For example, a property with no MaxValue gets
        // 999, which gives an allowed range of 1 to 999 when neither bound is set.
        if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MaxValue != null &&
            item.Value.RoundExtensionTime.MaxValue.HasValue)
            {
                nbxRoundExtensionTimeSpanGen.MaxValue = item.Value.RoundExtensionTime.MaxValue;
            }
            else
            {
                nbxRoundExtensionTimeSpanGen.MaxValue = new LongValueWrapper(999);
            }
            // Negative input is turned off explicitly, whatever bounds were taken from the model.
            nbxRoundExtensionTimeSpanGen.AllowNegativeValues = new BooleanValueWrapper(false);

            if (item.HasValue &&
                !ReferenceEquals(item.Value.RoundExtensionTime,
                    null) && item.Value.RoundExtensionTime.IsEnabled)
            {
                // Unlike the date boxes, the node name here equals the element Id and has no
                // "_txt_" infix. For row 3 both are "nbxRoundExtensionTimeSpanGen_3".
                var roundExtensionTimeNodeId =
                    new MVCViewElementNodeIdentifier(item.Value.RoundExtensionTime)
                    {
                        Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid)                    
                    };
                item.Value.RoundExtensionTime.NodeId = roundExtensionTimeNodeId;
            }
            return nbxRoundExtensionTimeSpanGen;
        }

        #endregion 

        #endregion

    }
}
