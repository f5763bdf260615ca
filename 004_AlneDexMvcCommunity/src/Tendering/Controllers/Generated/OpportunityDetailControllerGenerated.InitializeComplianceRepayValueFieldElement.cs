/*
 * Builds parts of the opportunity detail view on first use: a read-only currency box for the
 * compliance repay value, a table cell with a read-only text box showing the procedure currency's
 * description, and the label and field cells of the end date row. Each Initialize method creates
 * its element only while the backing field is null, so later calls reuse the same instance.
 * ParentElement is read from the parent's field when the child is built, so the parent must be
 * initialized first for the link to be set. Cell initializers build their child before adding it,
 * and an enabled model node is tagged with an identifier carrying the element's name.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CertificateValidator.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated controller for the OpportunityDetailController controller.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
        /// <summary>
        /// Creates the compliance repay value numeric box once, binds it to the notice's financial
        /// settings and copies any bounds found on the model node.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldElement()
		{
			if (_nbxComplianceRepayValueField == null)
			{
				// Expression value definition //

				IStringValueWrapper exp = new StringValueWrapper("");
				_nbxComplianceRepayValueField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceRepayValueField")
				{
					Controller = this,
					Id = "nbxComplianceRepayValueField",
					Name = "nbxComplianceRepayValueField",
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue,
					CssClass = "WidthPixel150 AlignTextRight",
					IsEnabled = false,
					ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1,
					HelpText = exp,
					Title = exp
				};
				this._nbxComplianceRepayValueField.MaskType = NumberDataMask.Currency;
				// Dereferences CurrentNotice and FinancialSettings through Value, so both must
				// hold values when this method runs.
				this._nbxComplianceRepayValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue;
				// MinValue is copied only when the node exists and its MinValue wrapper both
				// exists and holds a value; otherwise the box keeps its own default minimum.
				if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue.HasValue) 
				{
					this._nbxComplianceRepayValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue;
				}
				// Same rule as for MinValue: MaxValue is copied only when the node and its
				// MaxValue wrapper both exist and hold a value.
				if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue.HasValue) 
				{
					this._nbxComplianceRepayValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue;
				}
				// The box is set to exactly two decimal places, fixed, with negative values
				// refused, to match the Currency mask.
				this._nbxComplianceRepayValueField.DecimalDigits = new ShortValueWrapper((short)2);
				this._nbxComplianceRepayValueField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceRepayValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// Only an enabled, non-null node is tagged, which lets the model find this element
				// by the name "nbxComplianceRepayValueField"; a disabled node keeps its current
				// NodeId.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.IsEnabled ) 
				{

					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue);
					nodeId.Name = "nbxComplianceRepayValueField";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.NodeId = nodeId;
				}

			}
		}

        /// <summary>
        /// Builds the second cell of the value table's first row, which holds the currency text box
        /// next to the value box in the first cell.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element()
		{
			if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 == null)
			{
				_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell2",
					ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1,
				};
				_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is initialized before Add so that the field added to the collection
				// has already been set.
				InitializeComplianceRepayValueCurrencyP3GenElement();
				_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceRepayValueCurrencyP3Gen);
			}
		}

        /// <summary>
        /// Creates the read-only currency text box once; it shows the currency description, while
        /// its ValueNode stays bound to the currency code node.
        /// </summary>
        public virtual void InitializeComplianceRepayValueCurrencyP3GenElement()
		{
			if (_txtComplianceRepayValueCurrencyP3Gen == null)
			{
				// Expression value definition //

				IStringValueWrapper exp = new StringValueWrapper("");
				_txtComplianceRepayValueCurrencyP3Gen =  new MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceRepayValueCurrencyP3Gen")
				{
					Controller = this,
					Id = "txtComplianceRepayValueCurrencyP3Gen",
					Name = "txtComplianceRepayValueCurrencyP3Gen",
					ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
					IsEnabled = false,
					ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2,
					HelpText = exp,
					Title = exp
				};
				// When the notice has a currency code, the displayed text is that code's
				// Description from CurrencyRefDataCache; when it has none, the text is an empty
				// string.
				this._txtComplianceRepayValueCurrencyP3Gen .Value=new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue?CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value:string.Empty);
				// Limits the box's input length to 100 characters.
				this._txtComplianceRepayValueCurrencyP3Gen.MaxLength = 100;
				// Tags the currency code node with this box's name only when the notice exists and
				// the node is present and enabled.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ProcedureCurrencyCode != null && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled ) 
				{

					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
					nodeId.Name = "txtComplianceRepayValueCurrencyP3Gen";
					Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeId;
				}

			}
		}

        /// <summary>
        /// Builds the end date label cell as a child of _trComplianceRepayValueRow and fills it
        /// with the label.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateLabelCellElement()
        {
            if (_tdComplianceRepayEndDateLabelCell == null)
            {
                _tdComplianceRepayEndDateLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueRow,
                };
                _tdComplianceRepayEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayEndDateLabelElement();
                _tdComplianceRepayEndDateLabelCell.ChildElements.Add(_lblComplianceRepayEndDateLabel);
            }
        }

        /// <summary>
        /// Creates the end date label once with the fixed text "Warranty End Date", also used as
        /// its help text and title.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateLabelElement()
        {
            if (_lblComplianceRepayEndDateLabel == null)
            {
                IStringValueWrapper exp = new StringValueWrapper("Warranty End Date");
                _lblComplianceRepayEndDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceRepayEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceRepayEndDateLabel",
                    ParentElement = _tdComplianceRepayEndDateLabelCell,
                    HelpText = exp,
                    Title = exp,
                    Text = exp,
                    AssociatedElementId = "dtmbComplianceRepayEndDateBox"
                };
                // The branch runs only when Text is a StringFormatValueWrapper; it then stores the
                // format's values as JSON in the data-sentencevalues attribute.
                if (this._lblComplianceRepayEndDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper strFormatValue = this._lblComplianceRepayEndDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in strFormatValue.Values)
                    {
                        // Each value becomes a pair with an empty key; a wrapper without a value
                        // becomes an empty string, so two values "a" and unset give the pairs
                        // ("","a") and ("","").
                        values.Add(new KeyValueWrapper<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    this._lblComplianceRepayEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the end date field cell under the same row as the label cell and fills it with
        /// the date box, which is initialized just before it is added.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateFieldCellElement()
        {
            if (_tdComplianceRepayEndDateFieldCell == null)
            {
                _tdComplianceRepayEndDateFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueRow,
                };
                _tdComplianceRepayEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayEndDateBoxElement();
                _tdComplianceRepayEndDateFieldCell.ChildElements.Add(_dtmbComplianceRepayEndDateBox);
            }
        }
	}
}
