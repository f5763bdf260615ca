/*
 * Lazily builds the view elements of one table row for an amendment's compliance contract value: a
 * decimal numeric box bound to the amendment's financial settings, and a read-only text box that
 * shows the current currency's description. Each initializer creates its element only while the
 * backing field is null, so repeated calls reuse the first instance and register it once through
 * AddViewElementInstance. Parent fields are read when a child is created, so a parent row or cell
 * has to be assigned first or the child's ParentElement stays null. The cell-2 initializer calls
 * the currency initializer itself, which gives the text box cell 2 as its parent.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Tendering.Models;
using AlneDex.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{	
		
		
#region ViewElementFields
					/// <summary>
					/// The row and cell 1 are only read here, as parents; cell 2 and both inputs
					/// are created in this part of the class.
					/// </summary>
					protected MVCViewTableRow _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1;
					protected MVCViewTableCell _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1;
					protected MvcViewNumericBox _nbxComplianceContractValueAmendmentField;
					protected MVCViewTableCell _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2;
					protected MVCViewTextBox _txtComplianceContractValueAmendmentCurrencyP3Gen;
		
		
		
		
		
		
		
		#endregion
		#region AccessAuthorization Fields
				#endregion

		#region ViewElement Initializations
		public virtual void InitializeComplianceContractValueAmendmentFieldElement()
		{
					// The null check makes the initializer idempotent: a second call neither
					// rebuilds the box nor registers it again.
					if (_nbxComplianceContractValueAmendmentField == null)
		{
		// One empty wrapper instance serves as both HelpText and Title.
		StringValueWrapper stringValueWrapper = new StringValueWrapper("");
		
					_nbxComplianceContractValueAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceContractValueAmendmentField")
					{
					Controller = this,
					Id = "nbxComplianceContractValueAmendmentField",
					Name = "nbxComplianceContractValueAmendmentField",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue,
					CssClass = "WidthPixel150 AlignTextRight",
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.IsEnabled,
					ParentElement = _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1,
			HelpText = stringValueWrapper,
			Title = stringValueWrapper,
					};
				_nbxComplianceContractValueAmendmentField.MaskType = NumberDataMask.Decimal;
				
				// ValueNode re-reads the model path each time it is invoked, while Value holds the
				// node object found at this moment.
				_nbxComplianceContractValueAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue;
				// A bound is copied only when the node exists and the bound has a value; otherwise
				// the box keeps its own default MinValue or MaxValue.
				if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.MinValue != null &&
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.MinValue.HasValue)
				{
				_nbxComplianceContractValueAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.MinValue;
				}
				if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue != null &&
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue.HasValue)
				{
				_nbxComplianceContractValueAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue;
				}
				// The amount is entered with exactly two decimal digits and negative amounts are
				// rejected.
				_nbxComplianceContractValueAmendmentField.DecimalDigits = new ShortValueWrapper(2);
				_nbxComplianceContractValueAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceContractValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// A node identifier is attached only when the whole path resolves and the node is
				// enabled, so a disabled value is never linked back to this box.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue &&
					!ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue, null))
				{
					if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.IsEnabled)
					{
					// The identifier wraps the model node and takes the element's Name, so the
					// node can be traced to the input that edits it.
					MVCViewElementNodeIdentifier _nbxComplianceContractValueAmendmentFieldMVCViewElementNodeIdentifierNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue);
					_nbxComplianceContractValueAmendmentFieldMVCViewElementNodeIdentifierNodeId.Name = "nbxComplianceContractValueAmendmentField";
					// Stored on the node itself, this identifier replaces any NodeId set earlier
					// on the same node.
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.NodeId = _nbxComplianceContractValueAmendmentFieldMVCViewElementNodeIdentifierNodeId;
					}
				}
				// The registration key drops the "nbx" prefix used in Id and Name.
				AddViewElementInstance("ComplianceContractValueAmendmentField", _nbxComplianceContractValueAmendmentField);}
				}
				public virtual void InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Cell2Element()
		{
					if (_tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2 == null)
		{
					// The child collection is created empty here so that the Add call below has a
					// collection to add to.
					_tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2 = new MVCViewTableCell(null)
					{
					Controller = this,
					Id = "tdComplianceContractValueAmendmentFieldCell_tblComplianceContractValueAmendmentTable_trRow1_tdCell2",
					ParentElement = _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>() 
					};
					// The currency box is created after the cell 2 field has been assigned, so its
					// ParentElement points at this cell, and it must exist before it is added as a
					// child.
					InitializeComplianceContractValueAmendmentCurrencyP3GenElement();_tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2.ChildElements.Add( _txtComplianceContractValueAmendmentCurrencyP3Gen);
				AddViewElementInstance("ComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Cell2", _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2);}
				}
				public virtual void InitializeComplianceContractValueAmendmentCurrencyP3GenElement()
		{
					if (_txtComplianceContractValueAmendmentCurrencyP3Gen == null)
		{
		StringValueWrapper stringValueWrapper = new StringValueWrapper("");
		
					// ValueNode points at the currency code, but the displayed Value is the
					// currency description.
					_txtComplianceContractValueAmendmentCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceContractValueAmendmentCurrencyP3Gen")
					{
					Controller = this,
					Id = "txtComplianceContractValueAmendmentCurrencyP3Gen",
					Name = "txtComplianceContractValueAmendmentCurrencyP3Gen",
					ValueNode = () => Model.CurrentCurrency.Value.Code,
					IsEnabled = false,
					ParentElement = _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2,
			HelpText = stringValueWrapper,
			Title = stringValueWrapper,
					};
				// When the code has a value, its description is looked up in CurrencyRefDataCache;
				// with no code the box shows an empty string, so nothing is looked up.
				_txtComplianceContractValueAmendmentCurrencyP3Gen.Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty);
				// The displayed description is limited to 100 characters.
				_txtComplianceContractValueAmendmentCurrencyP3Gen.MaxLength = 100;
				// The node identifier follows the same rule as for the amount: it is linked only
				// when CurrentCurrency has a value and its Code node is present and enabled.
				if (Model.CurrentCurrency.HasValue &&
					!ReferenceEquals(Model.CurrentCurrency.Value.Code, null))
				{
					if (Model.CurrentCurrency.Value.Code.IsEnabled)
					{
					MVCViewElementNodeIdentifier _txtComplianceContractValueAmendmentCurrencyP3GenMVCViewElementNodeIdentifierNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
					_txtComplianceContractValueAmendmentCurrencyP3GenMVCViewElementNodeIdentifierNodeId.Name = "txtComplianceContractValueAmendmentCurrencyP3Gen";
					Model.CurrentCurrency.Value.Code.NodeId = _txtComplianceContractValueAmendmentCurrencyP3GenMVCViewElementNodeIdentifierNodeId;
					}
				}
				// The text box is registered under its own key even though cell 2 also holds it as
				// a child.
				AddViewElementInstance("ComplianceContractValueAmendmentCurrencyP3Gen", _txtComplianceContractValueAmendmentCurrencyP3Gen);}
				}
		#endregion
		#region ViewElement Authorizations
				#endregion
	}
}
