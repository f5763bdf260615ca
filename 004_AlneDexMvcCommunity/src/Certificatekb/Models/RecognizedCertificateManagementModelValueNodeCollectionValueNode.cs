/*
 * Concrete, serializable collection value node for management models; its public constructor calls
 * the protected base constructor, and its child-node initialization region is empty, so it
 * registers no children of its own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
    
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateManagementModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor
        public RecognizedCertificateManagementModelValueNodeCollectionValueNode():base()
        {
            #region Child nodes initialization
            #endregion
        }
        #endregion Constructor
    }
}
