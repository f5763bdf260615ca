/*
 * Provides the instantiable types for the custom company registry fields query parameters: the
 * model, its value-node wrapper, two collection types and the validator. Each derives from its
 * abstract generated counterpart and adds no members. The GetAuditFields boolean node, the dirty
 * check and the constructor wiring therefore live entirely in the generated layer. That layer's
 * constructor instantiates the validator declared here, whose inherited OnValidate returns true
 * without reading the node. The collection bases are closed over the model and value-node types of
 * this namespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    ///<summary>
    ///Model class for GetAllSystemCustomCompanyRegistryFieldsQueryParameters.
    ///</summary>
    [Serializable]
    public class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelGenerated
    {
        
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel.
    ///</summary>
    [Serializable]
    public class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Constructors are not inherited in C#, and the overload below suppresses the implicit
        /// default, so this one is declared.
        /// </summary>
        public GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode() { }

        /// <summary>
        /// This forwards the model to the generated constructor, which passes it on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode(AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel items.
    ///</summary>
    [Serializable]
    public class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelCollectionGenerated
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel value nodes.
    ///</summary>
    [Serializable]
    public class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    ///<summary>
    ///Validator class for GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel.
    ///</summary>
    [Serializable]
    public class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidatorGenerated
    {
        
    }
}
