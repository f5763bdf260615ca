/*
 * Abstract tree-node base for the search result-set collection, typed over the result-set model.
 * It declares only a protected constructor.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class CertificateRequestSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestSearchQueryResultSetModel>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        protected CertificateRequestSearchQueryResultSetModelCollectionGenerated()
        {
        }
    }
}
