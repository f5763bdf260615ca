/*
 * Concrete value node for one recognized-certificate result set. It has a parameterless
 * constructor and one that takes the model, and both forward to the generated base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
    using AlneDex.Services.Community.Contracts.Certificatekb;

	/// <remarks>
	/// This file is generated once. You can put all your additional code here.
	/// </remarks>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryResultSetModelValueNode : RecognizedCertificateSearchQueryQueryResultSetModelValueNodeGenerated    
    {
        public RecognizedCertificateSearchQueryQueryResultSetModelValueNode()
            : base()
        { }

        /// <summary>
        /// The model is handed to the base unchanged, and this class adds no state of its own.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryResultSetModelValueNode(RecognizedCertificateSearchQueryQueryResultSetModel value)
            : base(value)
        { }
    }
}
