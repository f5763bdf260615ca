using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	/// <summary>
	/// Holds key-value pairs used to replace struct tags in notifications
	/// </summary>
	[System.Serializable]
	public class TranslatorKeyValueModelValidator : TranslatorKeyValueModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TranslatorKeyValueModelValidator()
		{
		}
	}
}
