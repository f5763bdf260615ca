/*
 * Builds, on demand, the view elements of an opportunity detail page: a read-only numeric box for
 * one row of a rounds grid, and an auction settings table row with a minimum-differences label
 * cell, a numeric field cell and a default-limits label cell. Each void initializer returns early
 * when its backing field is already set. Otherwise it creates the element with a link to its
 * parent, calls the child initializers, then adds the child fields they assigned to its own
 * collection. Numeric boxes take their bounds from the bound model node when it has them, and they
 * put a node identifier on that node when the node is enabled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using System.Collections.Generic;

public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
{
    #region Fields


    #endregion Fields

    #region Methods

      /// <summary>
      /// Creates the numeric box showing the period for round extension activation of the given rounds grid row
      /// </summary>
      public virtual MvcViewNumericBox InitializePeriodForRoundExtensionActivatGenElement(MVCViewElement periodForRoundExtensionActivationColColumn, AuctionRoundModelValueNode item, int rowIdxRoundsGrid) {
         // One wrapper instance serves as both HelpText and Title of the box.
         var emptyText = new StringValueWrapper(value: "");
         MvcViewNumericBox numericBox;
         MVCViewElementNodeIdentifier nodeIdentifier;
         // This box is built fresh on every call and is not cached in a field. The row index makes
         // Id and Name unique per grid row; for example, row 3 gives
         // "nbxPeriodForRoundExtensionActivatGen_3".
         numericBox = new MvcViewNumericBox(id: "Community.Tendering.OpportunityDetail.nbxPeriodForRoundExtensionActivatGen@") {
               Controller = this,
               Id = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid),
               Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid),
               ValueNode = () => item.Value.PeriodForRoundExtensionActivation,
               IsEnabled = false,
               ParentElement = periodForRoundExtensionActivationColColumn,
               HelpText = emptyText,
               Title = emptyText
            };
         // ValueNode is a lambda, so it reads the item's node each time it is invoked. Value, by
         // contrast, is copied once here.
         numericBox.MaskType = NumberDataMask.NumberWithDecimals;
         numericBox.Value = item.Value.PeriodForRoundExtensionActivation;
         // The node's own bounds are used when it has them. When the node is null or lacks a
         // bound, the limits fall back to 1 and 999. For example, a node with a MaxValue but no
         // MinValue ends up with the range 1 to its MaxValue.
         if(item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MinValue != null && item.Value.PeriodForRoundExtensionActivation.MinValue.HasValue) {
            numericBox.MinValue = item.Value.PeriodForRoundExtensionActivation.MinValue;
         }
         else {
            numericBox.MinValue = new LongValueWrapper(value: 1);
         }
         if(item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MaxValue != null && item.Value.PeriodForRoundExtensionActivation.MaxValue.HasValue) {
            numericBox.MaxValue = item.Value.PeriodForRoundExtensionActivation.MaxValue;
         }
         else {
            numericBox.MaxValue = new LongValueWrapper(value: 999);
         }
         // Negative input is rejected regardless of the range chosen above.
         numericBox.AllowNegativeValues = new BooleanValueWrapper(value: false);
         // The node gets an identifier only when the item has a value and the node is enabled. The
         // identifier's Name matches the box's row-suffixed Name, which ties the node to this
         // element.
         if(item.HasValue && item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.IsEnabled) {
            nodeIdentifier = new MVCViewElementNodeIdentifier(node: item.Value.PeriodForRoundExtensionActivation);
            nodeIdentifier.Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid);
            item.Value.PeriodForRoundExtensionActivation.NodeId = nodeIdentifier;
         }
         return numericBox;
      }

      /// <summary>
      /// Initializes all the controls in the valuesChangeLimitsMinRow element, including the container for the element itself
      /// </summary>
      public virtual void InitializeValuesChangeLimitsMinRowElement() {
         // The early return makes repeated calls harmless: the existing row is kept and its cells
         // are not added a second time.
         if(this._trValuesChangeLimitsMinRow != null) return;
         this._trValuesChangeLimitsMinRow = new MVCViewTableRow(id: null) {
               Controller = this,
               Id = "trValuesChangeLimitsMinRow",
               IsVisible = new DelegateValueWrapper<bool?>(() => {
                     // IsVisible is a delegate, so this is evaluated each time visibility is read
                     // rather than once here. A null NumberOfRounds gives 0 and hides the row, 0
                     // also hides it, and 2 shows it.
                     long? numberOfRounds = Model.Auction.Value.NumberOfRounds.Value;
                     return numberOfRounds.GetValueOrDefault() > 0 && numberOfRounds.HasValue;
                  }),
               ParentElement = this._tblAuctionSettingsTable
            };
         // The row field is assigned before the child initializers run because each child cell
         // uses it as its ParentElement. The order of the Add calls sets the cell order: label,
         // field, then default label.
         this._trValuesChangeLimitsMinRow.Cells = new MVCViewTableCellCollection();
         this.InitializeValuesChangeLimitsMinLabelCellElement();
         this._trValuesChangeLimitsMinRow.Cells.Add(item: this._tdValuesChangeLimitsMinLabelCell);
         this.InitializeValuesChangeLimitsMinFieldCellElement();
         this._trValuesChangeLimitsMinRow.Cells.Add(item: this._tdValuesChangeLimitsMinFieldCell);
         this.InitializeValuesChangeDefaultLimitsMinLabelCellElement();
         this._trValuesChangeLimitsMinRow.Cells.Add(item: this._tdValuesChangeDefaultLimitsMinLabelCell);
      }

      /// <summary>
      /// Initializes all the controls in the valuesChangeLimitsMinLabelCell element, including the container for the element itself
      /// </summary>
      public virtual void InitializeValuesChangeLimitsMinLabelCellElement() {
         // Same create-once pattern as the row. The row is set as parent, so the row should be
         // initialized first or this link will be null.
         if(this._tdValuesChangeLimitsMinLabelCell != null) return;
         this._tdValuesChangeLimitsMinLabelCell = new MVCViewTableCell(id: null) {
               Controller = this,
               Id = "tdValuesChangeLimitsMinLabelCell",
               ParentElement = this._trValuesChangeLimitsMinRow
            };
         this._tdValuesChangeLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         // The child initializer assigns the label field that the next line adds. If the label
         // already exists, its early return leaves that existing instance to be added.
         this.InitializeMinimumDifferencesForEachSubmiGenElement();
         this._tdValuesChangeLimitsMinLabelCell.ChildElements.Add(item: this._lblMinimumDifferencesForEachSubmiGen);
      }

      /// <summary>
      /// Initializes all the controls in the minimumDifferencesForEachSubmiGen element, including the container for the element itself
      /// </summary>
      public virtual void InitializeMinimumDifferencesForEachSubmiGenElement() {
         if(this._lblMinimumDifferencesForEachSubmiGen != null) return;
         // The same wrapper supplies the help text, title and visible text of the label.
         var labelText = new StringValueWrapper(value: "Minimum differences for each submisson of auction during each one auction round");
         this._lblMinimumDifferencesForEachSubmiGen = new MVCViewLabel(id: "Community.Tendering.OpportunityDetail.lblMinimumDifferencesForEachSubmiGen") {
               Controller = this,
               Id = "lblMinimumDifferencesForEachSubmiGen",
               CssClass = "Label",
               ParentElement = this._tdValuesChangeLimitsMinLabelCell,
               HelpText = labelText,
               Title = labelText,
               Text = labelText
            };
         // This branch runs only when the label text is a format wrapper. Each format value
         // becomes a pair with an empty key, a missing value becomes an empty string, and the list
         // is stored as JSON in the data-sentencevalues attribute.
         if(this._lblMinimumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<object>();
            var formatWrapper = this._lblMinimumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> formatValue in formatWrapper.Values) {
               sentenceValues.Add(item: new SentenceValuePair<string, string>(string.Empty, formatValue.HasValue ? formatValue.Value : string.Empty));
            }
            this._lblMinimumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
         }
      }

      /// <summary>
      /// Initializes all the controls in the valuesChangeLimitsMinFieldCell element, including the container for the element itself
      /// </summary>
      public virtual void InitializeValuesChangeLimitsMinFieldCellElement() {
         // Same create-once pattern. The field cell becomes the second cell of the minimum row.
         if(this._tdValuesChangeLimitsMinFieldCell != null) return;
         this._tdValuesChangeLimitsMinFieldCell = new MVCViewTableCell(id: null) {
               Controller = this,
               Id = "tdValuesChangeLimitsMinFieldCell",
               ParentElement = this._trValuesChangeLimitsMinRow
            };
         this._tdValuesChangeLimitsMinFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         this.InitializeValuesChangeLimitsMinFieldElement();
         this._tdValuesChangeLimitsMinFieldCell.ChildElements.Add(item: this._nbxValuesChangeLimitsMinField);
      }

      /// <summary>
      /// Initializes all the controls in the valuesChangeLimitsMinField element, including the container for the element itself
      /// </summary>
      public virtual void InitializeValuesChangeLimitsMinFieldElement() {
         StringValueWrapper emptyText;
         MVCViewElementNodeIdentifier nodeIdentifier;
         // The locals are declared before the check, but the box itself is created only once per
         // controller instance.
         if(this._nbxValuesChangeLimitsMinField != null) return;
         emptyText = new StringValueWrapper(value: "");
         // Unlike the per-row box, this one has a fixed Id and Name and is bound to the auction's
         // MinimumPercentage node. It is created disabled.
         this._nbxValuesChangeLimitsMinField = new MvcViewNumericBox(id: "Community.Tendering.OpportunityDetail.nbxValuesChangeLimitsMinField") {
               Controller = this,
               Id = "nbxValuesChangeLimitsMinField",
               Name = "nbxValuesChangeLimitsMinField",
               ValueNode = () => Model.Auction.Value.MinimumPercentage,
               IsEnabled = false,
               ParentElement = this._tdValuesChangeLimitsMinFieldCell,
               HelpText = emptyText,
               Title = emptyText
            };
         // This uses a signed mask, where the row box uses a decimal mask, and AllowNegativeValues
         // is not set here.
         this._nbxValuesChangeLimitsMinField.MaskType = NumberDataMask.NumberWithSign;
         this._nbxValuesChangeLimitsMinField.Value = Model.Auction.Value.MinimumPercentage;
         // There are no fallback bounds here. If the node lacks a MinValue or MaxValue, that limit
         // is simply left unset on the box.
         if(Model.Auction.Value.MinimumPercentage != null && Model.Auction.Value.MinimumPercentage.MinValue != null && Model.Auction.Value.MinimumPercentage.MinValue.HasValue) {
            this._nbxValuesChangeLimitsMinField.MinValue = Model.Auction.Value.MinimumPercentage.MinValue;
         }
         if(Model.Auction.Value.MinimumPercentage != null && Model.Auction.Value.MinimumPercentage.MaxValue != null && Model.Auction.Value.MinimumPercentage.MaxValue.HasValue) {
            this._nbxValuesChangeLimitsMinField.MaxValue = Model.Auction.Value.MinimumPercentage.MaxValue;
         }
         // The identifier is attached only when the auction has a value and its MinimumPercentage
         // node is enabled. The identifier is named after this box.
         if(Model.Auction.HasValue && Model.Auction.Value.MinimumPercentage != null && Model.Auction.Value.MinimumPercentage.IsEnabled) {
            nodeIdentifier = new MVCViewElementNodeIdentifier(node: Model.Auction.Value.MinimumPercentage);
            nodeIdentifier.Name = "nbxValuesChangeLimitsMinField";
            Model.Auction.Value.MinimumPercentage.NodeId = nodeIdentifier;
         }
      }

      /// <summary>
      /// Initializes all the controls in the valuesChangeDefaultLimitsMinLabelCell element, including the container for the element itself
      /// </summary>
      public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellElement() {
         // Same create-once pattern. This is the third cell of the minimum row.
         if(this._tdValuesChangeDefaultLimitsMinLabelCell != null) return;
         this._tdValuesChangeDefaultLimitsMinLabelCell = new MVCViewTableCell(id: null) {
               Controller = this,
               Id = "tdValuesChangeDefaultLimitsMinLabelCell",
               ParentElement = this._trValuesChangeLimitsMinRow
            };
         this._tdValuesChangeDefaultLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         // The child initializer must assign the label field that the next line adds to this
         // cell's children.
         this.InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement();
         this._tdValuesChangeDefaultLimitsMinLabelCell.ChildElements.Add(item: this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel);
      }
   #endregion Methods
}

}
