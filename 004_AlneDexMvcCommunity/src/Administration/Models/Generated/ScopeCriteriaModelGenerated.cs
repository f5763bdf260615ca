/*
 * Holds a scope criteria's data as value nodes: three strings and one ScopeCriteriaTypeValueNode,
 * each created and registered as a child in the constructor, which then sets the validator.
 * IsDirty combines the base flag with the flag of each node, and Clone copies node values and the
 * inherited Id into a new ScopeCriteriaModel, optionally as a new entity. ScopeCriteriaModel.cs
 * extends the concrete model with service calls that save and delete it.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA.ServiceContracts;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable()]
	public abstract class ScopeCriteriaModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
		{ 
			get
			{
				return _code;
			}
			
			protected set
			{
				_code = value;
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
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _horizontalLanguageCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode HorizontalLanguageCode
		{ 
			get
			{
				return _horizontalLanguageCode;
			}
			
			protected set
			{
				_horizontalLanguageCode = value;
			}
		}
		
		/// <summary>
		/// Unlike the other fields, this one uses a ScopeCriteriaTypeValueNode rather than a
		/// common-library node; Clone and IsDirty treat it the same way.
		/// </summary>
		private ScopeCriteriaTypeValueNode _scopeCriteriaType;
		public virtual ScopeCriteriaTypeValueNode ScopeCriteriaType
		{ 
			get
			{
				return _scopeCriteriaType;
			}
			
			protected set
			{
				_scopeCriteriaType = value;
			}
		}
		
		/// <summary>
		/// Short-circuit OR over the base and the four nodes; a single edited field is enough to
		/// mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				return base.IsDirty || Code.IsDirty || Name.IsDirty || HorizontalLanguageCode.IsDirty || ScopeCriteriaType.IsDirty;
			}
		}
		
		public ScopeCriteriaModelGenerated()
		{
		
		
			Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Code);
		
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);
		
			HorizontalLanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(HorizontalLanguageCode);
		
			// Registered like the string nodes, so it also takes part in the model's child nodes.
			ScopeCriteriaType = new ScopeCriteriaTypeValueNode();
			AddChildNode(ScopeCriteriaType);
		
			this.Validator = new ScopeCriteriaModelValidator() ;
		}
		
		
		public override object Clone()
		{
		    return this.Clone(false);
		}

		/// <summary>
		/// The new copy is made through ScopeCriteriaModel's constructor, so it has its own nodes
		/// and validator; the Value of each node is copied, not the node itself. Clone(true) then
		/// marks the copy new and swaps in a generated Id.
		/// </summary>
		public virtual ScopeCriteriaModel Clone(bool markAsNew)
		{
			 var clone = new ScopeCriteriaModel();
			
			
			clone.Code.Value = this.Code.Value ;
		
			clone.Name.Value = this.Name.Value ;
		
			clone.HorizontalLanguageCode.Value = this.HorizontalLanguageCode.Value ;
		
			clone.ScopeCriteriaType.Value = this.ScopeCriteriaType.Value ;
		
			clone.Id.Value = this.Id.Value ;
		
		
		
		    if (markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
		    }
		
			
			return clone;
		}
	}
	
	[Serializable()]
	public abstract class ScopeCriteriaModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ScopeCriteriaModel>
	{
		/// <summary>
		/// Returns true for every node, so no scope criteria model is rejected here.
		/// </summary>
		protected override bool OnValidate(ScopeCriteriaModel node)
		{
			var retValue = true;
			return retValue;
		}
	}

	[Serializable()]
	public abstract class ScopeCriteriaModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ScopeCriteriaModel>
	{
		public ScopeCriteriaModelValueNodeGenerated()
		: base()
		{
		}

		public ScopeCriteriaModelValueNodeGenerated(ScopeCriteriaModel value)
		: base(value)
		{
		}
	}
	
	[Serializable()]
	public abstract class ScopeCriteriaModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModel>
	{
	}

	[Serializable()]
	public abstract class ScopeCriteriaModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ScopeCriteriaModelValueNode, ScopeCriteriaModel>
	{
	}
	
}
