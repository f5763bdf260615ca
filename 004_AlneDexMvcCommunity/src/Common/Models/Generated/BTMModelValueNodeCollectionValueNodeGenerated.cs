using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class BTMModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BTMModelValueNode,BTMModel>
	{
	}
}
