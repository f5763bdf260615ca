/*
 * Supplies the instantiable classes for one query-parameter model: the model itself, its value
 * node, its collection, its value-node collection and its validator. Each derives from the
 * matching abstract base in the Generated namespace. Every constructor here only calls its base,
 * so all behaviour comes from those bases unchanged. That includes OnValidate, which returns true
 * for any node. The value-node collection class has no body, so it gets the compiler's implicit
 * public constructor, which reaches the protected base constructor.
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
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Models;



namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel: GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelGenerated
    {
        /// <summary>
        /// Calls only the base constructor. Anything the model sets up at creation comes from that
        /// base.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel():base()
        {        
        }
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Value Node.
    /// Used to store value and full UI meta-data state into the Session and to pass the state
    /// when saving back a MVC View opened on this model's data.
    /// </summary>
    [Serializable]
    public class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode : GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeGenerated
    {
        
        /// <summary>
        /// Starts an empty value node by deferring to the base's parameterless constructor.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode() : base()
        {
        }
        /// <summary>
        /// Passes the model to the base value node unchanged. This class adds no check on value.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode(GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel value):base(value)
        {
        }
        
        
        
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelCollection : GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// The base constructor is protected, so this public constructor is the way callers obtain
        /// a collection instance.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNode : GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValidator : GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The empty constructor adds no state. OnValidate is inherited without an override, so an
        /// instance accepts every node.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValidator()
        {            
        }
    }
}
