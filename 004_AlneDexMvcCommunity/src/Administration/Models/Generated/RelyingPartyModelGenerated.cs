/*
 * Holds a relying party's data as value nodes: two strings, a binary value and a Boolean, each
 * created and registered as a child in the constructor before a validator is attached. IsDirty
 * reports a change in any node or in the base, and Clone copies every node value and the inherited
 * Id into a new RelyingPartyModel, with an option to make it a new entity. The abstract validator,
 * value-node wrapper and collection bases below are completed by the concrete classes in
 * RelyingPartyModel.cs.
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
	public abstract class RelyingPartyModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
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
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _realm;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Realm
		{ 
			get
			{
				return _realm;
			}
			
			protected set
			{
				_realm = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode _certificate;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode Certificate
		{ 
			get
			{
				return _certificate;
			}
			
			protected set
			{
				_certificate = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _alternativeIssue;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AlternativeIssue
		{ 
			get
			{
				return _alternativeIssue;
			}
			
			protected set
			{
				_alternativeIssue = value;
			}
		}
		
		/// <summary>
		/// True when the base or any of the four nodes reports a change; all four must be non-null,
		/// as the constructor leaves them.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				return base.IsDirty || Name.IsDirty || Realm.IsDirty || Certificate.IsDirty || AlternativeIssue.IsDirty;
			}
		}
		
		public RelyingPartyModelGenerated()
		{
		
		
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);
		
			Realm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Realm);
		
			Certificate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode();
			AddChildNode(Certificate);
		
			AlternativeIssue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(AlternativeIssue);
		
			// Set last, once all nodes are registered; the instance is the concrete
			// RelyingPartyModelValidator.
			this.Validator = new RelyingPartyModelValidator() ;
		}
		
		
		/// <summary>
		/// Delegates with markAsNew false, so the returned object keeps the source's Id.
		/// </summary>
		public override object Clone()
		{
		    return this.Clone(false);
		}

		public virtual RelyingPartyModel Clone(bool markAsNew)
		{
			 var clone = new RelyingPartyModel();
			
			
			clone.Name.Value = this.Name.Value ;
		
			clone.Realm.Value = this.Realm.Value ;
		
			clone.Certificate.Value = this.Certificate.Value ;
		
			clone.AlternativeIssue.Value = this.AlternativeIssue.Value ;
		
			clone.Id.Value = this.Id.Value ;
		
		
		
		    // Only for a new entity: MarkNew is called and the copied Id is then overwritten by a
		    // generated one, so the copy's Id no longer matches the source.
		    if (markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
		    }
		
			
			return clone;
		}
	}
	
	[Serializable()]
	public abstract class RelyingPartyModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RelyingPartyModel>
	{
		/// <summary>
		/// Accepts every relying party model by returning true for any node.
		/// </summary>
		protected override bool OnValidate(RelyingPartyModel node)
		{
			var retValue = true;
			return retValue;
		}
	}

	[Serializable()]
	public abstract class RelyingPartyModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<RelyingPartyModel>
	{
		public RelyingPartyModelValueNodeGenerated()
		: base()
		{
		}

		/// <summary>
		/// Wraps an existing model as the value of the node, passed straight to the base.
		/// </summary>
		public RelyingPartyModelValueNodeGenerated(RelyingPartyModel value)
		: base(value)
		{
		}
	}
	
	[Serializable()]
	public abstract class RelyingPartyModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RelyingPartyModel>
	{
	}

	[Serializable()]
	public abstract class RelyingPartyModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<RelyingPartyModelValueNode, RelyingPartyModel>
	{
	}
	
}
