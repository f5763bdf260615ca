using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// CipherKeyPair
	/// </summary>
	[System.Serializable]
	public partial class CipherKeyPairModel : CipherKeyPairModelGenerated
	{
	}
}
