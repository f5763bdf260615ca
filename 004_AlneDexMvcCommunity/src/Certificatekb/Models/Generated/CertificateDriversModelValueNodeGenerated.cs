using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MetaModels.MVC;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    ///<summary>
    /// Represents CertificateDriversModelValueNodeGenerated class.
    ///</summary>
    [global::System.Serializable]
    public abstract class CertificateDriversModelValueNodeGenerated : MVCEntityModelValueNodeBase<CertificateDriversModel>  
    {
        /// <summary>
        ///  Initializes a new instance of CertificateDriversModelValueNodeGenerated class.
        /// </summary>
        public CertificateDriversModelValueNodeGenerated() : base()
        {
        }   

        /// <summary>
        ///  Initializes a new instance of CertificateDriversModelValueNodeGenerated class.
        /// </summary>
        public CertificateDriversModelValueNodeGenerated(CertificateDriversModel value)  : base(value)
        {
        }
    }
}
