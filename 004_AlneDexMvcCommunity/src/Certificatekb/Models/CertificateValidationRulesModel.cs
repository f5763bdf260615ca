/*
 * Editable certificate validation rules model. Its value nodes, dirty tracking, cloning and
 * validator come from the generated base, and this class only adds a chaining constructor.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
	public class CertificateValidationRulesModel : CertificateValidationRulesModelGenerated
	{
		
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateValidationRulesModel"/> class.
        /// </summary>
        public CertificateValidationRulesModel() : base()
        {
		}
    }
}
