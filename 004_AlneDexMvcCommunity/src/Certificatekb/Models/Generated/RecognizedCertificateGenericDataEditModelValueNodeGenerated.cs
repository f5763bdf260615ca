using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{    
    /// <summary>
    /// Represents generated Node for 'RecognizedCertificateGenericDataEditModel'
    /// </summary>
    [System.Serializable]
    public abstract class RecognizedCertificateGenericDataEditModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
                
        /// <summary>
        ///  Generated Constructor 
        /// </summary>
        public RecognizedCertificateGenericDataEditModelValueNodeGenerated() 
            : base()
        {
        }
		
		/// <summary>
        ///  Generated Constructor 
        /// </summary>
        /// <param name="value">Value to be set for represented value in node.</param>
        public RecognizedCertificateGenericDataEditModelValueNodeGenerated(RecognizedCertificateGenericDataEditModel value) 
            : base(value)
        {
        }
    }
}
