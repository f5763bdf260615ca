using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents CertificateDriversModelValueNodeCollectionValueNodeGenerated class.
    ///</summary>
    [global::System.Serializable]
    public abstract class CertificateDriversModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CertificateDriversModelValueNode, CertificateDriversModel>
    {
    }
}
