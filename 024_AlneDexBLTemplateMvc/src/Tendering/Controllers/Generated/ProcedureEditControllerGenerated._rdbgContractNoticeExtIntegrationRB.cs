#pragma warning disable 0108, 0114
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
	
		/// <summary>
		///  Can be manually modified into a read-only or hidden property.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgContractNoticeExtIntegrationRB;
	
	
		/// <summary>
		///  Can be manually modified into a read-only or hidden property.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgComplyWithMinimalPurchaseValue;
	
	
		/// <summary>
		///  Can be manually modified into a read-only or hidden property.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgMipymeTableRowRadioButton;
	
	
		/// <summary>
		///  Can be manually modified into a read-only or hidden property.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgDefineLotsP2Gen;
	
	
		/// <summary>
		///  Can be manually modified into a read-only or hidden property.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgPriceBoundariesPerLot1P2Gen;
		/// <summary>
		/// Returns the enabled flag of the ResponsibleUserCode node rather than the node itself,
		/// passed on to the caller as a nullable bool.
		/// </summary>
		private bool? pgt() {
			// The explicit cast throws InvalidCastException when CurrentRequest.Value is not a
			// ProcedureRequestModel, and reading a member fails when the value is null; every
			// request accessor below follows the same cast path and shares these preconditions.
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).ResponsibleUserCode.IsEnabled;
		}
		/// <summary>
		/// Returns the Integrate node itself, not a value read from it, so the caller decides what
		/// to read from it.
		/// </summary>
		private INode pgz() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).Integrate;
		}
		/// <summary>
		/// Hands back the contract notice integration radio group as its base type MVCViewElement;
		/// if the field was never assigned, the result is null.
		/// </summary>
		private MVCViewElement pha() {
			return _rdbgContractNoticeExtIntegrationRB;
		}
		/// <summary>
		/// Same two-step cast as pgz, then reads the OriginatedFromBuyerCatalog node.
		/// </summary>
		private INode phq() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).OriginatedFromBuyerCatalog;
		}
		/// <summary>
		/// Reads the NationalOfficialPlatformOriginated node through the same cast path.
		/// </summary>
		private INode pib() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).NationalOfficialPlatformOriginated;
		}
		/// <summary>
		/// Reads the HasDocumentsTypeClass node; like the other node accessors it performs no check
		/// on the node before returning it.
		/// </summary>
		private INode pje() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).HasDocumentsTypeClass;
		}
		/// <summary>
		/// This node accessor and pjn below are separate reads: one returns the
		/// ComplyWithMinimalPurchaseFromSmallProducers node, the other the radio group field, and
		/// neither checks the other.
		/// </summary>
		private INode pjm() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).ComplyWithMinimalPurchaseFromSmallProducers;
		}
		/// <summary>
		/// Returns the minimal purchase radio group field unchanged, typed as MVCViewElement.
		/// </summary>
		private MVCViewElement pjn() {
			return _rdbgComplyWithMinimalPurchaseValue;
		}
		/// <summary>
		/// Reads the RenewableContract node; pki right after it returns the renewable contract
		/// radio group field.
		/// </summary>
		private INode pkh() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).RenewableContract;
		}
		private MVCViewElement pki() {
			return _rdbgRenewableContractRadio;
		}
		/// <summary>
		/// Reads LimitRepliesToSmallCompanies; the group returned by pkn is the MipymeTableRow
		/// radio button field declared above.
		/// </summary>
		private INode pkm() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).LimitRepliesToSmallCompanies;
		}
		private MVCViewElement pkn() {
			return _rdbgMipymeTableRowRadioButton;
		}
		/// <summary>
		/// Reads the DefineLots node, paired in order with pks, which returns the DefineLots radio
		/// group field.
		/// </summary>
		private INode pkr() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).DefineLots;
		}
		private MVCViewElement pks() {
			return _rdbgDefineLotsP2Gen;
		}
		/// <summary>
		/// Per-lot variant of the small company limit; pkv below returns its by-lot radio group
		/// field.
		/// </summary>
		private INode pku() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).LimitRepliesToSmallCompaniesByLot;
		}
		private MVCViewElement pkv() {
			return _rdbgLimitToSmallCompaniesByLotP2Gen;
		}
		/// <summary>
		/// Reads PriceBoundariesPerLot; pky returns the matching per-lot price boundaries radio
		/// group.
		/// </summary>
		private INode pkx() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).PriceBoundariesPerLot;
		}
		private MVCViewElement pky() {
			return _rdbgPriceBoundariesPerLot1P2Gen;
		}
		/// <summary>
		/// True in every perspective except ViewProcedure; Equals yields a plain bool, so the
		/// nullable result is never null. Example: with UpdateProcedure, Equals gives false, and
		/// the negation gives true.
		/// </summary>
		private bool? plc() {
			return !( base.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.ViewProcedure) );
		}
		/// <summary>
		/// Always false; being static it reads no model or instance state, and plz, pmb and pmm
		/// below behave the same way.
		/// </summary>
		private static bool ple() {
			return false;
		}
		/// <summary>
		/// Financial accessors go two levels deep: the request value is cast as above, then its
		/// FinancialSettings.Value is cast to FinancialSettingsModel and its generated base. Both
		/// values must be present and of those types, or the cast or member access fails.
		/// </summary>
		private INode plj() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).DefinePaymentPlan;
		}
		/// <summary>
		/// Reads the AdvancePayments node through the two-level financial cast path.
		/// </summary>
		private INode pll() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).AdvancePayments;
		}
		/// <summary>
		/// Reads AdvancePayIndependentProperty; each advance payment accessor repeats the whole
		/// cast chain on every call.
		/// </summary>
		private INode plp() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).AdvancePayIndependentProperty;
		}
		private INode plr() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).AdvancePayBankAccount;
		}
		/// <summary>
		/// Reads AdvancePayOtherCheck, the last advance payment node read here.
		/// </summary>
		private INode plt() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).AdvancePayOtherCheck;
		}
		/// <summary>
		/// True only when a financial settings document exists and its Name has a value. The
		/// &amp;&amp; short-circuits, so a missing document is never cast or read. Example:
		/// HasValue false gives false at once.
		/// </summary>
		private bool? ply() {
			return base.Model.FinancialSettingsDoc.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)base.Model.FinancialSettingsDoc.Value).Name.HasValue;
		}
		private static bool plz() {
			return false;
		}
		/// <summary>
		/// Adds the UpdateProcedure perspective to the document test of ply. Example: in
		/// UpdateProcedure with a named document it gives true; in ViewProcedure it gives false
		/// whatever the document holds, since the later checks are skipped.
		/// </summary>
		private bool? pma() {
			return base.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) && base.Model.FinancialSettingsDoc.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)base.Model.FinancialSettingsDoc.Value).Name.HasValue;
		}
		private static bool pmb() {
			return false;
		}
		/// <summary>
		/// Within UpdateProcedure this is the exact complement of pma: true when the document is
		/// absent or unnamed. If HasValue is false, || stops there, so the absent value is never
		/// cast. Example: UpdateProcedure with no document gives pma false and pmc true.
		/// </summary>
		private bool? pmc() {
			return base.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) && (!( base.Model.FinancialSettingsDoc.HasValue ) || !( ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)base.Model.FinancialSettingsDoc.Value).Name.HasValue ));
		}
		private static bool pmm() {
			return false;
		}
		/// <summary>
		/// Tests only for the UpdateProcedure perspective; pmp below computes the same condition,
		/// and both return a value that is never null.
		/// </summary>
		private bool? pmo() {
			return base.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure);
		}
		private bool? pmp() {
			return base.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure);
		}
		/// <summary>
		/// Reads the Warranties node; pmt next returns the per lot, group and stage warranty node
		/// through the same path.
		/// </summary>
		private INode pmr() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).Warranties;
		}
		private INode pmt() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).WarrantiesByLotsGroupsStages;
		}
		/// <summary>
		/// Reads Seriousness; the three accessors after it return its percentage, minimum wages and
		/// value check nodes as separate reads.
		/// </summary>
		private INode pmv() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).Seriousness;
		}
		private INode pmx() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).SeriousnessPercentageCheck;
		}
		/// <summary>
		/// Returns SeriousnessMinWagesCheck; nothing is cached between the seriousness reads, so
		/// each one reflects the model at its own call.
		/// </summary>
		private INode pnb() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).SeriousnessMinWagesCheck;
		}
		private INode pnf() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).SeriousnessValueCheck;
		}
		/// <summary>
		/// Reads the Compliance node; the investment and repayment groups below each have a base
		/// node followed by percentage and value check nodes.
		/// </summary>
		private INode pnk() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).Compliance;
		}
		private INode pnm() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceInvestment;
		}
		/// <summary>
		/// Returns the investment percentage check; pnu after it returns the investment value
		/// check.
		/// </summary>
		private INode pno() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceInvestPercentageCheck;
		}
		private INode pnu() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceInvestValueCheck;
		}
		/// <summary>
		/// Reads ComplianceRepayment, the base node of the repayment group, which is followed by
		/// its percentage and value check accessors.
		/// </summary>
		private INode pob() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceRepayment;
		}
		private INode pod() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceRepayPercentageCheck;
		}
		private INode poj() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceRepayValueCheck;
		}
		/// <summary>
		/// Reads ComplianceContract, the last financial node read here, through the same two-level
		/// cast path and with the same preconditions.
		/// </summary>
		private INode poq() {
			return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value)).FinancialSettings.Value)).ComplianceContract;
		}
	}
}
#pragma warning restore 0108, 0114
