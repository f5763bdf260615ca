namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
    

    /// <summary>
	/// Value node
	/// <para>
    /// Query result set for querying for all recognized certificates.
	/// </para>
    /// </summary>
	/// <remarks>
	/// This file is generated once. You can put all your additional code here.
	/// </remarks>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode : RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
