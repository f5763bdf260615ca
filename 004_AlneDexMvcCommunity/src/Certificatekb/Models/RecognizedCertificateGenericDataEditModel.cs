using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Navigation;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents Model for 'RecognizedCertificateGenericDataEdit'.<br/>
    /// </summary>
    [System.Serializable]
    public class RecognizedCertificateGenericDataEditModel : global::AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateGenericDataEditModelGenerated
    {                 
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public RecognizedCertificateGenericDataEditModel(System.Nullable<RecognizedCertificateGenericDataEditInitActionEnum> initAction, System.Nullable<RecognizedCertificateGenericDataEditPerspectiveEnum> initPerspective) : base (initAction, initPerspective)
        {
        }
    }
}
