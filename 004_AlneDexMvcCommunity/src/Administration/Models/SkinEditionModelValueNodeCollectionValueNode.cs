namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Class used to iterate through SkinEditionModelValueNodeCollectionValueNode nodes in the node tree
	/// </summary>
	[global::System.Serializable()]
	public partial class SkinEditionModelValueNodeCollectionValueNode : Generated.SkinEditionModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// default ctor
		/// </summary>
		public SkinEditionModelValueNodeCollectionValueNode()
			: base()
		{ }
	}
}
