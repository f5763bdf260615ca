using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class ResponsibleForPaymentAuthorizationModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each field is a value node so it can track its own dirty state and be bound as a child
		/// of this model.
		/// </summary>
		private StringValueNode _name;
		private StringValueNode _code;
		private StringValueNode _typeOfDocument;
		private StringValueNode _documentNumber;
		private BooleanValueNode _wasNotified;
		private StringValueNode _uniqueIdentifier;
		private Int64ValueNode _contractDetailResponsiblesForPaymentAuthorizationId;

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		public virtual StringValueNode Name
		{
			// Setters are protected so the child nodes created in the constructor are not replaced
			// from outside, which would detach them from the tree.
			get { return _name; }
			protected set { _name = value; }
		}
		/// <summary>
		/// Gets or sets the Code.
		/// </summary>
		public virtual StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}
		/// <summary>
		/// Gets or sets the TypeOfDocument.
		/// </summary>
		public virtual StringValueNode TypeOfDocument
		{
			get { return _typeOfDocument; }
			protected set { _typeOfDocument = value; }
		}
		/// <summary>
		/// Gets or sets the DocumentNumber.
		/// </summary>
		public virtual StringValueNode DocumentNumber
		{
			get { return _documentNumber; }
			protected set { _documentNumber = value; }
		}
		/// <summary>
		/// Gets or sets the WasNotified.
		/// </summary>
		public virtual BooleanValueNode WasNotified
		{
			get { return _wasNotified; }
			protected set { _wasNotified = value; }
		}
		/// <summary>
		/// Gets or sets the UniqueIdentifier.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		/// <summary>
		/// Gets or sets the ContractDetailResponsiblesForPaymentAuthorizationId.
		/// </summary>
		public virtual Int64ValueNode ContractDetailResponsiblesForPaymentAuthorizationId
		{
			get { return _contractDetailResponsiblesForPaymentAuthorizationId; }
			protected set { _contractDetailResponsiblesForPaymentAuthorizationId = value; }
		}

		/// <inheritdoc />
		public override bool IsDirty
		{
			get
			{
				// The model counts as changed when the base state or any one field node has
				// changed; a new field must be added here or edits to it will not mark the model
				// dirty.
				return base.IsDirty ||
					Name.IsDirty ||
					Code.IsDirty ||
					TypeOfDocument.IsDirty ||
					DocumentNumber.IsDirty ||
					WasNotified.IsDirty ||
					UniqueIdentifier.IsDirty ||
					ContractDetailResponsiblesForPaymentAuthorizationId.IsDirty;
			}
		}
		/// <summary>
		/// Creates an instance of <see cref="ResponsibleForPaymentAuthorizationModel"/> class.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelGenerated()
		{
			// Every field node is created and registered as a child before use, so the getters
			// never return null after construction and the tree sees each field.
			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			this.TypeOfDocument = new StringValueNode();
			this.AddChildNode(this.TypeOfDocument);
			this.DocumentNumber = new StringValueNode();
			this.AddChildNode(this.DocumentNumber);
			this.WasNotified = new BooleanValueNode();
			this.AddChildNode(this.WasNotified);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.ContractDetailResponsiblesForPaymentAuthorizationId = new Int64ValueNode();
			this.AddChildNode(this.ContractDetailResponsiblesForPaymentAuthorizationId);

			// The validator is set last, after all child nodes exist, so it can read any field it
			// is given.
			this.Validator = new ResponsibleForPaymentAuthorizationModelValidator();
		}

		/// <inheritdoc />
		public override object Clone()
		{
			// The parameterless clone keeps the same Id and state, so the copy refers to the same
			// stored record.
			return Clone(false);
		}

		/// <inheritdoc />
		public virtual ResponsibleForPaymentAuthorizationModel Clone(bool markAsNew)
		{
			// Only values are copied into fresh nodes, so edits to the copy do not change this
			// instance.
			ResponsibleForPaymentAuthorizationModel newInstance = new ResponsibleForPaymentAuthorizationModel();
			newInstance.Name.Value = this.Name.Value;
			newInstance.Code.Value = this.Code.Value;
			newInstance.TypeOfDocument.Value = this.TypeOfDocument.Value;
			newInstance.DocumentNumber.Value = this.DocumentNumber.Value;
			newInstance.WasNotified.Value = this.WasNotified.Value;
			// Id is copied with the other values; when markAsNew is false the copy and the source
			// share the stored identity.
			newInstance.Id.Value = this.Id.Value;
			newInstance.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			newInstance.ContractDetailResponsiblesForPaymentAuthorizationId.Value = this.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
			// Marking as new replaces the copied Id with a random one, so saving the copy creates
			// a record instead of updating the source.
			if (markAsNew)
			{
				newInstance.MarkNew();
				newInstance.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return newInstance;
		}	
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class ResponsibleForPaymentAuthorizationModelValidatorGenerated : NodeValidator<ResponsibleForPaymentAuthorizationModel>
	{
		/// <summary>
		/// Implements validation logic of each node.
		/// </summary>
		/// <param name="node">Node to be validated.</param>
		/// <returns>
		/// 			<b>True</b> if node validates successfully, <b>false</b> otherwise.
		/// 		</returns>
		protected override bool OnValidate(ResponsibleForPaymentAuthorizationModel node)
		{
			// No rules are checked, so every payment authoriser model passes validation until
			// checks are added here.
			bool validation = true;
			return validation;
		}
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class ResponsibleForPaymentAuthorizationModelValueNodeGenerated : MVCEntityModelValueNodeBase<ResponsibleForPaymentAuthorizationModel>
	{
		/// <summary>
		/// Creates instance of <see cref="ResponsibleForPaymentAuthorizationModelValueNode"/> class.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// Creates instance of <see cref="ResponsibleForPaymentAuthorizationModelValueNode"/> class.
		/// </summary>
		/// <param name="value">Value node value.</param>
		public ResponsibleForPaymentAuthorizationModelValueNodeGenerated(ResponsibleForPaymentAuthorizationModel value)
			: base(value)
		{
		}
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class ResponsibleForPaymentAuthorizationModelCollectionGenerated : NodeBase<ResponsibleForPaymentAuthorizationModel>
	{		
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ResponsibleForPaymentAuthorizationModelValueNode, ResponsibleForPaymentAuthorizationModel>
	{
	}
}
