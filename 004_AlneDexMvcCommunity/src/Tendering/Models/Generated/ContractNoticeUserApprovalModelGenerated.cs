/*
 * Holds the view-side state of one contract notice user approval as eight value nodes under an
 * entity model base. The constructor creates each node, registers it as a child and attaches a
 * validator. IsDirty then reports a change if the base or any of the eight nodes is dirty. Clone
 * builds a fresh model and copies each node's Value across, optionally marking the copy new with a
 * new Id.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Code generated from template
	///  
	/// Generator: ControllerMVCModel_Generator_BaseGeneratedClass
	/// Template: 	ClassTemplate.tt
	/// Template Version: 4.0 
	/// Generation date/time: 14/1/2019 11:14:33 
	/// object ModelData
	/// 
	///  
	/// NOTE: USE PARTIAL CLASSES FOR EXTENDING WITH CUSTOM METHODS
	/// </summary> 
	/// 
	[Serializable]
	public abstract class ContractNoticeUserApprovalModelGenerated : MVCEntityModelBase
	{
		#region Private fields 

		private BooleanValueNode _isFieldsetVisible;	
		private StringValueNode _procurementContractUniqueIdentifier;	
		private StringValueNode _buyerUserCode;	
		private StringValueNode _buyerUserName;	
		private DateTimeValueNode _buyerApprovalDate;	
		private StringValueNode _supplierUserCode;	
		private StringValueNode _supplierUserName;	
		private DateTimeValueNode _supplierApprovalDate;

		#endregion

		#region Public properties

		/// <summary>
		/// The setters are protected, yet Clone still fills these through nested initializers such
		/// as IsFieldsetVisible = { Value = ... }. Those initializers read the property and set
		/// Value on the node the constructor already made, rather than assigning a new node.
		/// </summary>
		public virtual BooleanValueNode IsFieldsetVisible
		{
			get { return _isFieldsetVisible; }
			protected set { _isFieldsetVisible = value; }
		}
		public virtual StringValueNode ProcurementContractUniqueIdentifier
		{
			get { return _procurementContractUniqueIdentifier; }
			protected set { _procurementContractUniqueIdentifier = value; }
		}
		public virtual StringValueNode BuyerUserCode
		{
			get { return _buyerUserCode; }
			protected set { _buyerUserCode = value; }
		}
		public virtual StringValueNode BuyerUserName
		{
			get { return _buyerUserName; }
			protected set { _buyerUserName = value; }
		}
		public virtual DateTimeValueNode BuyerApprovalDate
		{
			get { return _buyerApprovalDate; }
			protected set { _buyerApprovalDate = value; }
		}
		public virtual StringValueNode SupplierUserCode
		{
			get { return _supplierUserCode; }
			protected set { _supplierUserCode = value; }
		}
		public virtual StringValueNode SupplierUserName
		{
			get { return _supplierUserName; }
			protected set { _supplierUserName = value; }
		}
		public virtual DateTimeValueNode SupplierApprovalDate
		{
			get { return _supplierApprovalDate; }
			protected set { _supplierApprovalDate = value; }
		}
		#endregion
		/// <summary>
		/// Each node field is read without a null check, so a derived class that sets one of these
		/// properties to null makes this getter throw. A new field must be added here too, or its
		/// edits won't mark the model dirty.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _isFieldsetVisible.IsDirty || _procurementContractUniqueIdentifier.IsDirty || _buyerUserCode.IsDirty || _buyerUserName.IsDirty || _buyerApprovalDate.IsDirty || _supplierUserCode.IsDirty || _supplierUserName.IsDirty || _supplierApprovalDate.IsDirty ; } }

		/// <summary>
		/// Each node is created and then passed to AddChildNode, so it joins the model's child
		/// nodes as well as being reachable through its property.
		/// </summary>
		public ContractNoticeUserApprovalModelGenerated() : base()
		{
			IsFieldsetVisible = new BooleanValueNode();
			AddChildNode(IsFieldsetVisible);
			ProcurementContractUniqueIdentifier = new StringValueNode();
			AddChildNode(ProcurementContractUniqueIdentifier);
			BuyerUserCode = new StringValueNode();
			AddChildNode(BuyerUserCode);
			BuyerUserName = new StringValueNode();
			AddChildNode(BuyerUserName);
			BuyerApprovalDate = new DateTimeValueNode();
			AddChildNode(BuyerApprovalDate);
			SupplierUserCode = new StringValueNode();
			AddChildNode(SupplierUserCode);
			SupplierUserName = new StringValueNode();
			AddChildNode(SupplierUserName);
			SupplierApprovalDate = new DateTimeValueNode();
			AddChildNode(SupplierApprovalDate);
			Validator = new ContractNoticeUserApprovalModelValidator();
		}

		public override object Clone()
		{
			// A plain clone keeps the copied Id and is not marked new.
			return Clone(markAsNew: false);
		}

		public virtual ContractNoticeUserApprovalModel Clone(bool markAsNew)
		{
			ContractNoticeUserApprovalModel model = new ContractNoticeUserApprovalModel {IsFieldsetVisible = { Value = IsFieldsetVisible.Value }, ProcurementContractUniqueIdentifier = { Value = ProcurementContractUniqueIdentifier.Value }, BuyerUserCode = { Value = BuyerUserCode.Value }, BuyerUserName = { Value = BuyerUserName.Value }, BuyerApprovalDate = { Value = BuyerApprovalDate.Value }, SupplierUserCode = { Value = SupplierUserCode.Value }, SupplierUserName = { Value = SupplierUserName.Value }, SupplierApprovalDate = { Value = SupplierApprovalDate.Value }, Id = { Value = Id.Value }};
			if(markAsNew) 
			{
				model.MarkNew();
				// The Id copied in the initializer above is overwritten here. A clone made with
				// markAsNew set therefore has its source's field values but a newly generated Id.
				model.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return model;
		}
	}
}
