/*
 * Declares the abstract, serializable base for a collection node whose elements are
 * GetMarketByCodeInMarketplaceQueryParametersModel instances, with no members of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetMarketByCodeInMarketplaceQueryParametersModelCollectionGenerated : NodeBase<GetMarketByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Protected and empty; derived collection classes reach NodeBase through it.
        /// </summary>
        protected GetMarketByCodeInMarketplaceQueryParametersModelCollectionGenerated()
            : base() { }
    }
}
