/*
 * Supplies concrete subclasses with no members for the contract notice date result types; the
 * generated constructor and the generic bases need them because their own versions are abstract.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[System.Serializable]
	public class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel:GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelGenerated
	{
	#region Constructor
		/// <summary>
		/// Relies entirely on the generated constructor, which creates the single date-time node,
		/// registers it and assigns the validator.
		/// </summary>
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel():base()
		{
		}
#endregion
	}
	
	/// <summary>
	/// Wraps one result model as a value node; both constructors only chain to the generated base.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNode
	:GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeGenerated
	{
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNode(){}
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNode(GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel value):base(value){}
	}
	
	/// <summary>
	/// Concrete collection type over NodeBase of the result model that adds nothing beyond the
	/// generated base.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelCollection:GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelCollectionGenerated
	{
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelCollection(){}
	}
	
		/// <summary>
		/// Concrete collection of wrapper nodes that closes the generic collection base over the
		/// wrapper and model types.
		/// </summary>
		[System.Serializable]
	public class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeCollectionValueNode:GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNodeCollectionValueNode (){}
		
	}
}
