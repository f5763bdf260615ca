using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	/// <summary>
	/// Holds key-value pairs used to replace struct tags in notifications
	/// </summary>
	[System.Serializable]
	public class TranslatorKeyValueModelCollection : TranslatorKeyValueModelCollectionGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TranslatorKeyValueModelCollection() : base()
		{
        }
	}
}
