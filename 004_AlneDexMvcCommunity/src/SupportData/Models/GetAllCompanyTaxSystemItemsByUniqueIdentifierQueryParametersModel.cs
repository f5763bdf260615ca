/*
 * Contains the concrete classes for the company tax system items query parameters: model, value
 * node, collection, value-node collection and validator. Each derives from the matching abstract
 * base in the Generated namespace. When a model is created, its base constructor builds the
 * UniqueIdentifier and GetAuditFields child nodes, registers them, and assigns a new instance of
 * the validator below. All constructors in this file only call their bases, so IsDirty, child
 * registration and validation that accepts every node come from the Generated classes.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.MVCControllerBase;
using Fenlalio.CommonLibrary.MvcLib.AppContext;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using  Fenlalio.Receiver.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Client.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;



namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel: GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        /// <summary>
        /// Runs only the base constructor, which sets up both parameter nodes and the validator
        /// before this body executes.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel():base()
        {        
        }
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// Used to store value and full UI meta-data state into the Session and to pass the state
    /// when saving back a MVC View opened on this model's data.
    /// </summary>
    [Serializable]
    public class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode : GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        
        /// <summary>
        /// Builds an empty value node via the base chain.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }
        /// <summary>
        /// Forwards the model unchanged to the base value node. No null check is made here.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
        
        
        
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelCollection : GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Provides public construction for the collection, whose base constructor is protected.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValidator : GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The base model constructor creates one instance per model and assigns it to Validator.
        /// OnValidate is inherited as is, so any node is accepted.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValidator()
        {            
        }
    }
}
