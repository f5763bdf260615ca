/*
 * Serializable abstract tree-node base typed on RecognizedCertificateManagementModel, with only a
 * protected parameterless constructor that passes straight to NodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    [Serializable]
    public abstract class RecognizedCertificateManagementModelCollectionGenerated : NodeBase<RecognizedCertificateManagementModel>
    { 
        #region Constructor
        protected RecognizedCertificateManagementModelCollectionGenerated() : base() {}
        #endregion Constructor
    }
}
