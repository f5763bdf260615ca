/*
 * Gives concrete, instantiable forms of the generated abstract bases for the result-set row model:
 * the model, its value-node wrapper, a collection, a value-node collection and the validator. They
 * add no members here, so the single Id node, IsDirty and OnValidate behave as the generated base
 * defines them. The validator class is the one that base constructs.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public partial class GetActiveDocClassificationListIdQueryResultSetModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryResultSetModelGenerated
	{   
	}
	
	[Serializable]
	public partial class GetActiveDocClassificationListIdQueryResultSetModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Runs only the generated base constructor. The overload hands its model straight to that
		/// base, with no further logic.
		/// </summary>
		public GetActiveDocClassificationListIdQueryResultSetModelValueNode()
		{
		}
		public GetActiveDocClassificationListIdQueryResultSetModelValueNode(GetActiveDocClassificationListIdQueryResultSetModel value)
		: base(value)
		{
		}

		#endregion Constructors
	}
	
    [Serializable]
    public partial class GetActiveDocClassificationListIdQueryResultSetModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryResultSetModelCollectionGenerated
    {
    }
	
    [Serializable]
    public partial class GetActiveDocClassificationListIdQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
	

	[Serializable]
	public partial class GetActiveDocClassificationListIdQueryResultSetModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDocClassificationListIdQueryResultSetModelValidatorGenerated
	{
	}
}
