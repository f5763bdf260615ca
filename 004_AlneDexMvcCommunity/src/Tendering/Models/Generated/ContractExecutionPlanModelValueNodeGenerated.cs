/*
 * Serializable abstract value node typed to ContractExecutionPlanModel, which can be built empty
 * or around a given model; both constructors pass straight to MVCEntityModelValueNodeBase.
 */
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
    /// Base abstract class that holds a object of type ContractExecutionPlanModel in one node
    /// </summary>

	[Serializable]
    public abstract class ContractExecutionPlanModelValueNodeGenerated : MVCEntityModelValueNodeBase <ContractExecutionPlanModel>
    {
	    #region Life cicle
	    /// <summary>
	    /// Supplies no model, so the base constructor decides what the node holds at the start.
	    /// </summary>
	    public ContractExecutionPlanModelValueNodeGenerated() : base()
	    {
		}
	    
	    /// <summary>
	    /// Hands the given model to the base constructor, which decides how it is stored and
	    /// whether null is accepted.
	    /// </summary>
	    public ContractExecutionPlanModelValueNodeGenerated( ContractExecutionPlanModel  value) : base(value)
	    {
		}
	    #endregion
   	}

}
