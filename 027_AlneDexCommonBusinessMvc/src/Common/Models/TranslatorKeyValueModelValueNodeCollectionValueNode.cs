using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	/// <summary>
	/// Holds key-value pairs used to replace struct tags in notifications
	/// </summary>
	[System.Serializable]
	public class TranslatorKeyValueModelValueNodeCollectionValueNode : TranslatorKeyValueModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TranslatorKeyValueModelValueNodeCollectionValueNode() : base()
		{
        }
	}
}
