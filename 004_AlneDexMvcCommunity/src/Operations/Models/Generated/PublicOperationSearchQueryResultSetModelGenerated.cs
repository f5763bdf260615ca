namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc;
	
	/// <summary>
	/// One result row of the public operation search: identifiers, reference, name, company, state,
	/// the responsible company code and whether the visitor may edit it.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// Every one of these fields is assigned in the constructor. IsDirty reads all of them
		/// without a null check.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _reference;
		private StringValueNode _name;
		private StringValueNode _companyName;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		private StringValueNode _responsibleCompanyCode;
		/// <summary>
		/// Only carries the edit permission that was set on this row. Nothing in this model
		/// computes it.
		/// </summary>
		private BooleanValueNode _canEdit;
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the Id.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return this._id; }
			protected set { this._id = value; }
		}

		/// <summary>
		/// Gets or sets the UniqueIdentifier.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return this._uniqueIdentifier; }
			protected set { this._uniqueIdentifier = value; }
		}

		/// <summary>
		/// Gets or sets the Reference.
		/// </summary>
		public virtual StringValueNode Reference
		{
			get { return this._reference; }
			protected set { this._reference = value; }
		}

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		public virtual StringValueNode Name
		{
			get { return this._name; }
			protected set { this._name = value; }
		}

		/// <summary>
		/// Gets or sets the CompanyName.
		/// </summary>
		public virtual StringValueNode CompanyName
		{
			get { return this._companyName; }
			protected set { this._companyName = value; }
		}

		/// <summary>
		/// Gets or sets the State.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
		{
			get { return this._state; }
			protected set { this._state = value; }
		}

		/// <summary>
		/// Gets or sets the ResponsibleCompanyCode.
		/// </summary>
		public virtual StringValueNode ResponsibleCompanyCode
		{
			get { return this._responsibleCompanyCode; }
			protected set { this._responsibleCompanyCode = value; }
		}

		/// <summary>
		/// Gets or sets the CanEdit.
		/// </summary>
		public virtual BooleanValueNode CanEdit
		{
			get { return this._canEdit; }
			protected set { this._canEdit = value; }
		}

		#endregion

		/// <summary>
		/// Indicates that data in the node has been changed and had not been marked as saved after the change.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A field added to the row must also be added here, or its edits do not mark the
				// row dirty.
				return base.IsDirty || this._id.IsDirty || this._uniqueIdentifier.IsDirty || this._reference.IsDirty || this._name.IsDirty || this._companyName.IsDirty || this._state.IsDirty || this._responsibleCompanyCode.IsDirty || this._canEdit.IsDirty; 
			}
		}
		/// <summary>
		/// Each node is created and registered as a child before the validator is set, so the row's
		/// tree is complete when validation can first run.
		/// </summary>
		public PublicOperationSearchQueryResultSetModelGenerated() 
		{ 
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			Reference = new StringValueNode();
			this.AddChildNode(Reference);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			CompanyName = new StringValueNode();
			this.AddChildNode(CompanyName);
			State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(State);
			ResponsibleCompanyCode = new StringValueNode();
			this.AddChildNode(ResponsibleCompanyCode);
			CanEdit = new BooleanValueNode();
			this.AddChildNode(CanEdit);
			base.Validator = new PublicOperationSearchQueryResultSetModelValidator();
		}
	}
}
