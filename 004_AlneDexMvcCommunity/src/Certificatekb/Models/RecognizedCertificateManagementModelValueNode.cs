/*
 * Concrete, serializable value node for a RecognizedCertificateManagementModel that adds nothing
 * to its generated base; both public constructors, empty and with a model, forward directly to the
 * matching base constructor.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateManagementModelValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementModelValueNodeGenerated
    {
        #region Constructor
        public RecognizedCertificateManagementModelValueNode()
            : base() { } 
        
        public RecognizedCertificateManagementModelValueNode(RecognizedCertificateManagementModel value)
            : base(value) { }
        #endregion Constructor
    }
}
