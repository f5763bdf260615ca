/*
 * Concrete, serializable form of the generated model collection base, whose public parameterless
 * constructor only calls the protected base constructor.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateManagementModelCollection : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementModelCollectionGenerated
    { 
        #region Constructor
        public RecognizedCertificateManagementModelCollection() : base() {}
        #endregion Constructor
    }
}
