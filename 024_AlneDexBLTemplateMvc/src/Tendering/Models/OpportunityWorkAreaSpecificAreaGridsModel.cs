/*
 * Declares the concrete, serializable OpportunityWorkAreaSpecificAreaGridsModel types, each a thin
 * subclass of a generated abstract base. The model's constructor passes its optional init action
 * and perspective straight to its generated base. The value node, collections and validator add
 * nothing beyond constructors.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
	/// <summary>
	/// Both arguments are nullable and are forwarded unchanged to the generated base.
	/// </summary>
	[Serializable()]
	public class OpportunityWorkAreaSpecificAreaGridsModel : OpportunityWorkAreaSpecificAreaGridsModelGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public OpportunityWorkAreaSpecificAreaGridsModel(OpportunityWorkAreaSpecificAreaGridsInitActionEnum? initAction, OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum? initPerspective) 
			:base(initAction, initPerspective)
		{
		}
	}
	
	/// <summary>
	/// The wrapper constructors forward to the generated base, with or without a model.
	/// </summary>
	[Serializable()]
	public class OpportunityWorkAreaSpecificAreaGridsModelValueNode :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated
	{
		public OpportunityWorkAreaSpecificAreaGridsModelValueNode()
		: base()
		{
		}
		
		public OpportunityWorkAreaSpecificAreaGridsModelValueNode(OpportunityWorkAreaSpecificAreaGridsModel value)
		: base(value)
		{
		}
	}
	
	/// <summary>
	/// Adds only a parameterless constructor to the generated node collection.
	/// </summary>
	[Serializable()]
	public class OpportunityWorkAreaSpecificAreaGridsModelCollection :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityWorkAreaSpecificAreaGridsModelCollectionGenerated
	{
		public OpportunityWorkAreaSpecificAreaGridsModelCollection()
		{
		}
	}
	
	[Serializable()]
	public class OpportunityWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNode :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated
	{
		public OpportunityWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNode()
		{
		}
	}
	
	/// <summary>
	/// Validation comes from the generated OnValidate, which accepts every node.
	/// </summary>
	[Serializable()]
	public class OpportunityWorkAreaSpecificAreaGridsModelValidator :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityWorkAreaSpecificAreaGridsModelValidatorGenerated
	{
		public OpportunityWorkAreaSpecificAreaGridsModelValidator()
		{
		}
	}
}
