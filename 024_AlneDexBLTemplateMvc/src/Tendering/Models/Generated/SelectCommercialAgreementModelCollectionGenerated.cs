using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.StandardValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCommercialAgreementModelCollection
	/// <summary>
	/// The type for the collection of SelectCommercialAgreementModel without holders
	/// </summary>
	[Serializable]
	public abstract partial class SelectCommercialAgreementModelCollectionGenerated : NodeBase<SelectCommercialAgreementModel>
	{
	}
	#endregion // End of the strongly typed collection for SelectCommercialAgreementModel

	#region SelectCommercialAgreementModelValueNodeCollectionValueNode 
	/// <summary>
	/// Generated ValueNode for the collection of SelectCommercialAgreementModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class SelectCommercialAgreementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectCommercialAgreementModelValueNode, SelectCommercialAgreementModel>
	{

	}
 	#endregion // End of the generated value node for SelectCommercialAgreementModelCollection
}
