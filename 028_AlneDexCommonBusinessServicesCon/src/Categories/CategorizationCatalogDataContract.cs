/*
 * Gives the catalog read contract its wire name, CategorizationCatalog, in the categories
 * namespace; all of its members come from the generated base: MetaModelUniqueName and Id are
 * required, and CatalogVersion and Active are optional nullable values.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable()]
    [DataContract(Name = "CategorizationCatalog", Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationCatalogDataContractGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogDataContract"/> class.
        /// </summary>
        public CategorizationCatalogDataContract()
            : base()
        {
        }

        #endregion
    }
}
