/*
 * Serializable tree-model collection node for BuyerDossierWorkspaceModel items; it adds to its
 * generated base only a public parameterless constructor, which makes the type instantiable
 * because that base's constructor is protected.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierWorkspaceModelCollection : BuyerDossierWorkspaceModelCollectionGenerated
    { 
        #region Constructors
	
        /// <summary>
        /// Standard constructor to support deserialization and instantiation from factories.
        /// </summary>
        public BuyerDossierWorkspaceModelCollection() : base()
        {
        }

        
        #endregion
    }
}
