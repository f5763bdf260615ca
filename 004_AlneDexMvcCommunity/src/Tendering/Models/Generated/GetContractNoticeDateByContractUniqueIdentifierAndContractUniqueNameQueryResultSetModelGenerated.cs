/*
 * Defines the generated, abstract base types for a query result that carries one date-time value
 * from a contract notice. The model constructor creates that single DateTimeValueNode, registers
 * it through AddChildNode and attaches the concrete validator, which leaves the backing field
 * non-null afterwards. IsDirty is true when either the base reports a change or the node does. The
 * validator, the value-node wrapper and the collection bases here are completed by the
 * non-generated classes in the Models namespace.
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
	public abstract class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelGenerated : MVCModelBase
	{
		#region SelectedDateTimeOnContractNotice
		
		public virtual DateTimeValueNode SelectedDateTimeOnContractNotice
		{
			get { return _selectedDateTimeOnContractNotice;}
			protected set{_selectedDateTimeOnContractNotice = value;}
		}
		private DateTimeValueNode _selectedDateTimeOnContractNotice;
		#endregion
		
		/// <summary>
		/// With one node, the result is base.IsDirty OR the node's own flag; a node set to null
		/// through the protected setter would make this getter throw.
		/// </summary>
		public override bool IsDirty
		{get{return base.IsDirty || this._selectedDateTimeOnContractNotice.IsDirty;}}
#region Constructor

		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelGenerated()
		{
			// The node must exist before AddChildNode is called, because the call receives the
			// value read back from the property.
			this.SelectedDateTimeOnContractNotice = new DateTimeValueNode();
			this.AddChildNode(SelectedDateTimeOnContractNotice);
			
			// Uses the concrete validator subclass, because its generated base is abstract.
			this.Validator = new GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValidator();
		}
#endregion

	}
	
	[System.Serializable]
	public abstract class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel>
	{
#region override OnValidate
		/// <summary>
		/// Never reads the node and returns true in every case.
		/// </summary>
		protected override bool OnValidate(GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
#endregion
	}
	
	[System.Serializable]
	public abstract class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel>
	{
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeGenerated(){}
		/// <summary>
		/// Passes the wrapped result model straight to the base constructor.
		/// </summary>
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeGenerated(GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel value):base(value){}
	}
	
	[System.Serializable]
	public abstract class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel>
	{
	}
	
	[System.Serializable]
	public abstract class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNode, GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel>
	{
	}
	
}
