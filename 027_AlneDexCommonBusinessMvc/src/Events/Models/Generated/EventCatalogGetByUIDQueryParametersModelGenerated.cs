using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// The <see cref="EventCatalogGetByUIDQueryParametersModel"/> type.
	/// </summary>
	[Serializable()]
	public abstract class EventCatalogGetByUIDQueryParametersModelGenerated : MVCModelBase
	{
		#region Nodes
		
		private StringValueNode _uID;
		private BooleanValueNode _getAuditFields;

		/// <summary>
		/// Gets/protected sets the <see cref="EventCatalogGetByUIDQueryParametersModel.UID"/> node, subtype <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.
		/// </summary>
		public virtual StringValueNode UID 
		{
			get { return _uID; }
			protected set 
			{
				_uID = value;
			}
		}
		
		/// <summary>
		/// Gets/protected sets the <see cref="EventCatalogGetByUIDQueryParametersModel.GetAuditFields"/> node, subtype <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode"/>.
		/// </summary>
		public virtual BooleanValueNode GetAuditFields 
		{
			get { return _getAuditFields; }
			protected set 
			{
				_getAuditFields = value;
			}
		}
		

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// Overrides <see cref="NodeBase{C}.IsDirty"/>.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// Dirty if the model itself, UID or GetAuditFields has changed.
				return base.IsDirty
						||
						this._uID.IsDirty
						||
						this._getAuditFields.IsDirty;
			}
		}

		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EventCatalogGetByUIDQueryParametersModelGenerated"/> class and adds its child nodes, based 
		/// on the definition of <see cref="AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogGetByUIDQueryParametersDataContract">EventCatalogGetByUIDQueryParametersDataContract</see>. 
		/// </summary>
		public EventCatalogGetByUIDQueryParametersModelGenerated()
		{
			// Both nodes are registered as children so that the tree tracks, binds and validates
			// them.
			this.UID = new StringValueNode();
			this.AddChildNode(this.UID);
			this.GetAuditFields = new BooleanValueNode();
			this.AddChildNode(this.GetAuditFields);
			// The validator is assigned after the child nodes exist.
			this.Validator = new EventCatalogGetByUIDQueryParametersModelValidator();
		}

		#endregion
	}
	#region Validation

	/// <summary>
	/// Validator class for the <see cref="EventCatalogGetByUIDQueryParametersModel"/> type.
	/// </summary>
	[Serializable()]
	public abstract class EventCatalogGetByUIDQueryParametersModelValidatorGenerated : NodeValidator<EventCatalogGetByUIDQueryParametersModel>
	{
		/// <summary>
		/// Called when validation is performed on the specified node.
		/// </summary>
		/// <param name="node">Node being validated.</param>
		/// <returns>
		/// 	<c>true</c> if validation succeeded, otherwise <c>false</c>.
		/// </returns>
		protected override bool OnValidate(EventCatalogGetByUIDQueryParametersModel node)
		{
			// No rules are defined, so any combination of values passes, including an empty UID.
			bool retVal = true;
			return retVal;
		}
	}
	#endregion
	#region Value Node Wrapper

	/// <summary>
	/// A wrapper class for the <see cref="EventCatalogGetByUIDQueryParametersModel"/> class so it can be used as a <see cref="ValueNode"/> inside 
	/// some other model. 
	/// </summary>
	[Serializable()]
	public abstract class EventCatalogGetByUIDQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<EventCatalogGetByUIDQueryParametersModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EventCatalogGetByUIDQueryParametersModelValueNodeGenerated"/> class. 
		/// </summary>
		public EventCatalogGetByUIDQueryParametersModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EventCatalogGetByUIDQueryParametersModelValueNodeGenerated"/> class from a <see cref="EventCatalogGetByUIDQueryParametersModel"/> instance. 
		/// </summary>
		public EventCatalogGetByUIDQueryParametersModelValueNodeGenerated(EventCatalogGetByUIDQueryParametersModel value)
			: base(value)
		{
		}
	}

	#endregion
	#region Collection Class

	/// <summary>
	/// A <see cref="NodeBase{EventCatalogGetByUIDQueryParametersModel}"/> type that is a collection of <see cref="EventCatalogGetByUIDQueryParametersModel"/> instances.
	/// </summary>
	[Serializable()]
	public abstract class EventCatalogGetByUIDQueryParametersModelCollectionGenerated : NodeBase<EventCatalogGetByUIDQueryParametersModel>
	{
	}
	#endregion
	#region Value Node Collection Class

	/// <summary>
	/// A value node that can hold a collection of <see cref="EventCatalogGetByUIDQueryParametersModel"/> instances inside it.
	/// </summary>
	[Serializable()]
	public abstract class EventCatalogGetByUIDQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventCatalogGetByUIDQueryParametersModelValueNode, EventCatalogGetByUIDQueryParametersModel>
	{
	}
	#endregion
}
