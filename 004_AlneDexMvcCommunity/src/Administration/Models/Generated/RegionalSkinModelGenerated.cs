/*
 * Holds the data of a regional skin as a tree of value nodes: two Int64 nodes and three string
 * nodes, each created and registered as a child in the constructor, which then attaches a
 * validator. IsDirty folds the base flag together with every node's flag, and Clone copies node
 * values plus the inherited Id into a fresh concrete model, optionally turning it into a new
 * entity. The other abstract classes here give the validator, a value-node wrapper and two
 * collection bases, all finished by the empty concrete classes in RegionalSkinModel.cs.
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
	public abstract class RegionalSkinModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _skinId;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SkinId
		{ 
			get
			{
				return _skinId;
			}
			
			protected set
			{
				_skinId = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode
		{ 
			get
			{
				return _countryCode;
			}
			
			protected set
			{
				_countryCode = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryVersion;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryVersion
		{ 
			get
			{
				return _countryVersion;
			}
			
			protected set
			{
				_countryVersion = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryNorm;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryNorm
		{ 
			get
			{
				return _countryNorm;
			}
			
			protected set
			{
				_countryNorm = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _marketId;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MarketId
		{ 
			get
			{
				return _marketId;
			}
			
			protected set
			{
				_marketId = value;
			}
		}
		
		/// <summary>
		/// Short-circuit OR: any one changed field makes the whole model dirty. Each node is read
		/// without a null check, so the getter relies on the constructor having set all five.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				return base.IsDirty || SkinId.IsDirty || CountryCode.IsDirty || CountryVersion.IsDirty || CountryNorm.IsDirty || MarketId.IsDirty;
			}
		}
		
		public RegionalSkinModelGenerated()
		{
		
		
			// Every node is assigned to its property and then handed to AddChildNode, so it is
			// both reachable by name and part of the model's child nodes.
			SkinId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(SkinId);
		
			CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CountryCode);
		
			CountryVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CountryVersion);
		
			CountryNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CountryNorm);
		
			MarketId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(MarketId);
		
			this.Validator = new RegionalSkinModelValidator() ;
		}
		
		
		public override object Clone()
		{
		    return this.Clone(false);
		}

		/// <summary>
		/// The copy comes from RegionalSkinModel's constructor, so it owns fresh nodes and its own
		/// validator; only the Value of each node is carried over. For a source with Id value 42,
		/// Clone(false) keeps 42, while Clone(true) marks the copy new and overwrites its Id with a
		/// generated one.
		/// </summary>
		public virtual RegionalSkinModel Clone(bool markAsNew)
		{
			 var clone = new RegionalSkinModel();
			
			
			clone.SkinId.Value = this.SkinId.Value ;
		
			clone.Id.Value = this.Id.Value ;
		
			clone.CountryCode.Value = this.CountryCode.Value ;
		
			clone.CountryVersion.Value = this.CountryVersion.Value ;
		
			clone.CountryNorm.Value = this.CountryNorm.Value ;
		
			clone.MarketId.Value = this.MarketId.Value ;
		
		
		
		    if (markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
		    }
		
			
			return clone;
		}
	}
	
	[Serializable()]
	public abstract class RegionalSkinModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RegionalSkinModel>
	{
		/// <summary>
		/// Returns true for any node, so this validator accepts every regional skin model.
		/// </summary>
		protected override bool OnValidate(RegionalSkinModel node)
		{
			var retValue = true;
			return retValue;
		}
	}

	[Serializable()]
	public abstract class RegionalSkinModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<RegionalSkinModel>
	{
		public RegionalSkinModelValueNodeGenerated()
		: base()
		{
		}

		public RegionalSkinModelValueNodeGenerated(RegionalSkinModel value)
		: base(value)
		{
		}
	}
	
	[Serializable()]
	public abstract class RegionalSkinModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RegionalSkinModel>
	{
	}

	[Serializable()]
	public abstract class RegionalSkinModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<RegionalSkinModelValueNode, RegionalSkinModel>
	{
	}
	
}
