/*
 * Completes the generated cancellation result types with concrete, serializable subclasses that
 * add no members, so the abstract bases can be instantiated and used as generic arguments.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[System.Serializable]
	public class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel:GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelGenerated
	{
	#region Constructor
		/// <summary>
		/// Chains to the generated constructor, which builds the five value nodes and the validator
		/// before this empty body runs.
		/// </summary>
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel():base()
		{
		}
#endregion
	}
	
	[System.Serializable]
	public class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNode
	:GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeGenerated
	{
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNode(){}
		/// <summary>
		/// Hands the model to the generated base, which forwards it to MVCModelValueNodeBase.
		/// </summary>
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNode(GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModel value):base(value){}
	}
	
	[System.Serializable]
	public class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelCollection:GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelCollectionGenerated
	{
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelCollection(){}
	}
	
		/// <summary>
		/// Concrete collection of value-node wrappers that closes MVCModelValueNodeCollectionBase
		/// over the wrapper and model types.
		/// </summary>
		[System.Serializable]
	public class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeCollectionValueNode:GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValueNodeCollectionValueNode (){}
		
	}
}
