/*
 * Defines the generated, abstract base types for a query-result model that holds five value nodes
 * about a contract notice cancellation, along with its validator, its single-value wrapper and two
 * collection types. The model constructor creates each node, passes it to AddChildNode and
 * attaches the concrete validator, so every backing field is non-null once construction finishes.
 * IsDirty combines the base flag with each node's own flag. Non-generated subclasses in the Models
 * namespace supply the concrete types that the generic bases and the constructor refer to.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Client.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	
	[System.Serializable]
	public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelGenerated : MVCModelBase
	{
		#region ContractNoticeUniqueIdentifier
		
		/// <summary>
		/// The property is virtual and has a protected setter, so only this class and its
		/// subclasses can replace the node; the other four properties follow the same pattern.
		/// </summary>
		public virtual StringValueNode ContractNoticeUniqueIdentifier
		{
			get { return _contractNoticeUniqueIdentifier;}
			protected set{_contractNoticeUniqueIdentifier = value;}
		}
		private StringValueNode _contractNoticeUniqueIdentifier;
		#endregion
		
		#region ContractNoticeMarket
		
		public virtual StringValueNode ContractNoticeMarket
		{
			get { return _contractNoticeMarket;}
			protected set{_contractNoticeMarket = value;}
		}
		private StringValueNode _contractNoticeMarket;
		#endregion
		
		#region CancelDate
		
		public virtual DateTimeValueNode CancelDate
		{
			get { return _cancelDate;}
			protected set{_cancelDate = value;}
		}
		private DateTimeValueNode _cancelDate;
		#endregion
		
		#region CancelCompanyName
		
		public virtual StringValueNode CancelCompanyName
		{
			get { return _cancelCompanyName;}
			protected set{_cancelCompanyName = value;}
		}
		private StringValueNode _cancelCompanyName;
		#endregion
		
		#region CancelReceiptUniqueIdentifier
		
		public virtual StringValueNode CancelReceiptUniqueIdentifier
		{
			get { return _cancelReceiptUniqueIdentifier;}
			protected set{_cancelReceiptUniqueIdentifier = value;}
		}
		private StringValueNode _cancelReceiptUniqueIdentifier;
		#endregion
		
		/// <summary>
		/// The check stops at the first dirty flag: if the base is clean and only CancelDate is
		/// dirty, it returns true without reading the last two nodes. If a subclass sets a node to
		/// null through a protected setter, this getter throws when it reaches that field.
		/// </summary>
		public override bool IsDirty
		{get{return base.IsDirty || this._contractNoticeUniqueIdentifier.IsDirty || this._contractNoticeMarket.IsDirty || this._cancelDate.IsDirty || this._cancelCompanyName.IsDirty || this._cancelReceiptUniqueIdentifier.IsDirty;}}
#region Constructor

		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelGenerated()
		{
			// Each node is assigned before AddChildNode is called, because the call reads the node
			// back from the property and would otherwise receive null.
			this.ContractNoticeUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ContractNoticeUniqueIdentifier);
			this.ContractNoticeMarket = new StringValueNode();
			this.AddChildNode(ContractNoticeMarket);
			this.CancelDate = new DateTimeValueNode();
			this.AddChildNode(CancelDate);
			this.CancelCompanyName = new StringValueNode();
			this.AddChildNode(CancelCompanyName);
			this.CancelReceiptUniqueIdentifier = new StringValueNode();
			this.AddChildNode(CancelReceiptUniqueIdentifier);
			
			// Creates the concrete validator subclass, because the generated validator below is
			// abstract and cannot be instantiated.
			this.Validator = new GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValidator();
		}
#endregion

	}
	
	[System.Serializable]
	public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel>
	{
#region override OnValidate
		/// <summary>
		/// Never reads the node and returns true for every input, including null.
		/// </summary>
		protected override bool OnValidate(GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
#endregion
	}
	
	[System.Serializable]
	public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel>
	{
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeGenerated(){}
		/// <summary>
		/// Forwards the wrapped model to the MVCModelValueNodeBase constructor; the parameterless
		/// overload leaves the base at its defaults.
		/// </summary>
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeGenerated(GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel value):base(value){}
	}
	
	[System.Serializable]
	public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel>
	{
	}
	
	[System.Serializable]
	public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNode, GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel>
	{
	}
	
}
