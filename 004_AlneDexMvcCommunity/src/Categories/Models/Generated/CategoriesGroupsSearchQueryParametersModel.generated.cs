/*
 * Describes the parameters of a categories-groups search as a tree node with five children: a Name
 * string, a State, StartIdx and EndIdx held as 64-bit integers, and an enum order parameter. The
 * constructor creates each child, adds it to the node and then sets the validator. The IsDirty
 * getter combines the base flag with the flag of every child. The other classes bind the model to
 * the library's validator, value-node and collection bases and add no behaviour of their own.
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
    public abstract partial class CategoriesGroupsSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {    
		#region prop's definition
		
		        /// <summary>
		        /// The constructor sets all five child fields. They can be replaced only through
		        /// protected setters, which do not add the new child to the node.
		        /// </summary>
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
		        /// StartIdx and EndIdx are Int64 nodes. Values copied into the management model's
		        /// Int32 StartIndex or EndIndex need a narrowing conversion.
		        /// </summary>
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}
           protected set
			{
				_startIdx = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}
           protected set
			{
				_endIdx = value;
			}
		}
		
		        /// <summary>
		        /// The order is held as an enum value node that can be compared with == or !=
		        /// against a member-name string.
		        /// </summary>
		        private AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchOrderParamValueNode _orderParam;
		
		public virtual AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}
           protected set
			{
				_orderParam = value;
			}
		}

	/// <summary>
	/// Reads every child's IsDirty, so all five children must be non-null. The constructor assigns
	/// them before this getter can run.
	/// </summary>
	public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this
					._name.IsDirty|| this
					._state.IsDirty|| this
					._startIdx.IsDirty|| this
					._endIdx.IsDirty|| this
					._orderParam.IsDirty;
			}
		}
		#endregion

        /// <summary>
        /// Children are created and added in declaration order, and the validator is attached last.
        /// </summary>
        public CategoriesGroupsSearchQueryParametersModelGenerated()
		{
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);

			this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(this.State);

			this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.StartIdx);

			this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.EndIdx);

			// A new order node holds no value, so it compares equal to a null or blank string
			// until one is set.
			this.OrderParam = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchOrderParamValueNode();
			this.AddChildNode(this.OrderParam);

			Validator = new CategoriesGroupsSearchQueryParametersModelValidator();
		}
	}

	#region Node's Validator
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryParametersModelValidatorGenerated : NodeValidator<CategoriesGroupsSearchQueryParametersModel>
	{
		/// <summary>
		/// Returns true without examining the node.
		/// </summary>
		protected  override bool OnValidate(CategoriesGroupsSearchQueryParametersModel node)
		{
			Boolean retVal = true;
			return retVal;
		}
	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryParametersModelValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CategoriesGroupsSearchQueryParametersModel>
	{
		public CategoriesGroupsSearchQueryParametersModelValueNodeGenerated() :
			base() { }

		/// <summary>
		/// Wraps the given parameters model in a value node, as the management model's
		/// SearchCriteria does.
		/// </summary>
		public CategoriesGroupsSearchQueryParametersModelValueNodeGenerated(CategoriesGroupsSearchQueryParametersModel value) :
			base(value) { }
	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryParametersModelCollectionGenerated :
		Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategoriesGroupsSearchQueryParametersModel>
	{

	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CategoriesGroupsSearchQueryParametersModelValueNode, CategoriesGroupsSearchQueryParametersModel>
	{
	}
	#endregion
}
