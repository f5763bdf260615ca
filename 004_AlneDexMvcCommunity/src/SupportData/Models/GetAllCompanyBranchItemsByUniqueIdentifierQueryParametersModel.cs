/*
 * Holds the concrete classes for the company branch items query parameters: the model, its value
 * node, a collection, a value-node collection and a validator. Each derives from the matching
 * abstract base in the Generated namespace. Creating the model runs the base constructor, which
 * builds and registers the UniqueIdentifier and GetAuditFields nodes and then assigns an instance
 * of the validator below. None of these classes adds logic beyond constructors that call their
 * bases, so dirty tracking and validation come from the Generated classes.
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
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel: GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        /// <summary>
        /// Only the base constructor runs. It creates the two parameter nodes, adds them as
        /// children and assigns the validator.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel():base()
        {        
        }
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// Used to store value and full UI meta-data state into the Session and to pass the state
    /// when saving back a MVC View opened on this model's data.
    /// </summary>
    [Serializable]
    public class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode : GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        
        /// <summary>
        /// Builds an empty value node through the base chain.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }
        /// <summary>
        /// Passes the given model to the base value node unchanged, with no null check here.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
        
        
        
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelCollection : GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Public entry point for creating a collection, because the base constructor is protected.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValidator : GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Instantiated by the base model's constructor for each new model. Because OnValidate is
        /// inherited, it returns true for every node.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValidator()
        {            
        }
    }
}
