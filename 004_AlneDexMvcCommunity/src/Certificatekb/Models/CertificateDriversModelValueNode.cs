using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    ///  Represents CertificateDriversModelValueNode class.
    /// </summary>
    [global::System.Serializable]
    public class CertificateDriversModelValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateDriversModelValueNodeGenerated
    {
        /// <summary>
        ///  Initializes a new instance of CertificateDriversModelValueNode class.
        /// </summary>
        public CertificateDriversModelValueNode() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of CertificateDriversModelValueNode class.
        /// </summary>
        public CertificateDriversModelValueNode(CertificateDriversModel value) 
            : base(value)
        { 
        }
    }
}
