/*
 * Serializable abstract collection value node typed on
 * RecognizedCertificateManagementModelValueNode and RecognizedCertificateManagementModel, adding
 * only a protected constructor that defers to MVCModelValueNodeCollectionBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
    
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    [Serializable]
    public abstract class RecognizedCertificateManagementModelValueNodeCollectionValueNodeGenerated  : MVCModelValueNodeCollectionBase<RecognizedCertificateManagementModelValueNode,RecognizedCertificateManagementModel>
    {
        #region Constructor
        protected RecognizedCertificateManagementModelValueNodeCollectionValueNodeGenerated():base(){}
            #endregion Constructor
    }
}
