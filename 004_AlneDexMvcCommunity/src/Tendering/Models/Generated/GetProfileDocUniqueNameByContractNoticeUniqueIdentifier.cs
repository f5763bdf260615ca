/*
 * Models a result row holding one string value node, together with a validator that accepts any
 * row, a value node typed on a single row, and two collection types. Each abstract class under
 * Generated is completed by an empty concrete class in the parent namespace. The abstract
 * constructor instantiates the concrete validator, so the two layers depend on each other.
 * Construction creates the node, registers it with AddChildNode and then sets Validator.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]		
    public abstract class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
		#region private attributes

		/// <summary>
		/// Set in the constructor and otherwise only through the protected setter; IsDirty
		/// dereferences it, so it must not be null.
		/// </summary>
		private StringValueNode _profileDocUniqueName;

		#endregion

		#region public properties

		public virtual StringValueNode ProfileDocUniqueName { get { return _profileDocUniqueName; } protected set { _profileDocUniqueName=value;}
		}
		/// <summary>
		/// Reports a change when the base or the single node is dirty; with neither changed the
		/// result is false.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _profileDocUniqueName.IsDirty; } }

		#endregion

		/// <summary>
		/// Creates the node and registers it before assigning Validator, so the validator is set on
		/// a model that already has its child.
		/// </summary>
		public GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelGenerated()
            : base()
        {
			
			ProfileDocUniqueName = new StringValueNode();
			AddChildNode(ProfileDocUniqueName);
			Validator = new GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValidator();
		}
		
    }

    [Serializable]		
    public abstract class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel>
    {
		/// <summary>
		/// Performs no checks and returns true regardless of node.
		/// </summary>
		protected override bool OnValidate(GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel node)
        {
			bool result = true;
			return result;
		}
    }
	

    [Serializable]
    public abstract class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel>
    {
		public GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeGenerated()
            : base()
        {
		}
		
		/// <summary>
		/// Forwards the row model to the base constructor without change; the parameterless
		/// overload relies on the base defaults.
		/// </summary>
		public GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public abstract class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel>
    {
	}

	/// <summary>
	/// Collection value node whose type arguments pair this file's single-row value node with its
	/// row model.
	/// </summary>
	[Serializable]
	public abstract class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNode, GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel>
    {
    }
    
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    /// <summary>
    /// Concrete row model; the abstract bases above use it as their type argument, and it adds no
    /// members.
    /// </summary>
    [Serializable]
    public class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel:GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelGenerated{}

    [Serializable]
    public class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValidator:GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValidatorGenerated{}

    [Serializable]
    public class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNode:GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
		/// <summary>
		/// Constructors are redeclared because they are not inherited, so both overloads stay
		/// available on the concrete type.
		/// </summary>
		public GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNode()
            : base()
        {
		}
		
		public GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNode(GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelCollection:GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelCollectionGenerated{}

    [Serializable]
    public class GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode:GetProfileDocUniqueNameByContractNoticeUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated{}
}
