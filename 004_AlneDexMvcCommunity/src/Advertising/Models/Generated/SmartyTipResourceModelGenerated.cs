/*
 * Builds the tree-model base for a SmartyTip resource entity with four child value nodes: Title
 * and Type strings, an ActivationState node and the SmartyTipTipResourceId number. The constructor
 * creates each node, keeps it in a field, registers it with AddChildNode and then attaches a
 * validator. IsDirty and Clone both read those fields, so they rely on the constructor having run.
 * Clone copies node values into a fresh SmartyTipResourceModel and can mark the copy new with a
 * generated Id. The other abstract classes are the validator, value node and collection bases that
 * the concrete classes in SmartyTipResourceModel.cs complete.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcQueryHandler.Results;
using Fenlalio.CommonLibrary.MetaModels.Qs;
using Fenlalio.CommonLibrary.MetaModels.Qs.Advanced;
using Fenlalio.CommonLibrary.MVCXL.Modules;
using Fenlalio.CommonLibrary.MvcQueryHandler;
using Fenlalio.CommonLibrary.MvcQueryHandler.LookupFilters;
using Fenlalio.CommonLibrary.MvcQueryHandler.Settings;
using Fenlalio.CommonLibrary.MVCXL.Lookup;
using Fenlalio.CommonLibrary.Metadata.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeModelInterfaces;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// Abstract, and the concrete SmartyTipResourceModel adds no members, so everything the entity
    /// holds and does is defined here or in MVCEntityModelBase.
    /// </summary>
    [global::System.Serializable]
    public abstract class SmartyTipResourceModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// IsDirty reads this backing field directly, and the protected setter means only this
		/// class and its subclasses can replace the node.
		/// </summary>
		private StringValueNode _title;
		/// <summary>
		/// Gets the node.
		/// </summary>
		public virtual StringValueNode Title
		{
			get { return this._title; }
            protected set { this._title = value; }
		}

		private StringValueNode _type;
		/// <summary>
		/// Gets the node.
		/// </summary>
		public virtual StringValueNode Type
		{
			get { return this._type; }
            protected set { this._type = value; }
		}

		private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		/// <summary>
		/// Gets the node.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
		{
			get { return this._activationState; }
            protected set { this._activationState = value; }
		}

		/// <summary>
		/// Int64 node holding a separate resource id, distinct from the model's own Id; Clone
		/// copies both.
		/// </summary>
		private Int64ValueNode _smartyTipTipResourceId;
		/// <summary>
		/// Gets the node.
		/// </summary>
		public virtual Int64ValueNode SmartyTipTipResourceId
		{
			get { return this._smartyTipTipResourceId; }
            protected set { this._smartyTipTipResourceId = value; }

		}
		/// <summary>
		/// The model counts as changed when the base reports changes or any one of the four nodes
		/// does, and || stops at the first dirty one. Every node field must be non-null here; the
		/// constructor guarantees this unless a subclass replaces a node with null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
				_title.IsDirty
				|| 
				_type.IsDirty
				|| 
				_activationState.IsDirty
				|| 
				_smartyTipTipResourceId.IsDirty
				;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SmartyTipResourceModelGenerated" /> class.
		/// </summary>
		public SmartyTipResourceModelGenerated()
		{
			// Each node is assigned to its property before AddChildNode, so the instance kept in
			// the field is the same one registered in the tree, and IsDirty and Clone work on that
			// instance.
			this.Title = new StringValueNode();
			this.AddChildNode(this.Title);

			this.Type = new StringValueNode();
			this.AddChildNode(this.Type);

			this.ActivationState = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(this.ActivationState);

			this.SmartyTipTipResourceId = new Int64ValueNode();
			this.AddChildNode(this.SmartyTipTipResourceId);
			// The validator is set last, after all child nodes exist; its generated OnValidate
			// accepts every model.
			this.Validator = new SmartyTipResourceModelValidator();
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
		    // Returns a copy that keeps the source's Id, because markAsNew is false.
		    return this.Clone(false);
		}

		public virtual SmartyTipResourceModel Clone(bool markAsNew)
		{
		    // Creating the concrete type runs this class's constructor, so every node on the copy
		    // exists before its Value is assigned.
		    var n = new SmartyTipResourceModel();
				n.Title.Value = this.Title.Value;
				n.Type.Value = this.Type.Value;
				// Id comes from the base class and is copied like the other nodes; with markAsNew
				// it is overwritten below.
				n.Id.Value = this.Id.Value;
				n.ActivationState.Value = this.ActivationState.Value;
				n.SmartyTipTipResourceId.Value = this.SmartyTipTipResourceId.Value;
				// With markAsNew, a copy of a resource whose Id is 42 is marked new and its Id is
				// replaced by the result of GenerateRandomId, so it no longer carries 42.
				if(markAsNew)
					{
						n.MarkNew();
						n.Id = GenerateRandomId();
					}
				return n;
		}
	}

	/// <summary>
	/// SmartyTipResourceModelValidatorGenerated
	/// </summary>
	[global::System.Serializable]
    public abstract class SmartyTipResourceModelValidatorGenerated : NodeValidator<SmartyTipResourceModel>
	{
		/// <summary>
		/// On validate.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns></returns>
		protected override bool OnValidate(SmartyTipResourceModel node)
		{
			// No rule is checked, so this returns true for every node, including one whose Title
			// and Type are empty.
			bool result = true;
			
			return result;
			
		}
	}

	/// <summary>
	/// SmartyTipResourceModelValueNodeGenerated
	/// </summary>
	[global::System.Serializable]
    public abstract class SmartyTipResourceModelValueNodeGenerated : MVCEntityModelValueNodeBase<SmartyTipResourceModel>
	{
		/// <summary>
		/// The parameterless form goes straight to the base; the other constructor wraps an
		/// existing SmartyTipResourceModel.
		/// </summary>
		public SmartyTipResourceModelValueNodeGenerated()
            : base()
        {
        }

        public SmartyTipResourceModelValueNodeGenerated(SmartyTipResourceModel value)
            : base(value)
        {
        }
	}

	/// <summary>
	/// SmartyTipResourceModelCollectionGenerated
	/// </summary>
	[global::System.Serializable]
    public abstract class SmartyTipResourceModelCollectionGenerated : NodeBase<SmartyTipResourceModel>
	{
		/// <summary>
		/// SmartyTipResourceModelCollectionGenerated
		/// </summary>
		protected SmartyTipResourceModelCollectionGenerated()
		{
		}
	}

	/// <summary>
	/// SmartyTipResourceModelValueNodeCollectionValueNodeGenerated
	/// </summary>
	[global::System.Serializable]
    public abstract class SmartyTipResourceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SmartyTipResourceModelValueNode, SmartyTipResourceModel>
	{
		/// <summary>
		/// SmartyTipResourceModelValueNodeCollectionValueNodeGenerated
		/// </summary>
		protected SmartyTipResourceModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}


}
