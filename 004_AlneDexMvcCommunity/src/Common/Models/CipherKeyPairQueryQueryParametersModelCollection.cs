using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// Represents a collection of [CipherKeyPairQueryQueryParametersModel] objects
	/// </summary>
	[System.Serializable]
	public partial class CipherKeyPairQueryQueryParametersModelCollection : CipherKeyPairQueryQueryParametersModelCollectionGenerated
	{
	}
}
