/*
 * Provides the validator, value-node wrapper and collection types for
 * InvitationConfigurationEditModel, each as an abstract base in the Generated namespace paired
 * with a concrete subclass in the models namespace. The validator reports every model as valid,
 * the value node wraps a single model instance, and the concrete model only forwards its initial
 * action and perspective to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Models;


using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region InvitationConfigurationEditModel
	
	[Serializable]
	public abstract class InvitationConfigurationEditModelValidatorGenerated : NodeValidator<InvitationConfigurationEditModel> 
	{
		/// <summary>
		/// Performs no checks: isValid starts true and nothing changes it, so every node passes,
		/// including one with empty or unset values.
		/// </summary>
		protected override bool OnValidate(InvitationConfigurationEditModel node)
        {
			bool isValid = true;

            return isValid;

        }
	}

	[Serializable]
	public abstract class InvitationConfigurationEditModelValueNodeGenerated : MVCModelValueNodeBase<InvitationConfigurationEditModel>
	{
		#region Constructors
        /// <summary>
        /// The parameterless form starts the base without a model; use the overload below to wrap
        /// an existing instance.
        /// </summary>
        public InvitationConfigurationEditModelValueNodeGenerated() : base()
        {
        }

		public InvitationConfigurationEditModelValueNodeGenerated(InvitationConfigurationEditModel value) : base(value)
		{
		}

        #endregion Constructors
	}

	[Serializable]
	public abstract class InvitationConfigurationEditModelCollectionGenerated : NodeBase<InvitationConfigurationEditModel>
		{
	}

	[Serializable]
	public abstract class InvitationConfigurationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InvitationConfigurationEditModelValueNode, InvitationConfigurationEditModel>
		{
	}

	#endregion	
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region InvitationConfigurationEditModel
	
	[Serializable]
	public class InvitationConfigurationEditModel : Generated.InvitationConfigurationEditModelGenerated
	{
	    #region Constructors
	
	    /// <summary>
	    /// Both arguments are nullable and passed on unchanged, so a null initial action or
	    /// perspective is left for the base to resolve.
	    /// </summary>
	    public InvitationConfigurationEditModel(InvitationConfigurationEditInitActionEnum? initAction, InvitationConfigurationEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	
	    #endregion	
	}

	[Serializable]
	public class InvitationConfigurationEditModelValueNode : Generated.InvitationConfigurationEditModelValueNodeGenerated
	{
		#region Constructors
        public InvitationConfigurationEditModelValueNode() : base()
        {
        }

		public InvitationConfigurationEditModelValueNode(InvitationConfigurationEditModel value) :base(value)
		{
		}

		#endregion Constructors			
	}

	[Serializable]
	public class InvitationConfigurationEditModelCollection : Generated.InvitationConfigurationEditModelCollectionGenerated	{}

	[Serializable]
	public class InvitationConfigurationEditModelValueNodeCollectionValueNode : Generated.InvitationConfigurationEditModelValueNodeCollectionValueNodeGenerated	{}

	[Serializable]
	public class InvitationConfigurationEditModelValidator : Generated.InvitationConfigurationEditModelValidatorGenerated
	{
		#region Constructors
		/// <summary>
		/// Adds nothing to the generated validator, so validation still succeeds for every model.
		/// </summary>
		public InvitationConfigurationEditModelValidator()
		{
		}
		#endregion
	}

	#endregion
}
