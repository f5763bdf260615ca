using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
	/// <summary>
	/// AnnualPurchasingPlanEditSupplierModelValidator
	/// </summary>
	[Serializable()]
	public abstract class AnnualPurchasingPlanEditSupplierModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Every node passes this check, whatever its field values.
		/// AnnualPurchasingPlanEditSupplierModelValidator inherits this method without overriding
		/// it, so validating any AnnualPurchasingPlanEditSupplierModel through that class succeeds.
		/// To add rules, override OnValidate in the subclass rather than in this generated file.
		/// The subclass is the extendable half of the pair, and keeping rules there keeps them
		/// separate from this generated base.
		/// </summary>
		protected override bool OnValidate(AnnualPurchasingPlanEditSupplierModel node)
		{
			// Starting from true means a rule added later only has to clear the flag when it
			// fails. With no rules, nothing clears it, so the result stays true.
			bool result = true;
			// Any rule that sets the result to false must run before this return, or it has no
			// effect on the outcome.
			return result;
		}
	} // end of AnnualPurchasingPlanEditSupplierModelValidatorGenerated Class
	
	/// <summary>
	/// AnnualPurchasingPlanEditSupplierModelValueNode
	/// </summary>
	[Serializable()]
	public abstract class AnnualPurchasingPlanEditSupplierModelValueNodeGenerated : MVCModelValueNodeBase<AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Creates a new instance of AnnualPurchasingPlanEditSupplierModelValueNodeGenerated
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Creates a new instance of AnnualPurchasingPlanEditSupplierModelValueNodeGenerated with the specified initial value.
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelValueNodeGenerated(AnnualPurchasingPlanEditSupplierModel value) : base(value)
		{
		}
	} // end of AnnualPurchasingPlanEditSupplierModelValueNodeGenerated Class
	
	/// <summary>
	/// Collection of AnnualPurchasingPlanEditSupplierModelNode objects
	/// </summary>
	[Serializable()]
	public abstract class AnnualPurchasingPlanEditSupplierModelCollectionGenerated : NodeBase<AnnualPurchasingPlanEditSupplierModel>
	{
	} // end of AnnualPurchasingPlanEditSupplierModelCollectionGenerated Class
	
	/// <summary>
	/// Collection of AnnualPurchasingPlanEditSupplierModelValueNode objects
	/// </summary>
	[Serializable()]
	public abstract class AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanEditSupplierModelValueNode, AnnualPurchasingPlanEditSupplierModel>
	{
	} // end of AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNodeGenerated Class
} // end of AlneDex.BLTemplate.Mvc.App.Models.Generated
