using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Navigation;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents collection for 'RecognizedCertificateGenericDataEditModel'.<br/>
    /// </summary>    
    [System.Serializable]
    public class RecognizedCertificateGenericDataEditModelCollection : global::AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateGenericDataEditModelCollectionGenerated
    {         
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public RecognizedCertificateGenericDataEditModelCollection()
        {
        }                         
    }
}
