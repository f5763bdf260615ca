/*
 * Completes the generated abstract bases for this three-parameter model with concrete classes: the
 * model, its value-node wrapper, a collection, a value-node collection and the validator. None
 * adds members here, so dirty tracking, child registration and validation all come from the
 * generated half. That half constructs the validator defined below.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public partial class GetActiveDocClassificationListIdQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryParametersModelGenerated
	{   
	}
	
	[Serializable]
	public partial class GetActiveDocClassificationListIdQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryParametersModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Defers entirely to the generated constructor. The second overload forwards its model to
		/// the same base without change.
		/// </summary>
		public GetActiveDocClassificationListIdQueryParametersModelValueNode()
		{
		}
		public GetActiveDocClassificationListIdQueryParametersModelValueNode(GetActiveDocClassificationListIdQueryParametersModel value)
		: base(value)
		{
		}

		#endregion Constructors
	}
	
    [Serializable]
    public partial class GetActiveDocClassificationListIdQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryParametersModelCollectionGenerated
    {
    }
	
    [Serializable]
    public partial class GetActiveDocClassificationListIdQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
	

	[Serializable]
	public partial class GetActiveDocClassificationListIdQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryParametersModelValidatorGenerated
	{
	}
}
