using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated Value Node Collection class. Do not update this class, instead update the class DoesRealmBelongsTsysaRixQueryResultSetModelValueNodeCollectionValueNode, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[System.Serializable]
	public abstract partial class DoesRealmBelongsTsysaRixQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<DoesRealmBelongsTsysaRixQueryResultSetModelValueNode, DoesRealmBelongsTsysaRixQueryResultSetModel>
	{
	}
}
