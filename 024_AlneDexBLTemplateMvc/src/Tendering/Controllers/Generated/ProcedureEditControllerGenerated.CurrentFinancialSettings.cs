/*
 * Each accessor walks from the edit model's current procedure request down to its financial
 * settings and returns one child node as an untyped INode. The walk is repeated on every call,
 * with no caching, so each result reflects whatever request and settings objects the model holds
 * at that moment. Callers only see INode, so the typed settings class stays inside this partial
 * class.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


	/// <summary>
	/// <inheritdoc />
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Unwraps two tree-model value nodes in turn. CurrentRequest is read as a value node whose
		/// Value is the generated request model. That model's FinancialSettings is in turn a value
		/// node whose Value is the generated settings model.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated CurrentFinancialSettings()
		{
			// Each explicit cast throws InvalidCastException if a node holds a different runtime
			// type. A null CurrentRequest or null FinancialSettings passes its cast but then fails
			// with NullReferenceException on the next member access.
			return (AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequest).Value).FinancialSettings).Value;
		}
		/// <summary>
		/// Returns the node object itself, not any value inside it; nothing is read or checked
		/// here.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceContractPercentageCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceContractPercentageCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceContractValueCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceContractValueCheck;
		}
		/// <summary>
		/// The wages, works, service, goods and other groups follow one pattern: a main node plus a
		/// percentage-check node and a value-check node. Each is fetched by its own fresh walk
		/// through CurrentFinancialSettings.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceWagesNode()
		{
			return this.CurrentFinancialSettings().ComplianceWages;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceWagesPercentageCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceWagesPercentageCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceWagesValueCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceWagesValueCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceWorksQualityNode()
		{
			return this.CurrentFinancialSettings().ComplianceWorksQuality;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceWorksPercentageCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceWorksPercentageCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceWorksValueCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceWorksValueCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceServiceQualityNode()
		{
			return this.CurrentFinancialSettings().ComplianceServiceQuality;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceServicePercentageCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceServicePercentageCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceServiceValueCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceServiceValueCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceGoodsQualityNode()
		{
			return this.CurrentFinancialSettings().ComplianceGoodsQuality;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceGoodsPercentageCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceGoodsPercentageCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceGoodsValueCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceGoodsValueCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceOtherNode()
		{
			return this.CurrentFinancialSettings().ComplianceOther;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceOtherPercentageCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceOtherPercentageCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ComplianceOtherValueCheckNode()
		{
			return this.CurrentFinancialSettings().ComplianceOtherValueCheck;
		}
		/// <summary>
		/// Civil liability has a minimum-wages check besides its value and percentage checks, so it
		/// has four nodes rather than three.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode CivilLiabilityNode()
		{
			return this.CurrentFinancialSettings().CivilLiability;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode CivilLiabilityValueCheckNode()
		{
			return this.CurrentFinancialSettings().CivilLiabilityValueCheck;
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode CivilLiabilityPercentageCheckNode()
		{
			return this.CurrentFinancialSettings().CivilLiabilityPercentageCheck;
		}
		/// <summary>
		/// Like the others, this fails with the same cast or null errors as
		/// CurrentFinancialSettings if the request or settings node is absent or mistyped.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode CivilLiabilityMinWagesCheckNode()
		{
			return this.CurrentFinancialSettings().CivilLiabilityMinWagesCheck;
		}
	}
}
