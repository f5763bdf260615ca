using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// ValueNode, that is able to hold a collection of [CipherKeyPairQueryQueryParametersModelValueNode] type object
	/// </summary>
	[System.Serializable]
	public partial class CipherKeyPairQueryQueryParametersModelValueNodeCollectionValueNode : CipherKeyPairQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
