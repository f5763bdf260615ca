using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents a validator class for RecognizedCertificateSearchQueryQueryParametersModel class.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryParametersModelValidator : RecognizedCertificateSearchQueryQueryParametersModelValidatorGenerated
    {
    }
}
