/*
 * Holds the abstract base layer for the invited-parties query parameters model: a model with one
 * string node, a validator that accepts every model, and value node and collection bases with
 * constructors only. The model constructor creates the node, registers it as a child and installs
 * the concrete validator. IsDirty combines the model's own flag with that node's flag. Same-named
 * concrete subclasses in the Models namespace close each class.
 */
using System;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Quanotec.Models;

namespace AlneDex.Mvc.Community.Quanotec.Models.Generated
{
	/// <summary>
	///  Generated main Model class GetInvitedPartiesQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryParametersModelGenerated : MVCModelBase
	{
		#region Private fields
	
		/// <summary>
		/// Backing field for RequestUniqueIdentifier. It is set in the constructor, so it is
		/// non-null unless a subclass replaces it through the protected setter.
		/// </summary>
		private StringValueNode _requestUniqueIdentifier;

		#endregion

		
		#region Public Properties

		public virtual StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}
			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}
		#endregion Public Properties

		#region NodeBase<> overrides
		
		/// <summary>
		/// IsDirty
		/// <summary>
		public override bool IsDirty
		{
			get		
			{	
				// Short-circuits: when the base reports dirty, the child node is not read. The
				// child must be non-null, or this getter throws.
				return
					base.IsDirty || _requestUniqueIdentifier.IsDirty;
			}
		}
		#endregion NodeBase<> overrides

        #region Constructors

        public GetInvitedPartiesQueryParametersModelGenerated()
        {
			// The node is assigned before AddChildNode, so the registered child is the same
			// instance that IsDirty later reads.
			RequestUniqueIdentifier = new StringValueNode();
			AddChildNode(RequestUniqueIdentifier);

            // The concrete validator inherits the OnValidate below, which returns true for any
            // model.
            Validator = new GetInvitedPartiesQueryParametersModelValidator();
        }

        #endregion Constructors
	}

	/// <summary>
	///  Generated Validator class GetInvitedPartiesQueryParametersModelValidator
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryParametersModelValidatorGenerated : NodeValidator<GetInvitedPartiesQueryParametersModel>
	{
		#region Methods

		/// <summary>
		/// The flag starts true and no check changes it, so any node passes, including one with an
		/// empty RequestUniqueIdentifier.
		/// </summary>
		protected override bool OnValidate(GetInvitedPartiesQueryParametersModel node)
		{
			bool valid = true;



     		return valid;
		}

		#endregion Methods
	}

	/// <summary>
	///  Generated ValueNode class GetInvitedPartiesQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetInvitedPartiesQueryParametersModel>
	{
		#region Constructors

		public GetInvitedPartiesQueryParametersModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Passes the wrapped model straight to the base constructor. The parameterless overload
		/// leaves the value to the base default.
		/// </summary>
		public GetInvitedPartiesQueryParametersModelValueNodeGenerated(GetInvitedPartiesQueryParametersModel value) : base(value) {}

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class GetInvitedPartiesQueryParametersModelCollection
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryParametersModelCollectionGenerated : NodeBase<GetInvitedPartiesQueryParametersModel>
	{
		#region Constructors

		/// <summary>
		/// Protected, so only the concrete collection subclass can be instantiated.
		/// </summary>
		protected GetInvitedPartiesQueryParametersModelCollectionGenerated() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetInvitedPartiesQueryParametersModelValueNode, GetInvitedPartiesQueryParametersModel>
	{
		#region Constructors

		protected GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }

		#endregion Constructors
	}

}
