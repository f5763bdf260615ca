using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Exceptions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Defines the model value node for the BuyerDossierWorkspaceModel Mvc model.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkspaceModelValueNode : BuyerDossierWorkspaceModelValueNodeGenerated
    { 

        #region Constructors
	
        /// <summary>
        /// Standard constructor to support deserialization and instantiation from factories.
        /// </summary>
        public BuyerDossierWorkspaceModelValueNode() : base()
        {
        }
	
        /// <summary>
        /// Instantiates a new node with specified value.
        /// </summary>
        /// <param name="value">The value to be wrapped into the new node.</param>
        public BuyerDossierWorkspaceModelValueNode(BuyerDossierWorkspaceModel value) : base(value)
        {
        }
        #endregion
    }
}
