/*
 * Defines the concrete classes for the company sector items query parameters: model, value node,
 * collection, value-node collection and validator. Each inherits from its abstract counterpart in
 * the Generated namespace. Constructing the model runs the base constructor, which creates the
 * UniqueIdentifier and GetAuditFields child nodes and attaches an instance of the validator
 * declared below. Every constructor here only calls its base, so dirty tracking and the
 * always-true validation live entirely in the Generated classes.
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
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel: GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        /// <summary>
        /// Defers to the base constructor, which builds and registers both parameter nodes and sets
        /// the validator.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel():base()
        {        
        }
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// Used to store value and full UI meta-data state into the Session and to pass the state
    /// when saving back a MVC View opened on this model's data.
    /// </summary>
    [Serializable]
    public class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode : GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        
        /// <summary>
        /// Creates an empty value node through the base constructors.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }
        /// <summary>
        /// Hands the model to the base value node as given, without any check in this class.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
        
        
        
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelCollection : GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// The base constructor is protected, so this public constructor is how callers create a
        /// collection.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValidator : GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The base model's constructor creates one of these per model and stores it in Validator.
        /// Since OnValidate is not overridden, every node passes.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValidator()
        {            
        }
    }
}
