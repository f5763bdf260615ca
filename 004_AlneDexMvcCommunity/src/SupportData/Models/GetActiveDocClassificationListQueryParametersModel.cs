/*
 * Completes the generated four-parameter model with concrete classes: the model, a value-node
 * wrapper, a collection, a value-node collection and the validator. No members are added here, so
 * node registration, IsDirty and validation follow the generated base. The generated constructor
 * creates an instance of the validator declared at the end.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public partial class GetActiveDocClassificationListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListQueryParametersModelGenerated
	{   
	}
	
	[Serializable]
	public partial class GetActiveDocClassificationListQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListQueryParametersModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Delegates to the generated base constructor. The overload forwards the given model
		/// unchanged, so both forms behave exactly like the base.
		/// </summary>
		public GetActiveDocClassificationListQueryParametersModelValueNode()
		{
		}
		public GetActiveDocClassificationListQueryParametersModelValueNode(GetActiveDocClassificationListQueryParametersModel value)
		: base(value)
		{
		}

		#endregion Constructors
	}
	
    [Serializable]
    public partial class GetActiveDocClassificationListQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListQueryParametersModelCollectionGenerated
    {
    }
	
    [Serializable]
    public partial class GetActiveDocClassificationListQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
	

	[Serializable]
	public partial class GetActiveDocClassificationListQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListQueryParametersModelValidatorGenerated
	{
	}
}
