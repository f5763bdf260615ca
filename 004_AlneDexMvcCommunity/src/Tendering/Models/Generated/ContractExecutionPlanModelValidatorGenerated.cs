namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.Receiver.Services.Contracts.DataContracts.Generated;
	
	
	/// <summary>
    /// Abstract base class for the ContractExecutionPlanModelValidator implementing all the logic for the model
    /// </summary>
    [Serializable]
	
	public abstract class ContractExecutionPlanModelValidatorGenerated : NodeValidator<ContractExecutionPlanModel>
    {

        /// <summary>
        /// No model-level rules are checked yet, so validation at this level always passes and
        /// returns true.
        /// </summary>
        protected override bool OnValidate(ContractExecutionPlanModel node)
        {
			Boolean result = true;
			
			return result;
        }

    }

}
