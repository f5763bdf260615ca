/*
 * Validator for certificate validation rules models; all of its behavior comes from its generated
 * base, whose constructor it calls.
 */
using System;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class CertificateValidationRulesModelValidator : CertificateValidationRulesModelValidatorGenerated
    {
        public CertificateValidationRulesModelValidator()
            : base()
        {

        }
    }
}
