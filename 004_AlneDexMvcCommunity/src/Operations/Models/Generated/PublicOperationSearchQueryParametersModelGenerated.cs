namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc;
	
	/// <summary>
	/// Search criteria a visitor enters for public operations: text filters, state, paging window
	/// and sort order.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		#region Fields

		/// <summary>
		/// Every one of these fields is assigned in the constructor. IsDirty dereferences all of
		/// them without a null check.
		/// </summary>
		private StringValueNode _reference;
		private StringValueNode _name;
		private StringValueNode _description;
		private StringValueNode _ownerCompanyName;
		private StringValueNode _ownerCompanyCode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		/// <summary>
		/// StartIdx and EndIdx give the paging window. Nothing in this model checks that the start
		/// is at most the end.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private PublicOperationSearchOrderParamValueNode _orderParam;
		#endregion

		#region Properties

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
		/// Gets or sets the Description.
		/// </summary>
		public virtual StringValueNode Description
		{
			get { return this._description; }
			protected set { this._description = value; }
		}

		/// <summary>
		/// Gets or sets the OwnerCompanyName.
		/// </summary>
		public virtual StringValueNode OwnerCompanyName
		{
			get { return this._ownerCompanyName; }
			protected set { this._ownerCompanyName = value; }
		}

		/// <summary>
		/// Gets or sets the OwnerCompanyCode.
		/// </summary>
		public virtual StringValueNode OwnerCompanyCode
		{
			get { return this._ownerCompanyCode; }
			protected set { this._ownerCompanyCode = value; }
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
		/// Gets or sets the StartIdx.
		/// </summary>
		public virtual Int64ValueNode StartIdx
		{
			get { return this._startIdx; }
			protected set { this._startIdx = value; }
		}

		/// <summary>
		/// Gets or sets the EndIdx.
		/// </summary>
		public virtual Int64ValueNode EndIdx
		{
			get { return this._endIdx; }
			protected set { this._endIdx = value; }
		}

		/// <summary>
		/// Gets or sets the OrderParam.
		/// </summary>
		public virtual PublicOperationSearchOrderParamValueNode OrderParam
		{
			get { return this._orderParam; }
			protected set { this._orderParam = value; }
		}

		#endregion

		/// <summary>
		/// Indicates that data in the node has been changed and had not been marked as saved after the change.
		/// </summary>
		public override bool IsDirty
		{
			// The model is dirty when it or any one criterion node changed. A criterion added to
			// the model must be added here too, or its edits go unnoticed.
			get
			{
				return base.IsDirty || this._reference.IsDirty || this._name.IsDirty || this._description.IsDirty || this._ownerCompanyName.IsDirty || this._ownerCompanyCode.IsDirty || this._state.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty; 
			}
		}
		/// <summary>
		/// Each node is created and then registered as a child, so tree operations on the parent
		/// reach it. A node left unregistered would still be counted by IsDirty but missed by those
		/// operations.
		/// </summary>
		public PublicOperationSearchQueryParametersModelGenerated() 
		{ 
			Reference = new StringValueNode();
			this.AddChildNode(Reference);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			OwnerCompanyName = new StringValueNode();
			this.AddChildNode(OwnerCompanyName);
			OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
			// State is a plain BaseStateValueNode, so it has no value until one is bound or
			// assigned.
			State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(State);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new PublicOperationSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// The validator is assigned last, once every child node exists.
			base.Validator = new PublicOperationSearchQueryParametersModelValidator();
		}
	}
}
