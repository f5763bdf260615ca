using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Navigation;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Validator class that is used for validating RecognizedCertificateIssuersIssuerQueryQueryParametersModel
    /// </summary>
    public partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidator : global::AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidatorGenerated
    {
    }
}
