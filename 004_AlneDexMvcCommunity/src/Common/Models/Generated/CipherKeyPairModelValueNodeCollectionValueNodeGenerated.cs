using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CipherKeyPairModelValueNode,CipherKeyPairModel>
	{
	}
}
