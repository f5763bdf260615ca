/*
 * Defines the abstract base for a catalog entry model that holds two string value nodes, Name and
 * Label, alongside the Id inherited from MVCEntityModelBase. The constructor creates both nodes,
 * registers each as a child node and then attaches a PPCatalogModelValidator. IsDirty ORs the base
 * flag with each node's flag. Clone builds a concrete PPCatalogModel by copying values and can
 * optionally turn the copy into a new entity. Thin abstract wrappers give the model a value-node
 * form and two collection forms, which the concrete partial classes complete.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract partial class PPCatalogModelGenerated : MVCEntityModelBase
	{
	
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label
		{
			get
			{
				return _label;
			}
			protected set
			{
				_label = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Any value node added to this class must also be ORed in here, or edits to it
				// will not mark the model dirty.
				return base.IsDirty || _name.IsDirty || _label.IsDirty;
			}
		}

		public PPCatalogModelGenerated() : base()
		{
			
			
			// Creation and AddChildNode registration go in pairs, so the model's children match
			// its properties.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Label = new StringValueNode();
			this.AddChildNode(Label);
			
			Validator = new PPCatalogModelValidator();
		}
		
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Copies only the Name, Label and Id values into a fresh PPCatalogModel, so any other
		/// state keeps its defaults. With markAsNew true, the copy is marked new and its Id node is
		/// replaced by GenerateRandomId(), which discards the copied Id so the copy does not carry
		/// the source's identity.
		/// </summary>
		public virtual PPCatalogModel Clone(bool markAsNew)
		{
			var newNode = new PPCatalogModel();
			newNode.Name.Value = Name.Value;
			newNode.Label.Value = Label.Value;
		    newNode.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				newNode.MarkNew();
				newNode.Id = GenerateRandomId();
			}
			return newNode;
		}
	}
	
	[Serializable]
	public abstract partial class PPCatalogModelValidatorGenerated : NodeValidator<PPCatalogModel>
	{
		protected override bool OnValidate(PPCatalogModel node)
		{
			var result = true;
			
			return result;
		}
	}

	[Serializable]
	public abstract partial class PPCatalogModelValueNodeGenerated : MVCEntityModelValueNodeBase<PPCatalogModel>
	{
		
		public PPCatalogModelValueNodeGenerated()
		{
		}

		public PPCatalogModelValueNodeGenerated(PPCatalogModel value) :
			base(value)
		{
		}
	}

	[Serializable]
	public abstract partial class PPCatalogModelCollectionGenerated : NodeBase<PPCatalogModel>{ }

	[Serializable]
	public abstract partial class PPCatalogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PPCatalogModelValueNode, PPCatalogModel>{ }
}
