using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract class 'ChangeRequestSettingsForAmendmentSupportControllerGenerated'.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated :
		ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgOnlyPublicityOptionsA;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgComplyWithMinimalPurchaseValue;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgDefineLotsP2Gen;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgLimitToSmallCompaniesByLotP2Gen;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgPriceBoundariesPerLot1P2Gen;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgDefineBasePriceP2Gen;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MvcViewCurrencyBox _cbxBasePrice;
		
		/// <summary>
		/// Gets the variable for Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox.
		/// Visibility: protected;
		/// Editable: disabled.
		/// </summary>
		protected MVCViewCheckBox _chkUsePriceListValues;

		//~ Methods .........................................................................................................

		/// <summary>
		/// Gets the node 'AllowNegotiation' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetAllowNegotiationNode ()
		{
			// This returns the node itself, not its value, so callers can read or bind it.
			// CurrentAmendment.Value is read on each call, so the node comes from whichever
			// amendment is current at that moment. It also requires CurrentAmendment to be set.
			return Model.CurrentAmendment.Value.AllowNegotiation;
		}

		/// <summary>
		/// Gets the node 'AllowAuction' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetAllowAuctionNode ()
		{
			return Model.CurrentAmendment.Value.AllowAuction;
		}

		/// <summary>
		/// Gets the node 'AllowAuctionInfo' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetAllowAuctionInfoNode ()
		{
			return Model.CurrentAmendment.Value.AllowAuctionInfo;
		}

		/// <summary>
		/// Gets the node 'HasDocumentsTypeClass' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetHasDocumentsTypeClassNode ()
		{
			return Model.CurrentAmendment.Value.HasDocumentsTypeClass;
		}

		/// <summary>
		/// Gets the node 'OnlyPublicity' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetOnlyPublicityNode ()
		{
			return Model.CurrentAmendment.Value.OnlyPublicity;
		}

		/// <summary>
		/// Gets the view element bound to 'OnlyPublicity'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetOnlyPublicityOptionsElement ()
		{
			// This returns the field as it stands at call time, widened to MVCViewElement. It is
			// null until the field is assigned.
			return _rdbgOnlyPublicityOptionsA;
		}

		/// <summary>
		/// Gets the node 'ComplyWithMinimalPurchaseFromSmallProducers' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetComplyWithMinimalPurchaseNode ()
		{
			// The method name is shortened, but the node read is
			// ComplyWithMinimalPurchaseFromSmallProducers.
			return Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers;
		}

		/// <summary>
		/// Gets the view element bound to 'ComplyWithMinimalPurchaseFromSmallProducers'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetComplyWithMinimalPurchaseElement ()
		{
			// This returns the field as it stands at call time, typed as the base element. It
			// pairs with GetComplyWithMinimalPurchaseNode.
			return _rdbgComplyWithMinimalPurchaseValue;
		}

		/// <summary>
		/// Gets the node 'AllowVisitsToThePlaceOfWork' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetAllowVisitsToThePlaceOfWorkNode ()
		{
			return Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork;
		}

		/// <summary>
		/// Gets the node 'DefineLots' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetDefineLotsNode ()
		{
			return Model.CurrentAmendment.Value.DefineLots;
		}

		/// <summary>
		/// Gets the view element bound to 'DefineLots'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetDefineLotsElement ()
		{
			// This pairs with GetDefineLotsNode. It returns the field's value at call time, which
			// may still be null.
			return _rdbgDefineLotsP2Gen;
		}

		/// <summary>
		/// Gets the node 'LimitRepliesToSmallCompaniesByLot' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetLimitRepliesToSmallCompaniesByLotNode ()
		{
			// The element getter for this node is named LimitToSmallCompaniesByLot, without
			// "Replies". Both refer to the same setting.
			return Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot;
		}

		/// <summary>
		/// Gets the view element bound to 'LimitRepliesToSmallCompaniesByLot'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetLimitToSmallCompaniesByLotElement ()
		{
			// This pairs with GetLimitRepliesToSmallCompaniesByLotNode. It returns the field as
			// currently assigned.
			return _rdbgLimitToSmallCompaniesByLotP2Gen;
		}

		/// <summary>
		/// Gets the node 'PriceBoundariesPerLot' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetPriceBoundariesPerLotNode ()
		{
			return Model.CurrentAmendment.Value.PriceBoundariesPerLot;
		}

		/// <summary>
		/// Gets the view element bound to 'PriceBoundariesPerLot'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetPriceBoundariesPerLotElement ()
		{
			// This pairs with GetPriceBoundariesPerLotNode. It returns the field as currently
			// assigned.
			return _rdbgPriceBoundariesPerLot1P2Gen;
		}

		/// <summary>
		/// Fixed condition for the price boundaries section.
		/// Visibility: private
		/// </summary>
		private static bool GetPriceBoundariesPerLotFlag ()
		{
			// This returns a constant false, whatever the lot settings of the amendment are.
			return false;
		}

		/// <summary>
		/// Gets the node 'DefineBasePrice' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetDefineBasePriceNode ()
		{
			return Model.CurrentAmendment.Value.DefineBasePrice;
		}

		/// <summary>
		/// Gets the view element bound to 'DefineBasePrice'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetDefineBasePriceElement ()
		{
			// This pairs with GetDefineBasePriceNode. It returns the field as currently assigned.
			return _rdbgDefineBasePriceP2Gen;
		}

		/// <summary>
		/// Gets the node 'BasePrice' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetBasePriceNode ()
		{
			return Model.CurrentAmendment.Value.BasePrice;
		}

		/// <summary>
		/// Gets the view element bound to 'BasePrice'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetBasePriceElement ()
		{
			// The currency box is returned as the base element type. It pairs with
			// GetBasePriceNode.
			return _cbxBasePrice;
		}

		/// <summary>
		/// Gets the node 'UsePriceListValues' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetUsePriceListValuesNode ()
		{
			return Model.CurrentAmendment.Value.UsePriceListValues;
		}

		/// <summary>
		/// Gets the view element bound to 'UsePriceListValues'.
		/// Visibility: private
		/// </summary>
		private MVCViewElement GetUsePriceListValuesElement ()
		{
			// The check box is returned as the base element type. It pairs with
			// GetUsePriceListValuesNode.
			return _chkUsePriceListValues;
		}

		/// <summary>
		/// Gets the node 'DefineMinimumPrice' of the current amendment.
		/// Visibility: private
		/// </summary>
		private INode GetDefineMinimumPriceNode ()
		{
			return Model.CurrentAmendment.Value.DefineMinimumPrice;
		}

		/// <summary>
		/// Gets the node 'DefinePaymentPlan' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetDefinePaymentPlanNode ()
		{
			// This reads FinancialSettings.Value with no HasValue check. The caller must ensure
			// that the current amendment is set and has financial settings. The same precondition
			// applies to every financial-settings getter below.
			return Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan;
		}

		/// <summary>
		/// Gets the node 'AdvancePayments' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetAdvancePaymentsNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments;
		}

		/// <summary>
		/// Gets the node 'AdvancePayIndependentProperty' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetAdvancePayIndependentPropertyNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty;
		}

		/// <summary>
		/// Gets the node 'AdvancePayBankAccount' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetAdvancePayBankAccountNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount;
		}

		/// <summary>
		/// Gets the node 'AdvancePayOtherCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetAdvancePayOtherCheckNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck;
		}

		/// <summary>
		/// Checks whether the financial settings document is set and has a name.
		/// Visibility: private
		/// </summary>
		private bool? HasFinancialSettingsDocName ()
		{
			// The && short-circuits, so Name is read only when the document is set. Swapping the
			// operands would read Value of an absent document. A set document with an empty name
			// gives false, the same as no document.
			return new bool? (Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue);
		}

		/// <summary>
		/// Fixed condition for the financial settings document.
		/// Visibility: private
		/// </summary>
		private static bool GetFinancialSettingsDocFlag ()
		{
			// This returns a constant false. The result never depends on the model or the document
			// state.
			return false;
		}

		/// <summary>
		/// Checks whether the financial settings document is set and has a name.
		/// Visibility: private
		/// </summary>
		private bool? HasFinancialSettingsDocNameForLink ()
		{
			// This uses the same test as HasFinancialSettingsDocName, so the two always agree. A
			// change to one condition needs the same change in the other.
			return new bool? (Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue);
		}

		/// <summary>
		/// Fixed condition for the financial settings document link.
		/// Visibility: private
		/// </summary>
		private static bool GetFinancialSettingsDocLinkFlag ()
		{
			// This returns a constant false, independent of the model.
			return false;
		}

		/// <summary>
		/// Checks whether the financial settings document is missing or has no name.
		/// Visibility: private
		/// </summary>
		private bool? HasNoFinancialSettingsDocName ()
		{
			// This is the exact complement of HasFinancialSettingsDocName by De Morgan's law. For
			// any model, exactly one of the two returns true. The || short-circuits for the same
			// reason as the && there.
			return new bool? (!Model.FinancialSettingsDoc.HasValue || !Model.FinancialSettingsDoc.Value.Name.HasValue);
		}

		/// <summary>
		/// Fixed condition for the missing financial settings document.
		/// Visibility: private
		/// </summary>
		private static bool GetMissingFinancialSettingsDocFlag ()
		{
			// This returns a constant false, independent of whether a document is attached.
			return false;
		}

		/// <summary>
		/// Gets the node 'Warranties' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetWarrantiesNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties;
		}

		/// <summary>
		/// Gets the node 'WarrantiesByLotsGroupsStages' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetWarrantiesByLotsGroupsStagesNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages;
		}

		/// <summary>
		/// Gets the node 'Seriousness' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetSeriousnessNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness;
		}

		/// <summary>
		/// Gets the node 'SeriousnessPercentageCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetSeriousnessPercentageCheckNode ()
		{
			// This is one of three seriousness checks: percentage, minimum wages and value. Each
			// one is read separately, so a caller that combines them must read all three.
			return Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck;
		}

		/// <summary>
		/// Gets the node 'SeriousnessMinWagesCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetSeriousnessMinWagesCheckNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck;
		}

		/// <summary>
		/// Gets the node 'SeriousnessValueCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetSeriousnessValueCheckNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck;
		}

		/// <summary>
		/// Gets the node 'Compliance' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance;
		}

		/// <summary>
		/// Gets the node 'ComplianceInvestment' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceInvestmentNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment;
		}

		/// <summary>
		/// Gets the node 'ComplianceInvestPercentageCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceInvestPercentageCheckNode ()
		{
			// This is the percentage check of the compliance investment. Its value counterpart is
			// ComplianceInvestValueCheck.
			return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck;
		}

		/// <summary>
		/// Gets the node 'ComplianceInvestValueCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceInvestValueCheckNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck;
		}

		/// <summary>
		/// Gets the node 'ComplianceRepayment' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceRepaymentNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment;
		}

		/// <summary>
		/// Gets the node 'ComplianceRepayPercentageCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceRepayPercentageCheckNode ()
		{
			// This is the percentage check of the compliance repayment. Its value counterpart is
			// ComplianceRepayValueCheck.
			return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck;
		}

		/// <summary>
		/// Gets the node 'ComplianceRepayValueCheck' of the financial settings.
		/// Visibility: private
		/// </summary>
		private INode GetComplianceRepayValueCheckNode ()
		{
			return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValueCheck;
		}
	}
}
