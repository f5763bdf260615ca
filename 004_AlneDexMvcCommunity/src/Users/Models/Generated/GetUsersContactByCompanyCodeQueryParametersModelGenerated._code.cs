/*
 * Builds the abstract layers for a query-parameter model holding a single Code string: the node, a
 * validator, a value-node wrapper and two collection bases. The constructor creates the Code node,
 * registers it with AddChildNode and then installs the validator. IsDirty combines the base flag
 * with that one child. The remaining classes only bind the concrete parameter type into generic
 * bases.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	#region Node

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryParametersModelGenerated : MVCModelBase
	{
		#region Children
		
		/// <summary>
		/// Code
		/// </summary>
		private StringValueNode _code;
		/// <summary>
		/// IsDirty reads the _code field rather than this getter, so an override returning another
		/// node would not affect dirtiness.
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			// Assigning here skips AddChildNode, so only the node created in the constructor is
			// registered as a child.
			protected set
			{
				_code = value;
			}
		}
		#endregion
		
		/// <summary>
		/// IsDirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True when either the base reports changes or the Code value node does, for
				// example after Code alone is edited.
				return base.IsDirty || _code.IsDirty;
			}
		}

		/// <summary>
		/// GetUsersContactByCompanyCodeQueryParametersModelGenerated
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModelGenerated() : base()
		{
			#region Initialize Children

			// Runs through the virtual setter, so a subclass override executes during base
			// construction.
			Code = new StringValueNode();
			this.AddChildNode(Code);

			#endregion

			// Set after Code is registered; the concrete validator class adds nothing to the
			// generated one.
			Validator = new GetUsersContactByCompanyCodeQueryParametersModelValidator();
		}
	}
	#endregion

	#region Validator

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelValidatorGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator<GetUsersContactByCompanyCodeQueryParametersModel>
	{
		/// <summary>
		/// Accepts every parameter set, including one whose Code was never filled.
		/// </summary>
		protected override bool OnValidate(GetUsersContactByCompanyCodeQueryParametersModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	#endregion

	#region ValueNode

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersContactByCompanyCodeQueryParametersModel>
	{
		public GetUsersContactByCompanyCodeQueryParametersModelValueNodeGenerated() : base() {}
		
		/// <summary>
		/// Wraps an already built parameter model through the base constructor.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModelValueNodeGenerated(GetUsersContactByCompanyCodeQueryParametersModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelCollectionGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract partial class GetUsersContactByCompanyCodeQueryParametersModelCollectionGenerated : NodeBase<GetUsersContactByCompanyCodeQueryParametersModel>
	{
    }
	#endregion
	
    #region ValueNodeCollection

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersContactByCompanyCodeQueryParametersModelValueNode, GetUsersContactByCompanyCodeQueryParametersModel>
	{
    }
	#endregion
}
