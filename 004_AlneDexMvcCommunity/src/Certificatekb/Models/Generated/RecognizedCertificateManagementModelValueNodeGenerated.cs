/*
 * Serializable abstract value node for a RecognizedCertificateManagementModel; one constructor
 * relies on the base default, the other passes the given model to MVCModelValueNodeBase, and
 * neither adds logic.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    [Serializable]
    public abstract class RecognizedCertificateManagementModelValueNodeGenerated : MVCModelValueNodeBase<RecognizedCertificateManagementModel>
    {
        #region Constructor
        public RecognizedCertificateManagementModelValueNodeGenerated()
            : base() { } 
        
        public RecognizedCertificateManagementModelValueNodeGenerated(RecognizedCertificateManagementModel value)
            : base(value) { }
        #endregion Constructor
    }
}
