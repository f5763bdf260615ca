using System;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{	
	#region ProcedureProfileCatalogEditTeamModelValidatorGenerated 

	/// <summary>
	/// Validator For Model: ProcedureProfileCatalogEditTeamModel
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogEditTeamModelValidatorGenerated : NodeValidator<ProcedureProfileCatalogEditTeamModel> 
	{
		/// <summary>
		/// Validation Method
		/// </summary>
		/// <param name="node">Current node being validated(Node)</param>
		/// <returns></returns>
		protected override bool OnValidate(ProcedureProfileCatalogEditTeamModel node)
		{
			// The generated hook adds no rules of its own and always returns true. Model-specific
			// checks go in the derived validator's Validate override, which calls the base first.
			bool result = true;
					
			// Returning false here would fail every edit-team model before the derived checks run,
			// so keep this neutral.
			return result;
		}		
	}
	
		
	#endregion






		
	#region ProcedureProfileCatalogEditTeamModelValueNodeGenerated

	/// <summary>
	/// ValueNode For Model: <see cref="ProcedureProfileCatalogEditTeamModel" />
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogEditTeamModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileCatalogEditTeamModel>
	{				
		/// <summary>
		/// Default constructor
		/// </summary>
		public ProcedureProfileCatalogEditTeamModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor with model
		/// </summary>
		/// <param name="value">model</param>
		public ProcedureProfileCatalogEditTeamModelValueNodeGenerated(ProcedureProfileCatalogEditTeamModel value) : base(value)
		{
		}		
	}
		
	#endregion

	#region ProcedureProfileCatalogEditTeamModelCollectionGenerated


	/// <summary>
	/// Collection object For model: <see cref="ProcedureProfileCatalogEditTeamModel" />
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogEditTeamModelCollectionGenerated : NodeBase<ProcedureProfileCatalogEditTeamModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ProcedureProfileCatalogEditTeamModelCollectionGenerated() : base()
		{
		}

	}
		
	#endregion

	#region ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNodeGenerated
		
	/// <summary>
	/// ValueNode collection
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileCatalogEditTeamModelValueNode, ProcedureProfileCatalogEditTeamModel>
	{
	    /// <summary>
		/// Default constructor
		/// </summary>
		protected ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
		
	}
		
	#endregion
}
