/*
 * Supplies the concrete classes that complete the generated abstract bases for this parameter
 * model: the model, its value-node wrapper, a collection, a value-node collection and the
 * validator. The classes here add no members of their own, so their behaviour comes from the
 * generated bases. The generated model constructor instantiates the validator declared at the end.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public partial class GetActiveDeliveryConditionsQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDeliveryConditionsQueryParametersModelGenerated
	{   
	}
	
	[Serializable]
	public partial class GetActiveDeliveryConditionsQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDeliveryConditionsQueryParametersModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Calls the generated parameterless constructor. The overload below passes its model on
		/// unchanged, so both forms behave exactly like the generated base.
		/// </summary>
		public GetActiveDeliveryConditionsQueryParametersModelValueNode()
		{
		}
		public GetActiveDeliveryConditionsQueryParametersModelValueNode(GetActiveDeliveryConditionsQueryParametersModel value)
		: base(value)
		{
		}

		#endregion Constructors
	}
	
    [Serializable]
    public partial class GetActiveDeliveryConditionsQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDeliveryConditionsQueryParametersModelCollectionGenerated
    {
    }
	
    [Serializable]
    public partial class GetActiveDeliveryConditionsQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDeliveryConditionsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
	

	[Serializable]
	public partial class GetActiveDeliveryConditionsQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveDeliveryConditionsQueryParametersModelValidatorGenerated
	{
	}
}
