namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
    

    /// <summary>
    /// Query result set for querying for all recognized certificates.
    /// </summary>
	/// <remarks>
	/// This file is generated once. You can put all your additional code here.
	/// </remarks>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryResultSetModelCollection : RecognizedCertificateSearchQueryQueryResultSetModelCollectionGenerated
    {
    }
}
