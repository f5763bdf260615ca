using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	/// <summary>
	/// Holds key-value pairs used to replace struct tags in notifications
	/// </summary>
	[System.Serializable]
	public class TranslatorKeyValueModelValueNode : TranslatorKeyValueModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TranslatorKeyValueModelValueNode() : base()
		{
        }

        /// <summary>
        /// Only forwards to the generated base; there is no extra handling of the wrapped model
        /// here.
        /// </summary>
        public TranslatorKeyValueModelValueNode(TranslatorKeyValueModel value) : base(value)
        {          
        }
	}
}
