using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Validator for delivery plan rows; it checks none of the nine fields.
	/// </summary>
	[Serializable]
	public abstract class GetContractExecutionPlansByContractDetailIdQueryResultSetModelValidatorGenerated : NodeValidator<GetContractExecutionPlansByContractDetailIdQueryResultSetModel>
	{
		/// <summary>
		/// Always true: dates, quantities, state and percentages are never checked.
		/// </summary>
		protected override Boolean OnValidate(GetContractExecutionPlansByContractDetailIdQueryResultSetModel node)
		{
			Boolean isValid = true;
			//intentionally not validating PlanId.
			//intentionally not validating PlanUniqueIdentifier.
			//intentionally not validating ExpectedDeliveryDate.
			//intentionally not validating RealDeliveryDate.
			//intentionally not validating QuantityToReceive.
			//intentionally not validating ReceivedQuanity.
			//intentionally not validating PlanState.
			//intentionally not validating ExpectedPercentageOfExecution.
			//intentionally not validating RealPercentageOfExecution.
			return isValid;
		}
		protected GetContractExecutionPlansByContractDetailIdQueryResultSetModelValidatorGenerated() : base()
		{
		}
	}
}
