using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Editable subclass of the generated collection. Custom collection members belong here rather
    /// than in the Generated file.
    /// </summary>
    [Serializable]
	public class CertificateValidationRulesModelCollection : CertificateValidationRulesModelCollectionGenerated
    {
		/// <summary>
        /// Initializes a new instance of the <see cref="CertificateValidationRulesModelCollection"/> class.
        /// </summary>
		public CertificateValidationRulesModelCollection() : base()
		{
		}
	}
}
