using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents CertificateDriversModelValidator class.
    ///</summary>
    [global::System.Serializable]
    public class CertificateDriversModelValidator : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateDriversModelValidatorGenerated
    {
   }
}
