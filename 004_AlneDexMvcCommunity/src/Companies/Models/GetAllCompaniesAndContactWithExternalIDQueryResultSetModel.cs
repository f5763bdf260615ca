/*
 * Makes the company-and-contact query result set instantiable: the model, its value-node wrapper,
 * two collection types and the validator. Each class derives from its abstract generated
 * counterpart and declares no members of its own. The eleven child nodes, the IsDirty check and
 * the constructor wiring therefore all come from the generated layer. That generated model
 * constructor creates the validator declared here, whose inherited OnValidate accepts every row.
 * The two collection bases are closed over the model and value-node types from this namespace.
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
    ///Model class for GetAllCompaniesAndContactWithExternalIDQueryResultSet.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesAndContactWithExternalIDQueryResultSetModel : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated
    {
        
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllCompaniesAndContactWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// C# inherits no constructors, and the overload below would otherwise remove the implicit
        /// default one, so this one is declared explicitly.
        /// </summary>
        public GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode() { }

        /// <summary>
        /// This chains to the generated constructor, which hands the model on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode(AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllCompaniesAndContactWithExternalIDQueryResultSetModel items.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelCollectionGenerated
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllCompaniesAndContactWithExternalIDQueryResultSetModel value nodes.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    ///<summary>
    ///Validator class for GetAllCompaniesAndContactWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValidatorGenerated
    {
        
    }
}
