/*
 * Gives the catalog update contract its wire name, CategorizationCatalogUpdate; it inherits the
 * same members as the create contract plus a required int VersionNumber, which the adapter fills
 * from the source catalog.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable()]
    [DataContract(Name = "CategorizationCatalogUpdate", Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationCatalogUpdateDataContractGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogUpdateDataContract"/> class.
        /// </summary>
        public CategorizationCatalogUpdateDataContract()
            : base()
        {
        }

        #endregion
    }
}
