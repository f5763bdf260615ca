/*
 * Holds the editable state of a unit-of-measurement pack as eight typed value nodes on
 * MVCEntityModelBase, and exposes it through ISupportDataModel. The constructor creates each node,
 * registers it as a child and attaches a UnitOfMeasurementPackModelValidator, so none of the eight
 * properties is null after construction. IsDirty reports a change when the base or any of the
 * eight nodes is dirty. Clone(bool) builds a fresh instance and copies each node's Value into it.
 * The parameterless Clone and its interface form call it with false, while the interface
 * Clone(bool) passes its flag through.
 */
#region Generated code
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.json;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Fault;
using Fenlalio.CommonLibrary.SOA.FilteredAndSortedQuery;
using Fenlalio.CommonLibrary.SOA.PagedQuery;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	///  Base class for UnitOfMeasurementPackModel.
	/// </summary>
	[Serializable]
	public abstract class UnitOfMeasurementPackModelGenerated : MVCEntityModelBase, ISupportDataModel
	{
		/// <summary>
		/// Each field is assigned once in the constructor; IsDirty dereferences all eight, so none
		/// may be set to null through the protected setters.
		/// </summary>
		private BaseStateValueNode _activationState;
		private MultiLanguageStringValueNode _description;
		private SupportDataAccessTypeValueNode _accessType;
		private SupportDataTypeValueNode _type;
		private StringValueNode _ownerPortalCode;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _defaultLanguage;
		
		/// <summary>
		/// The setters are protected, so outside code changes data through each node's Value rather
		/// than by swapping nodes.
		/// </summary>
		public virtual BaseStateValueNode ActivationState
		{
			get
			{ return _activationState; } 
			protected set
			{ _activationState = value; }
		}
		public virtual MultiLanguageStringValueNode Description
		{
			get
			{ return _description; } 
			protected set
			{ _description = value; }
		}
		public virtual SupportDataAccessTypeValueNode AccessType
		{
			get
			{ return _accessType; } 
			protected set
			{ _accessType = value; }
		}
		public virtual SupportDataTypeValueNode Type
		{
			get
			{ return _type; } 
			protected set
			{ _type = value; }
		}
		public virtual StringValueNode OwnerPortalCode
		{
			get
			{ return _ownerPortalCode; } 
			protected set
			{ _ownerPortalCode = value; }
		}
		public virtual StringValueNode OwnerCompanyCode
		{
			get
			{ return _ownerCompanyCode; } 
			protected set
			{ _ownerCompanyCode = value; }
		}
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{ return _uniqueIdentifier; } 
			protected set
			{ _uniqueIdentifier = value; }
		}
		public virtual StringValueNode DefaultLanguage
		{
			get
			{ return _defaultLanguage; } 
			protected set
			{ _defaultLanguage = value; }
		}

		public override bool IsDirty
		{
			// Short-circuit OR stops at the first dirty part; for example, if only Type changed,
			// base and the three nodes before it are read as clean, Type returns true and the last
			// four are never read.
			get { return base.IsDirty || _activationState.IsDirty || _description.IsDirty || _accessType.IsDirty || _type.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty; }
		}

		/// <summary>
		/// Each node is assigned before AddChildNode so the registered child and the field refer to
		/// the same instance.
		/// </summary>
		public UnitOfMeasurementPackModelGenerated()
		{
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			Description = new MultiLanguageStringValueNode();
			AddChildNode(Description);
			AccessType = new SupportDataAccessTypeValueNode();
			AddChildNode(AccessType);
			Type = new SupportDataTypeValueNode();
			AddChildNode(Type);
			OwnerPortalCode = new StringValueNode();
			AddChildNode(OwnerPortalCode);
			OwnerCompanyCode = new StringValueNode();
			AddChildNode(OwnerCompanyCode);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			// Set after all nodes exist, so the validator is attached to a fully built model.
			Validator = new UnitOfMeasurementPackModelValidator();
		}

		/// <summary>
		/// Create a new instance of UnitOfMeasurementPackModel and make a deep copy from this instance.
		/// </summary>
		/// <param name="markAsNew">markAsNew property of the cloned object will have this value.</param>
		public virtual UnitOfMeasurementPackModel Clone(bool markAsNew)
		{
			// The clone's constructor builds its own nodes; only their Value is assigned below, so
			// no node is shared with the source.
			UnitOfMeasurementPackModel clone = new UnitOfMeasurementPackModel();

			// The copied Id is kept when markAsNew is false and overwritten below when it is true.
			clone.Id.Value = Id.Value;
			clone.ActivationState.Value = ActivationState.Value;
			clone.Description.Value = Description.Value;
			clone.AccessType.Value = AccessType.Value;
			clone.Type.Value = Type.Value;
			clone.OwnerPortalCode.Value = OwnerPortalCode.Value;
			clone.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
			clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.DefaultLanguage.Value = DefaultLanguage.Value;
			if (markAsNew)
			{
				clone.MarkNew();
				// Replaces the copied Id with a random one, so a clone marked new does not carry
				// the source's Id.
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return clone;
		}

		//Explicit implementation of ISupportDataModel.Clone(bool)
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}

		public override object Clone()
		{
			// Passes false, so the copy keeps the source's Id and is not marked new.
			return this.Clone(false);
		}

		//Explicit implementation of ISupportDataModel.Clone()
		ISupportDataModel ISupportDataModel.Clone()
		{
			// The cast is needed because Clone() returns object.
			return (ISupportDataModel)this.Clone();
		}

	}
}
#endregion
