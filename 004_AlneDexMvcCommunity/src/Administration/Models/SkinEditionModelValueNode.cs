namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Class used to iterate through SkinEditionModelValueNode nodes in the node tree
	/// </summary>
	[global::System.Serializable()]
	public partial class SkinEditionModelValueNode : Generated.SkinEditionModelValueNodeGenerated
	{
		/// <summary>
		/// default ctor
		/// </summary>
		public SkinEditionModelValueNode()
			: base()
		{ }

		/// <summary>
		/// custom ctor
		/// </summary>
		/// <param name="value"></param>
		public SkinEditionModelValueNode(SkinEditionModel value):base(value)
		{
		}
	}
}
