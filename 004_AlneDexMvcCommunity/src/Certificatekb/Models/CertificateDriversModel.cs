using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents CertificateDriversModel class.
    ///</summary>
    [global::System.Serializable]
    public class CertificateDriversModel : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateDriversModelGenerated
    {
        /// <summary>
        ///  Initializes a new instance of CertificateDriversModel class.
        /// </summary>
        public CertificateDriversModel() : base()
        {
        }
    }
}
