/*
 * Abstract tree-node base for the search-parameters collection, typed over the parameters model.
 * It declares only a protected constructor.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class CertificateRequestSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestSearchQueryParametersModel>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        protected CertificateRequestSearchQueryParametersModelCollectionGenerated()
        {
        }
    }
}
