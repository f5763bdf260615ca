using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents CertificateDriversModelValueNodeCollectionValueNode class.
    ///</summary>
    [global::System.Serializable]
    public class CertificateDriversModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateDriversModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        ///  Initializes a new instance of CertificateDriversModelValueNodeCollectionValueNode class.
        /// </summary>
        public CertificateDriversModelValueNodeCollectionValueNode() : base()
        {
        }   
    }
}
