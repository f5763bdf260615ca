using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// This represents the validator for ContractExecutionPlanEditModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
	[Serializable]
	public abstract class ContractExecutionPlanEditModelValidatorGenerated : NodeValidator<ContractExecutionPlanEditModel>
    {
		#region CustomValidation
        /// <summary>
        /// Custom validation hook for the edit model; it adds no rules of its own, so a node passes
        /// unless the base validator rejects it.
        /// </summary>
        protected override bool OnValidate(ContractExecutionPlanEditModel node)
        {
            // Rules belong here between the initial value and the return; any check that sets this
            // to false fails validation of the whole edit model.
            bool isValid = true;

            // With no checks present this always returns true, so an empty or unfilled edit model
            // is accepted at this level.
            return isValid;
        }
		#endregion
    }

    /// <summary>
    /// This represents the value node for ContractExecutionPlanEditModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
	[Serializable]
	public abstract class ContractExecutionPlanEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContractExecutionPlanEditModel>
    {
        /// <summary>
        /// This represents the entity generation.
        ///
        /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
        /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
        /// </summary>
        public ContractExecutionPlanEditModelValueNodeGenerated() : base() { }

        /// <summary>
        /// This represents the entity generation.
        ///
        /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
        /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
        /// </summary>
        public ContractExecutionPlanEditModelValueNodeGenerated(ContractExecutionPlanEditModel value) : base(value) { }
    }

    /// <summary>
    /// This represents the tree node collection for ContractExecutionPlanEditModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
	public abstract class ContractExecutionPlanEditModelCollectionGenerated : NodeBase<ContractExecutionPlanEditModel>
    {
    }

    /// <summary>
    /// This represents the list value node for ContractExecutionPlanEditModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public abstract class ContractExecutionPlanEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractExecutionPlanEditModelValueNode, ContractExecutionPlanEditModel>
    {
    }
}
