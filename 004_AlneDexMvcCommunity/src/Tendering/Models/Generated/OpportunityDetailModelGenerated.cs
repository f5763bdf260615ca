/*
 * Declares the validator, value-node wrapper and collection types for OpportunityDetailModel. Each
 * is an abstract base in the Generated namespace paired with a serializable concrete partial class
 * in the Models namespace. The concrete classes add only constructors that forward to their bases,
 * so any other behaviour comes from the library base types and other partial declarations. The
 * validator's check always succeeds, so only a derived validator can make validation fail.
 */
using Fenlalio.CommonLibrary.MvcLib.OpportunityNodeWrapper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.EditGrid;
using Fenlalio.CommonLibrary.MvcLib.Models.FinancialCalculationGrid;
using Fenlalio.CommonLibrary.MvcLib.Models.TaskAssignments;
using System;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
#region Generated Validator
   [Serializable()]
    public abstract class OpportunityDetailModelValidatorGenerated : NodeValidator<OpportunityDetailModel> 
    {
        /// <summary>
        /// Accepts every node: the result starts as true and nothing changes it, so a derived
        /// validator that calls this and adds its own checks decides the outcome.
        /// </summary>
        protected override bool OnValidate(OpportunityDetailModel node) 
        {
            bool baseResult = true;
            return baseResult;
        }
    }
#endregion
	#region Generated ValueNode
	[Serializable()]
	public abstract partial class OpportunityDetailModelValueNodeGenerated : MVCModelValueNodeBase<OpportunityDetailModel>
	{
		/// <summary>
		/// Passes no model to the base, unlike the overload below.
		/// </summary>
		public OpportunityDetailModelValueNodeGenerated()
		{
            
		}
		
		public OpportunityDetailModelValueNodeGenerated(OpportunityDetailModel value)
			: base(value)
		{
		}
	}
	#endregion
	#region Generated Collection
	[Serializable()]
	public abstract partial class OpportunityDetailModelCollectionGenerated : NodeBase<OpportunityDetailModel>
	{
	}
	#endregion
	#region Generated ValueNodeCollection
	[Serializable()]
	public abstract partial class OpportunityDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityDetailModelValueNode, OpportunityDetailModel>
	{
	}
	#endregion

}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	#region Model
    [Serializable()]
    public partial class OpportunityDetailModel : AlneDex.Mvc.Community.Tendering.Models.Generated.OpportunityDetailModelGenerated
    {
		#region  constructor
        /// <summary>
        /// Both arguments go to the base unchanged, so null stays null for the base to interpret.
        /// </summary>
        public OpportunityDetailModel(OpportunityDetailInitActionEnum? initAction, OpportunityDetailPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
		{
            
        }
		#endregion
    }
	#endregion
	#region ValueNode
    [Serializable()]
    public partial class OpportunityDetailModelValueNode : Generated.OpportunityDetailModelValueNodeGenerated
    {
        public OpportunityDetailModelValueNode() { }
        public OpportunityDetailModelValueNode(OpportunityDetailModel value) : base(value) { }
    }
	#endregion
	#region Collection
    [Serializable()]
    public partial class OpportunityDetailModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.OpportunityDetailModelCollectionGenerated
    {
		
    }
	#endregion
	#region ValueNodeCollection
    [Serializable()]
    public partial class OpportunityDetailModelValueNodeCollectionValueNode : Generated.OpportunityDetailModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// This is the only constructor, so instances start from the base's own default state.
        /// </summary>
        public OpportunityDetailModelValueNodeCollectionValueNode() { }
    }
	#endregion
	#region Validator
    [Serializable()]
    public partial class OpportunityDetailModelValidator : Generated.OpportunityDetailModelValidatorGenerated
    {
    }
	#endregion
}
