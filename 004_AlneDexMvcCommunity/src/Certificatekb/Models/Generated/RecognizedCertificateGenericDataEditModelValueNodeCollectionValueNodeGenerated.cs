using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{    
    /// <summary>
    /// Represents generated Collection for 'RecognizedCertificateGenericDataEditModel' 
    /// </summary>
    [System.Serializable]
    public abstract class RecognizedCertificateGenericDataEditModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModelValueNode, global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {        
        /// <summary>
        ///  Generated Constructor 
        /// </summary>
        protected RecognizedCertificateGenericDataEditModelValueNodeCollectionValueNodeGenerated()
        : base()
        {                      
        }        
    }
}
