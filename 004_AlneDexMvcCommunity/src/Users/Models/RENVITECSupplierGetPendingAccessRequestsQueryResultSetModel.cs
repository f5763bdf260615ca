/*
 * Supplies the concrete partial classes for the pending-access-requests result-set types, which
 * are the ones code can create, since the generated bases are abstract. The row model and
 * validator take the compiler's parameterless constructor, so building a row runs the generated
 * constructor that creates its three nodes and attaches the validator. The remaining constructors
 * only forward to their bases.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public partial class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel : RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelGenerated
    {
    }
	[Serializable]
	public partial class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode : RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeGenerated 
	{
		/// <summary>
		/// Both overloads forward to the generated wrapper, the second passing its model argument
		/// through to the base unchanged.
		/// </summary>
		public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode():base(){}
		public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode(RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel value):base(value){}
    }
	[Serializable]
	public partial class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelCollection : RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelCollectionGenerated 
    {
		/// <summary>
		/// Adds nothing beyond forwarding; element handling is inherited from NodeBase.
		/// </summary>
		public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelCollection():base(){}
    }
    [Serializable]
	public partial class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeCollectionValueNode : RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
		/// <summary>
		/// Forwards only; the generic base fixes both the value-node and model types.
		/// </summary>
		public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeCollectionValueNode():base(){}
    }
    [Serializable]
    public partial class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValidator : RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValidatorGenerated
    {
    }
}
