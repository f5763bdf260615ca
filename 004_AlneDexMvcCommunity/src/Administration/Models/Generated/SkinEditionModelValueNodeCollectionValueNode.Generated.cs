using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Class used to iterate through SkinEditionModelValueNodeCollectionValueNode nodes in the node tree.
	/// </summary>
	[global::System.Serializable()]
	public abstract class SkinEditionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SkinEditionModelValueNode, SkinEditionModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SkinEditionModelValueNodeCollectionValueNodeGenerated"/> class.
		/// </summary>
		protected SkinEditionModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
