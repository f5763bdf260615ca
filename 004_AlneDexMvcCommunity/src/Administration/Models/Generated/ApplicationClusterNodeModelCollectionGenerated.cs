using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated Collection class. Do not update this class, instead update the class ApplicationClusterNodeModelCollection, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[System.Serializable]
	public abstract partial class ApplicationClusterNodeModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationClusterNodeModel>
	{
	}
}
