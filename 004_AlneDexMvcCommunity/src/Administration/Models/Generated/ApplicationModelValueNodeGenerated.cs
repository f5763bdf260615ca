using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated Value Node class. Do not update this class, instead update the class ApplicationModelValueNode, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[System.Serializable]
	public abstract partial class ApplicationModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ApplicationModel>
	{
		/// <summary>
		/// The parameterless form passes nothing to the base. The other form wraps the given
		/// ApplicationModel as the node value.
		/// </summary>
		public ApplicationModelValueNodeGenerated()
			: base()
		{
		}

		public ApplicationModelValueNodeGenerated(ApplicationModel value)
			: base(value)
		{
		}
	}
}
