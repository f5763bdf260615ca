using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Navigation;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents Node for 'RecognizedCertificateGenericDataEditModel'.<br/>
    /// </summary>
    [System.Serializable]
    public class RecognizedCertificateGenericDataEditModelValueNode : global::AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateGenericDataEditModelValueNodeGenerated
    {                 
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public RecognizedCertificateGenericDataEditModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Constructor with represented value.
        /// </summary>
        /// <param name="value">Value to be set for represented value in node.</param>
        public RecognizedCertificateGenericDataEditModelValueNode(RecognizedCertificateGenericDataEditModel value) : base(value)
        {
        }
    }
}
