/*
 * Completes the generated parameters-model types with concrete partial classes, which are the ones
 * other code can create, since the generated bases are abstract. None of them adds members of its
 * own: the constructors only forward to their generated bases. The model and validator declare no
 * constructor, so the compiler's parameterless one calls the base's.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public partial class RENVITECSupplierGetPendingAccessRequestsQueryParametersModel : RENVITECSupplierGetPendingAccessRequestsQueryParametersModelGenerated
    {
    }
	[Serializable]
	public partial class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode : RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeGenerated 
	{
		/// <summary>
		/// Forwards without a model; the overload below hands the given model straight to the
		/// generated base constructor.
		/// </summary>
		public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode():base(){}
		public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode(RENVITECSupplierGetPendingAccessRequestsQueryParametersModel value):base(value){}
    }
	[Serializable]
	public partial class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelCollection : RENVITECSupplierGetPendingAccessRequestsQueryParametersModelCollectionGenerated 
    {
		/// <summary>
		/// Only forwards; the collection's element typing comes from NodeBase closed over the
		/// parameters model.
		/// </summary>
		public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelCollection():base(){}
    }
    [Serializable]
	public partial class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeCollectionValueNode : RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeCollectionValueNodeGenerated 
    {
		/// <summary>
		/// Forwards to MVCModelValueNodeCollectionBase through the generated class, adding nothing.
		/// </summary>
		public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeCollectionValueNode():base(){}
    }
    [Serializable]
    public partial class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValidator : RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValidatorGenerated
    {
    }
}
