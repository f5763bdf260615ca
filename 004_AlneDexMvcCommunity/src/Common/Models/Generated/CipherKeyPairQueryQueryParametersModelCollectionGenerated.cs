using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairQueryQueryParametersModelCollectionGenerated : NodeBase<CipherKeyPairQueryQueryParametersModel>
	{
	}
}
