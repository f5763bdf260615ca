/*
 * Lazily builds the view elements of one table row: a cell holding a read-only percentage numeric
 * box and a cell holding a text label. Each cell initializer constructs its cell once, then calls
 * the matching element initializer and adds the resulting element as the cell's only child.
 * Visibility is decided by delegates that read the model's financial settings each time they are
 * evaluated, not at construction. The row field must already be assigned before either cell
 * initializer runs, because each cell copies it into ParentElement at that moment.
 */
using e = Fenlalio.CommonLibrary.Common.Exceptions;
using dm = Fenlalio.CommonLibrary.DocumentsManager;
using cm = Fenlalio.CommonLibrary.Common;
using e1 = Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using dmmodel = Fenlalio.CommonLibrary.DocumentsManager.Models;
using System.Collections.Generic;
using m = AlneDex.Mvc.Community.Tendering.Models;
using cs = AlneDex.CommonBusiness.Services.Contracts;
using cmm = AlneDex.CommonBusiness.Mvc.Models.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
  public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel> {
    #region Members
    /// <summary>
    /// Instance of a MVCViewTableRow control with an Id of trComplianceOtherPercentageRow.
    /// </summary>
    
    /// <summary>
    /// Instance of a MVCViewTableCell control with an Id of tdComplianceOtherPercentageFieldCell.
    /// </summary>
    /// <summary>
    /// Instance of a MvcViewNumericBox control with an Id of nbxComplianceOtherPercentageField.
    /// </summary>
    
    /// <summary>
    /// Instance of a MVCViewTableCell control with an Id of tdComplianceOtherStartDateLabelCell.
    /// </summary>
    /// <summary>
    /// Instance of a MVCViewLabel control with an Id of lblComplianceOtherStartDateLabel.
    /// </summary>

    #endregion Members

    #region Properties
    #endregion Properties

    #region Methods
  public virtual void InitializeComplianceOtherPercentageFieldCellElement() {
      // The null check makes this idempotent: only the first call builds the cell, so later model
      // changes reach it only through its delegates.
      if (_tdComplianceOtherPercentageFieldCell == null) { 
          // The cell is visible only when ComplianceOther holds true and
          // ComplianceOtherPercentageCheck has a value; the result is then that check's value, and
          // false in every other case.
          _tdComplianceOtherPercentageFieldCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "tdComplianceOtherPercentageFieldCell",
                IsVisible = new DelegateValueWrapper<bool?>(delegate() { return ( base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.HasValue ) ? base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value.Value : false; }),
				ParentElement = _trComplianceOtherPercentageRow
            };
			// The collection must exist before Add, and the element initializer must run before
			// Add because it assigns the field being added.
			_tdComplianceOtherPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeComplianceOtherPercentageFieldElement();
			_tdComplianceOtherPercentageFieldCell.ChildElements.Add(_nbxComplianceOtherPercentageField);
        }
      }

    /// <summary>
    /// The box uses the same visibility rule as its cell and is disabled, so it only displays the
    /// stored percentage.
    /// </summary>
    public virtual void InitializeComplianceOtherPercentageFieldElement() {
      // Built once; if this runs before the cell initializer, ParentElement captures the cell
      // field while it is still null.
      if (_nbxComplianceOtherPercentageField == null) {
            // One wrapper instance is shared by HelpText and Title, so both always show the same
            // text.
            var hyphenValueWrapper = new StringValueWrapper("");
            // ValueNode reads the model node on every call, whereas Value below is assigned once
            // from the node present at construction.
            _nbxComplianceOtherPercentageField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceOtherPercentageField") {
				Controller = this,
				Id = "nbxComplianceOtherPercentageField",
				Name = "nbxComplianceOtherPercentageField",
				ValueNode = delegate() { return base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage; },
				CssClass = "WidthPixel150 AlignTextRight",
				IsVisible = new DelegateValueWrapper<bool?>(delegate() { return ( base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.HasValue ) ? base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value.Value : false; }),
				IsEnabled = false,
				ParentElement = _tdComplianceOtherPercentageFieldCell,
				HelpText = hyphenValueWrapper,
				Title = hyphenValueWrapper
            };
			// The percentage mask goes with the settings below: two fixed decimal digits and no
			// negative values.
			_nbxComplianceOtherPercentageField.MaskType = cm.NumberDataMask.Percentage2Digits;
			_nbxComplianceOtherPercentageField.Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage;
			// The node's MinValue is used only when it has a value; otherwise the lower bound
			// defaults to 0.
			if (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue.HasValue)
				_nbxComplianceOtherPercentageField.MinValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue;
			else 
				_nbxComplianceOtherPercentageField.MinValue = new DecimalValueWrapper(new decimal(0));

			// Likewise the upper bound defaults to 100, so a node with no MinValue and a MaxValue
			// of 50 yields the range 0 to 50.
			if (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue.HasValue)
				_nbxComplianceOtherPercentageField.MaxValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue;
			else 
				_nbxComplianceOtherPercentageField.MaxValue = new DecimalValueWrapper(new decimal(100));

			_nbxComplianceOtherPercentageField.DecimalDigits = new ShortValueWrapper((short)2);
			_nbxComplianceOtherPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
			_nbxComplianceOtherPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
			// Only an existing, enabled node is tagged; a disabled or missing node keeps whatever
			// NodeId it already had.
			if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsEnabled == true) {
        // The identifier wraps the model node and carries the box's name, so the node records
        // which element it is bound to.
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage);
                nodeId.Name = "nbxComplianceOtherPercentageField";
				base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.NodeId = nodeId;
        }

		}
    }

    /// <summary>
    /// Built once, with no visibility delegate, so this label cell is always visible, unlike the
    /// percentage cell in the same row.
    /// </summary>
    public virtual void InitializeComplianceOtherStartDateLabelCellElement() {
      if (_tdComplianceOtherStartDateLabelCell == null) { 
          _tdComplianceOtherStartDateLabelCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "tdComplianceOtherStartDateLabelCell",
				ParentElement = _trComplianceOtherPercentageRow
            };
			// As with the field cell, the label must be created before it is added as the single
			// child.
			_tdComplianceOtherStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeComplianceOtherStartDateLabelElement();
			_tdComplianceOtherStartDateLabelCell.ChildElements.Add(_lblComplianceOtherStartDateLabel);
        }
      }

    /// <summary>
    /// Built once; ParentElement takes the label cell field as it is when this first runs.
    /// </summary>
    public virtual void InitializeComplianceOtherStartDateLabelElement() {
      if (_lblComplianceOtherStartDateLabel == null) {
            // Text, HelpText and Title share this single wrapper holding a fixed caption.
            var hyphenValueWrapper = new StringValueWrapper("Warranty Start Date");
            // AssociatedElementId links the label to the element with Id
            // dtmbComplianceOtherStartDateBox by Id only.
            _lblComplianceOtherStartDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceOtherStartDateLabel") {
				Controller = this,
				Id = "lblComplianceOtherStartDateLabel",
				ParentElement = _tdComplianceOtherStartDateLabelCell,
				HelpText = hyphenValueWrapper,
				Title = hyphenValueWrapper,
				Text = hyphenValueWrapper,
				AssociatedElementId = "dtmbComplianceOtherStartDateBox"
			};
			// Only a format wrapper yields sentence data; a plain string wrapper leaves the label
			// without the attribute.
			if( _lblComplianceOtherStartDateLabel.Text is StringFormatValueWrapper ) {
				List<object> data = new List<object>();
				var formatWrapper = _lblComplianceOtherStartDateLabel.Text as StringFormatValueWrapper;
				// Each format value becomes an entry with an empty name and its format, or an
				// empty format when the value has none, in the wrapper's order.
				foreach (var value in formatWrapper.Values) {
					data.Add(new {
						name = string.Empty,
						format = value.HasValue ? value.Value : string.Empty
					});
				}
				// The list is serialized as JSON into the data-sentencevalues HTML attribute of
				// the rendered label.
				_lblComplianceOtherStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
			}
		}
    }

    #region Handle

    #region CustomCode

    #endregion CustomCode

    #endregion Handle

    #endregion Methods
  }
}
