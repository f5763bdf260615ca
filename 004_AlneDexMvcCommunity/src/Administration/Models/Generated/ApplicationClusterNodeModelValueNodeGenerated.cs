using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated Value Node class. Do not update this class, instead update the class ApplicationClusterNodeModelValueNode, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[System.Serializable]
	public abstract partial class ApplicationClusterNodeModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ApplicationClusterNodeModel>
	{
		/// <summary>
		/// The parameterless form passes nothing to the base. The other form wraps the given
		/// ApplicationClusterNodeModel as the node value.
		/// </summary>
		public ApplicationClusterNodeModelValueNodeGenerated()
			: base()
		{
		}

		public ApplicationClusterNodeModelValueNodeGenerated(ApplicationClusterNodeModel value)
			: base(value)
		{
		}
	}
}
