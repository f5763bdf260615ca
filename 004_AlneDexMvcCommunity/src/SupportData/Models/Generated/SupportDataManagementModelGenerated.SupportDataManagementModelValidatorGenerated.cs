/*
 * Declares the abstract tree-model types for SupportDataManagementModel: a validator, a value node
 * that wraps one model, a plain tree collection and a value-node collection. Each must be
 * subclassed before use, and only the validator adds any code of its own, by overriding
 * OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ModelsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.MetaModelProvider;
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Generated validator. To make changes modify the SupportDataManagementModelValidator.
	/// </summary>
	[Serializable]
	public abstract class SupportDataManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<SupportDataManagementModel>
	{
		/// <summary>
		/// No checks are made, so every node passes validation.
		/// </summary>
		protected override bool OnValidate(SupportDataManagementModel node)
		{
			bool retVal = true;
			return retVal;
		}
	}

	/// <summary>
	/// Holds a SupportDataManagementModel as a value; either constructor can be used.
	/// </summary>
	[Serializable]
	public abstract class SupportDataManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<SupportDataManagementModel>
	{		
		/// <summary>
		/// The parameterless form leaves the wrapped value to the base class to set up.
		/// </summary>
		public SupportDataManagementModelValueNodeGenerated(): base()
		{
		}
		
		/// <summary>
		/// The given model is handed unchanged to the base constructor.
		/// </summary>
		public SupportDataManagementModelValueNodeGenerated(SupportDataManagementModel value): base(value)
		{
		}
	}

    
	/// <summary>
	/// Holds models directly as tree children, with no value-node wrapper around each.
	/// </summary>
	[Serializable]
	public abstract class SupportDataManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagementModel>
	{	}

	/// <summary>
	/// Holds wrapped value nodes, and its second type argument ties each node to
	/// SupportDataManagementModel.
	/// </summary>
	[Serializable]
	public abstract class SupportDataManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<SupportDataManagementModelValueNode, SupportDataManagementModel>
	{	}
    
}
