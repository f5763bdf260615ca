/*
 * Declares the catalog create contract and a list contract that pairs catalog create and update
 * contracts for one create, update or delete call; both only set the serialized names and take all
 * of their members from their base classes.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// Serialized as CategorizationCatalogCreate in the categories namespace; MetaModelUniqueName,
    /// CatalogVersion, Active and Id all come from the generated base.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "CategorizationCatalogCreate", Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationCatalogCreateDataContractGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogCreateDataContract"/> class.
        /// </summary>
        public CategorizationCatalogCreateDataContract()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Sets no DataContract Name, so its wire name is taken from the class name.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationCatalogCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationCatalogUpdateDataContract>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogCUDListDataContract"/> class.
        /// </summary>
        public CategorizationCatalogCUDListDataContract()
            : base()
        {
        }

        #endregion
    }
}
