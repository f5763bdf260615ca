/*
 * Builds view elements for the contract notice controller: two numeric boxes for each row of a
 * rounds grid, plus a table row of three cells and a label cell that holds a label. The numeric
 * box builders take a parent column, one auction round node and the row index. They read bounds
 * from that node, falling back to fixed defaults, and attach an identifier to the node when it is
 * enabled. The row and cell builders create their protected field only while it is still null, and
 * the row builder assigns its field before calling the cell builders so each cell can take the
 * finished row as its parent.
 */
#pragma warning disable 1591
#pragma warning disable 108
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers;


    /// <summary>
    /// Generated part of AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewControllerGenerated enabeling it to initialize the containing elements.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        //
        // Initializators
        //
        /// <summary>
        /// Instantiates the MaximumNumberOfRoundExtensionsGen element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeMaximumNumberOfRoundExtensionsGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement maximumNumberOfRoundExtensionsColColumn
                                    , AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item
                                    , int rowIdxRoundsGrid)
        {
            // One empty string wrapper instance is shared by both HelpText and Title.
            var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Id and Name both end with the row index, so row 3 yields
            // "nbxMaximumNumberOfRoundExtensionsGen_3" and boxes in different grid rows stay
            // distinct. ValueNode is a lambda, so item.Value is read each time it is invoked
            // rather than once here. IsEnabled false makes the box start disabled.
            var nbxMaximumNumberOfRoundExtensionsGen = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxMaximumNumberOfRoundExtensionsGen@")
            { 
                Controller = this
                , Id = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid)
                , Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid)
                , ValueNode = () => item.Value.MaximumNumberOfRoundExtensions
                , IsEnabled = false
                , ParentElement = maximumNumberOfRoundExtensionsColColumn
                , HelpText = defaultHelpText
                , Title = defaultHelpText
            };
            // The Integer mask restricts the box to whole numbers.
            nbxMaximumNumberOfRoundExtensionsGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                        // Value and the bound checks below read item.Value without testing
                        // item.HasValue; only the identifier step at the end tests HasValue.
                        nbxMaximumNumberOfRoundExtensionsGen.Value = item.Value.MaximumNumberOfRoundExtensions;
            // The node's own minimum is used only when the property exists and its MinValue is
            // present and has a value. If the property is null or its MinValue is empty, the else
            // branch applies.
            if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MinValue != null && item.Value.MaximumNumberOfRoundExtensions.MinValue.HasValue)
            {
                nbxMaximumNumberOfRoundExtensionsGen.MinValue = item.Value.MaximumNumberOfRoundExtensions.MinValue;
            }
            else
            {
                // Fallback minimum of 1, so with no bound on the node the box rejects zero.
                nbxMaximumNumberOfRoundExtensionsGen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1L);
            }
            // Same three-part test as the minimum, applied to the node's MaxValue.
            if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue.HasValue)
            {
                nbxMaximumNumberOfRoundExtensionsGen.MaxValue = item.Value.MaximumNumberOfRoundExtensions.MaxValue;
            }
            else
            {
                // Fallback maximum of 999. With neither bound on the node the accepted range is 1
                // to 999, and a node bound replaces only its own side of that range.
                nbxMaximumNumberOfRoundExtensionsGen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999L);
            }
            // Negative entries are refused, which matches the default minimum of 1.
            nbxMaximumNumberOfRoundExtensionsGen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            // The identifier is attached only when the item has a value, the property exists and
            // the property is enabled. Otherwise the node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.IsEnabled)
            { 
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.MaximumNumberOfRoundExtensions);
                // The identifier's Name is built from the same format as the box's Id and Name, so
                // the model node and the box in the same row carry the same key.
                nodeId.Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid);
                // Writing NodeId back onto the model property links that node to this box.
                item.Value.MaximumNumberOfRoundExtensions.NodeId = nodeId;
            }
            return nbxMaximumNumberOfRoundExtensionsGen;
        }

        /// <summary>
        /// Instantiates the PeriodForRoundExtensionActivatGen element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializePeriodForRoundExtensionActivatGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement periodForRoundExtensionActivationColColumn
                                    , AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item
                                    , int rowIdxRoundsGrid)
        {
            // Follows the same steps as the maximum round extensions builder, bound to
            // PeriodForRoundExtensionActivation and placed under the column passed in. It uses the
            // same shared empty help and title text.
            var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Id and Name end with the row index, for example
            // "nbxPeriodForRoundExtensionActivatGen_0" for the first row.
            var nbxPeriodForRoundExtensionActivatGen = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxPeriodForRoundExtensionActivatGen@")
            { 
                Controller = this
                , Id = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid)
                , Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid)
                , ValueNode = () => item.Value.PeriodForRoundExtensionActivation
                , IsEnabled = false
                , ParentElement = periodForRoundExtensionActivationColColumn
                , HelpText = defaultHelpText
                , Title = defaultHelpText
            };
            nbxPeriodForRoundExtensionActivatGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                        nbxPeriodForRoundExtensionActivatGen.Value = item.Value.PeriodForRoundExtensionActivation;
            // Uses the node's minimum only when the property, its MinValue and that value are all
            // present.
            if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MinValue != null && item.Value.PeriodForRoundExtensionActivation.MinValue.HasValue)
            {
                nbxPeriodForRoundExtensionActivatGen.MinValue = item.Value.PeriodForRoundExtensionActivation.MinValue;
            }
            else
            {
                // Fallback minimum of 1.
                nbxPeriodForRoundExtensionActivatGen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1L);
            }
            if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MaxValue != null && item.Value.PeriodForRoundExtensionActivation.MaxValue.HasValue)
            {
                nbxPeriodForRoundExtensionActivatGen.MaxValue = item.Value.PeriodForRoundExtensionActivation.MaxValue;
            }
            else
            {
                // Fallback maximum of 999, giving a default range of 1 to 999.
                nbxPeriodForRoundExtensionActivatGen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999L);
            }
            nbxPeriodForRoundExtensionActivatGen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            // As in the other builder, the identifier is attached only for an item with a value
            // whose property exists and is enabled.
            if (item.HasValue && item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.IsEnabled)
            { 
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PeriodForRoundExtensionActivation);
                nodeId.Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid);
                item.Value.PeriodForRoundExtensionActivation.NodeId = nodeId;
            }
            return nbxPeriodForRoundExtensionActivatGen;
        }

        
        /// <summary>
        /// Represents the _trValuesChangeLimitsMinRow tr element.
        /// </summary>
        /// <value>_trValuesChangeLimitsMinRow.</value>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trValuesChangeLimitsMinRow;
        /// <summary>
        /// Represents the _tdValuesChangeLimitsMinLabelCell td element.
        /// </summary>
        /// <value>_tdValuesChangeLimitsMinLabelCell.</value>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValuesChangeLimitsMinLabelCell;
        /// <summary>
        /// Represents the _lblMinimumDifferencesForEachSubmiGen element.
        /// </summary>
        /// <value>_lblMinimumDifferencesForEachSubmiGen.</value>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMinimumDifferencesForEachSubmiGen;
        /// <summary>
        /// Represents the _tdValuesChangeLimitsMinFieldCell td element.
        /// </summary>
        /// <value>_tdValuesChangeLimitsMinFieldCell.</value>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValuesChangeLimitsMinFieldCell;
        /// <summary>
        /// Represents the _tdValuesChangeDefaultLimitsMinLabelCell td element.
        /// </summary>
        /// <value>_tdValuesChangeDefaultLimitsMinLabelCell.</value>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValuesChangeDefaultLimitsMinLabelCell;
        /// <summary>
        /// Instantiates the _trValuesChangeLimitsMinRow element.
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMinRowElement()
        {
            // Later calls find the field set and return at once, so the cells are built and added
            // only on the first call.
            if (_trValuesChangeLimitsMinRow == null)
            { 
                // The row is hidden when ProcessWillAllowAuction has no value or is false, or when
                // NumberOfRounds is 0 or less. For example, allowed true with 2 rounds shows it,
                // and allowed true with 0 rounds hides it. Because && short-circuits,
                // Model.Auction is read only once the first two tests pass. The parent is taken
                // from _tblAuctionSettingsTable at this moment.
                _trValuesChangeLimitsMinRow = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                { 
                    Controller = this
                    , Id = "trValuesChangeLimitsMinRow"
                    , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return Model.ProcessWillAllowAuction.Value != null && Model.ProcessWillAllowAuction.Value.Value && Model.Auction.Value.NumberOfRounds.Value > 0; })
                    , ParentElement = _tblAuctionSettingsTable
                };
                // Cells are added in a fixed order: label cell, field cell, default label cell.
                _trValuesChangeLimitsMinRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer must run before its Add, because the Add reads the field that
                // initializer sets. The row field is already assigned here, so each cell can take
                // it as its parent.
                this.InitializeValuesChangeLimitsMinLabelCellElement();
                _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeLimitsMinLabelCell);
                this.InitializeValuesChangeLimitsMinFieldCellElement();
                _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeLimitsMinFieldCell);
                this.InitializeValuesChangeDefaultLimitsMinLabelCellElement();
                _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeDefaultLimitsMinLabelCell);
            }
        }
        /// <summary>
        /// Instantiates the _tdValuesChangeLimitsMinLabelCell element.
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMinLabelCellElement()
        {
            // Lazy guard, so a cell already built, whether through the row builder or a direct
            // call, is not replaced.
            if (_tdValuesChangeLimitsMinLabelCell == null)
            {
                // ParentElement copies _trValuesChangeLimitsMinRow as it stands now. Calling this
                // before the row builder leaves the cell with a null parent, and the row builder
                // will not rebuild it.
                _tdValuesChangeLimitsMinLabelCell = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                { 
                    Controller = this
                    , Id = "tdValuesChangeLimitsMinLabelCell"
                    , ParentElement = _trValuesChangeLimitsMinRow
                };
            
                // Building the label before adding it matters, because the Add reads
                // _lblMinimumDifferencesForEachSubmiGen right after its initializer runs.
                _tdValuesChangeLimitsMinLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMinimumDifferencesForEachSubmiGenElement();
                _tdValuesChangeLimitsMinLabelCell.ChildElements.Add(_lblMinimumDifferencesForEachSubmiGen);
            }
        }
    }
}
#pragma warning restore 1591
