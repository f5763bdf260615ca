/*
 * Represents one categories-groups search result as a tree node with three children: a 64-bit Id,
 * a Name string and a State. The constructor creates the three children, adds each one to the node
 * and attaches a validator. IsDirty reports true when the base or any child has changes. The
 * remaining classes wrap the model in a value node and in collections; the management model's
 * MatchingResult is one of those collections.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Configuration.Infrastructure;
	using System;
	using System.Web;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.Common.Helper;
	using Fenlalio.CommonLibrary.Common.Log;
	using AlneDex.Mvc.Community.Categories.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
	using Fenlalio.Translator.Mvc.Translator.Models;
	using Fenlalio.Receiver.Mvc.ValueNodes;
	
	
    [Serializable]
    public abstract partial class CategoriesGroupsSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {    
		#region prop's definition
		
		        /// <summary>
		        /// The constructor sets all three child fields, and their setters are protected.
		        /// </summary>
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get
			{
				return _id;
			}
           protected set
			{
				_id = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return _name;
			}
           protected set
			{
				_name = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
		{
			get
			{
				return _state;
			}
           protected set
			{
				_state = value;
			}
		}

	/// <summary>
	/// Checks in the order base, Id, Name, State and stops at the first dirty one. Each child is
	/// read directly, so all three must be set.
	/// </summary>
	public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this
					._id.IsDirty|| this
					._name.IsDirty|| this
					._state.IsDirty;
			}
		}
		#endregion

        /// <summary>
        /// Follows the same pattern as the other models: it creates each child, adds it, and
        /// attaches the validator after the last child.
        /// </summary>
        public CategoriesGroupsSearchQueryResultSetModelGenerated()
		{
			this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.Id);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(this.State);
			Validator = new CategoriesGroupsSearchQueryResultSetModelValidator();
		}
	}

	#region Node's Validator
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryResultSetModelValidatorGenerated : NodeValidator<CategoriesGroupsSearchQueryResultSetModel>
	{
		/// <summary>
		/// Performs no checks, so every result node passes this level of validation.
		/// </summary>
		protected  override bool OnValidate(CategoriesGroupsSearchQueryResultSetModel node)
		{
			Boolean retVal = true;
			return retVal;
		}
	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryResultSetModelValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CategoriesGroupsSearchQueryResultSetModel>
	{
		public CategoriesGroupsSearchQueryResultSetModelValueNodeGenerated() :
			base() { }

		/// <summary>
		/// Wraps one result model in a value node, the element type of the collection used for
		/// MatchingResult.
		/// </summary>
		public CategoriesGroupsSearchQueryResultSetModelValueNodeGenerated(CategoriesGroupsSearchQueryResultSetModel value) :
			base(value) { }
	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryResultSetModelCollectionGenerated :
		Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategoriesGroupsSearchQueryResultSetModel>
	{

	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CategoriesGroupsSearchQueryResultSetModelValueNode, CategoriesGroupsSearchQueryResultSetModel>
	{
	}
	#endregion
}
