/*
 * Concrete validator with no members of its own, so it inherits the base OnValidate that returns
 * true.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models.ValidationModels;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateManagementModelValidator : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementModelValidatorGenerated
    { 
    }
}
