/*
 * Builds the read-only display elements for a contract notice's compliance contract value: a
 * numeric box for the value and a text box for the currency, set in the second cell of the value
 * table's first row, plus the label cell for the compliance contract end date. Each Initialize
 * method builds its element only while its backing field is still null, so later calls leave the
 * existing element alone. Cell initializers create their child collection, run the child's
 * initializer, and then add the child field, so the child always exists when it is added. Each
 * input reads its starting value from the model. When its model node is enabled, it stamps a node
 * identifier, named after the element, onto that node.
 */
using System.Web;
using System.Web.Mvc;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Contracts;
using AlneDex.Services.Contracts.Services;
using AlneDex.DataSheetManager.Common;
using System.Linq.Expressions;

using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.CommonBusiness.Mvc.Client.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Backing fields for the lazily built elements. A null field means the element has not
		/// been built yet.
		/// </summary>
		protected MVCViewTableRow _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1;
		protected MVCViewTableCell _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1;
		protected MvcViewNumericBox _nbxComplianceContractValueField;
		protected MVCViewTableCell _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2;
		protected MVCViewTextBox _txtComplianceContractValueCurrencyP3Gen;

		public virtual void InitializeComplianceContractValueFieldElement()
		{
			// Guard that makes repeated calls do nothing once the box exists.
			if (this._nbxComplianceContractValueField == null )
			{
				StringValueWrapper emptyStringHelpTextAndTooltip = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				// ParentElement takes whatever the cell field holds at this moment. If that cell
				// has not been built yet, the box's parent stays null.
				this._nbxComplianceContractValueField = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceContractValueField")
				{
					Controller = (MVCControllerBase) this,
					Id = "nbxComplianceContractValueField",
					Name = "nbxComplianceContractValueField",
 					ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue,
					CssClass = "WidthPixel150 AlignTextRight",
					IsEnabled = false,
					ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1,
																					HelpText = emptyStringHelpTextAndTooltip,
					Title = emptyStringHelpTextAndTooltip,
				};
				this._nbxComplianceContractValueField.MaskType = NumberDataMask.decimal5Signed;
				// ValueNode is a lambda that reads the model node each time it runs, while Value
				// is copied from the node once, here.
				this._nbxComplianceContractValueField.Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue;
																																							// The range is copied only when the node exists and
																																							// MinValue actually holds a value. Otherwise the box
																																							// keeps its own default minimum, and the same
																																							// applies to the maximum below.
																																							if ( base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MinValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MinValue.HasValue )
									this._nbxComplianceContractValueField.MinValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MinValue;
																		if ( base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue.HasValue )
									this._nbxComplianceContractValueField.MaxValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue;
									// Shows two fixed decimal places and rejects negatives. These
									// settings are made after the mask type.
									this._nbxComplianceContractValueField.DecimalDigits = new ShortValueWrapper((short)2);
				this._nbxComplianceContractValueField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceContractValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// Unlike the lines above, this step checks that the notice and its financial
				// settings are present. A missing or disabled node gets no identifier.
				if ( base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.IsEnabled )
				{
					// The identifier wraps the model node and carries the element's Name, which
					// links the node back to this box.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue);
					nodeIdentifier.Name = "nbxComplianceContractValueField";
					base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.NodeId = nodeIdentifier;
				}
			}
		}

		public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element()
		{
			if (this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 == null )
			{
				ContractNoticeViewControllerGenerated controller = this;
				// The cell hangs under the row field as that field stands now.
				this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase) this,
					Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell2",
					ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1,
				};
				// The collection must exist before Add. The child initializer then either builds
				// the text box or keeps the one already built, and that instance is the one added.
				this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceContractValueCurrencyP3GenElement();
				this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceContractValueCurrencyP3Gen);
			}
		}

		public virtual void InitializeComplianceContractValueCurrencyP3GenElement()
		{
			if (this._txtComplianceContractValueCurrencyP3Gen == null )
			{
				StringValueWrapper emptyStringHelpTextAndTooltip = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				this._txtComplianceContractValueCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceContractValueCurrencyP3Gen")
				{
					Controller = (MVCControllerBase) this,
					Id = "txtComplianceContractValueCurrencyP3Gen",
					Name = "txtComplianceContractValueCurrencyP3Gen",
 					ValueNode = () => base.Model.CurrentNotice.Value.ProcedureCurrencyCode,
					IsEnabled = false,
					ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2,
																					HelpText = emptyStringHelpTextAndTooltip,
					Title = emptyStringHelpTextAndTooltip,
				};
				// ValueNode points at the currency code, but the shown text is the currency's
				// Description from CurrencyRefDataCache. With no code, an empty string is shown
				// instead of a lookup.
				this._txtComplianceContractValueCurrencyP3Gen.Value = new StringValueWrapper(base.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(base.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);

    			// Caps the text box's length at 100 characters.
    			this._txtComplianceContractValueCurrencyP3Gen.MaxLength = 100;

				// As with the numeric box, the code node is tagged only when the notice exists and
				// the code node is enabled.
				if ( base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.ProcedureCurrencyCode != null && base.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled )
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.ProcedureCurrencyCode);
					nodeIdentifier.Name = "txtComplianceContractValueCurrencyP3Gen";
					base.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeIdentifier;
				}
			}
		}

		public virtual void InitializeComplianceContractEndDateLabelCellElement()
		{
			if (this._tdComplianceContractEndDateLabelCell == null )
			{
				ContractNoticeViewControllerGenerated controller = this;
				// The label cell sits directly under the compliance contract value row, not under
				// the value table, and its CSS class keeps the label from wrapping.
				this._tdComplianceContractEndDateLabelCell = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase) this,
					Id = "tdComplianceContractEndDateLabelCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceContractValueRow,
				};
				this._tdComplianceContractEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the label, or keeps the existing one, before it is added, so the
				// collection never receives a label that has not been initialized.
				InitializeComplianceContractEndDateLabelElement();
				this._tdComplianceContractEndDateLabelCell.ChildElements.Add(this._lblComplianceContractEndDateLabel);
			}
		}
	}
}
