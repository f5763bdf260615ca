using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.MVC;
using Fenlalio.Platform.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.Platform.Platform.MVC.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.Platform.Platform.Logging;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Validator class that is used for validating RecognizedCertificateIssuersIssuerQueryQueryParametersModel
    /// </summary>
    [System.Serializable]
    public class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidator : global::AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidatorGenerated
    {
    }
}
