/*
 * Provides the concrete classes for the commercial agreement items query parameters: model, value
 * node, collection, value-node collection and validator. Each inherits from its abstract base in
 * the Generated namespace. The model's base constructor builds the UniqueIdentifier and
 * GetAuditFields child nodes and attaches the validator defined at the end of this file. Every
 * constructor here only calls through to its base, so IsDirty, node registration and the
 * always-true validation all come from the Generated classes.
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
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel: GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        /// <summary>
        /// Calls the base constructor, which creates both parameter nodes, registers them as
        /// children and assigns a new validator of the type below.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel():base()
        {        
        }
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// Used to store value and full UI meta-data state into the Session and to pass the state
    /// when saving back a MVC View opened on this model's data.
    /// </summary>
    [Serializable]
    public class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode : GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        
        /// <summary>
        /// Parameterless value node. Any initial model comes from the base chain.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }
        /// <summary>
        /// Forwards the model to the base value node without checking or copying it here.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
        
        
        
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelCollection : GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Exposes a public way to construct the collection, since the base constructor is
        /// protected.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValidator : GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The base model's constructor instantiates this class and assigns it to Validator, so
        /// each new model gets its own instance. OnValidate is inherited, so it accepts every node.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValidator()
        {            
        }
    }
}
