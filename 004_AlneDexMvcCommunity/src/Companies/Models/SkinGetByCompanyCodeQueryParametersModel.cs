/*
 * Concrete, empty classes that complete each abstract base for the company code query parameters:
 * the model, its single-model value node, the node collection, the value-node collection and the
 * validator. The model's base constructor calls new
 * SkinGetByCompanyCodeQueryParametersModelValidator(), so that validator needs a parameterless
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class SkinGetByCompanyCodeQueryParametersModel : SkinGetByCompanyCodeQueryParametersModelGenerated
    {
        /// <summary>
        /// The base constructor has already built and registered the CompanyCode node by the time
        /// this runs.
        /// </summary>
        public SkinGetByCompanyCodeQueryParametersModel()
        { }
    }
    
    [Serializable]
    public class SkinGetByCompanyCodeQueryParametersModelValueNode : SkinGetByCompanyCodeQueryParametersModelValueNodeGenerated
    {
        #region Constructor
        public SkinGetByCompanyCodeQueryParametersModelValueNode() { }
        public SkinGetByCompanyCodeQueryParametersModelValueNode(SkinGetByCompanyCodeQueryParametersModel value) :
            base(value) { }

        #endregion 
    }

    [Serializable]
    public class SkinGetByCompanyCodeQueryParametersModelCollection : SkinGetByCompanyCodeQueryParametersModelCollectionGenerated 
    { }
    
    [Serializable]
    public class SkinGetByCompanyCodeQueryParametersModelValueNodeCollectionValueNode : SkinGetByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {}

    /// <summary>
    /// Adds no rules, so it uses the base OnValidate, which returns true for every node.
    /// </summary>
    [Serializable]
    public class SkinGetByCompanyCodeQueryParametersModelValidator : SkinGetByCompanyCodeQueryParametersModelValidatorGenerated
    { }
}
