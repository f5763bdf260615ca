using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{    
    /// <summary>
    /// Represents generated Model for 'RecognizedCertificateGenericDataEdit'
    /// </summary>    
    [System.Serializable]
    public abstract class RecognizedCertificateGenericDataEditModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
        /// <summary>
        ///  Generated Constructor 
        /// </summary>
        protected RecognizedCertificateGenericDataEditModelCollectionGenerated()
        : base()
        {                   
        }		
    }
}
