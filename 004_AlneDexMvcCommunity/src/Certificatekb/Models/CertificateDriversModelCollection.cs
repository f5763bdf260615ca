using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents CertificateDriversModelCollection class.
    ///</summary>
    [global::System.Serializable]
    public class CertificateDriversModelCollection : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateDriversModelCollectionGenerated
    {
        /// <summary>
        ///  Initializes a new instance of CertificateDriversModelCollection class.
        /// </summary>
        public CertificateDriversModelCollection() : base()
        {
        }
    }
}
