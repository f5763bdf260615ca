/*
 * Value node holding a collection of certificate validation rules model value nodes, with all
 * behaviour inherited.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
	public class CertificateValidationRulesModelValueNodeCollectionValueNode : CertificateValidationRulesModelValueNodeCollectionValueNodeGenerated
	{
    }
}
