using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Wraps one whole validation rules model as the value of a single node. Both constructors only
    /// forward to the generated base, which does the actual wrapping.
    /// </summary>
    [Serializable]
	public class CertificateValidationRulesModelValueNode : CertificateValidationRulesModelValueNodeGenerated
	{
	
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateValidationRulesModelValueNode"/> class.
        /// </summary>
		public CertificateValidationRulesModelValueNode() : base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateValidationRulesModelValueNode"/> class.
        /// </summary>
		public CertificateValidationRulesModelValueNode(CertificateValidationRulesModel value) : base(value)
		{
		}
	}
}
