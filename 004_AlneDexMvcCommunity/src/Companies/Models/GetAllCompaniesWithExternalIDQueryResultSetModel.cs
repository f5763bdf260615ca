/*
 * Supplies the instantiable types for the company result set with external ID: the model, its
 * value-node wrapper, two collection types and the validator. None of the classes adds members;
 * each only closes over its generated abstract base. The four nodes Id, Code, ExternalId and
 * LogicalId, the dirty check and the child registration all come from that base. The generated
 * constructor installs the validator below, and its inherited OnValidate returns true for any row.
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
    ///Model class for GetAllCompaniesWithExternalIDQueryResultSet.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesWithExternalIDQueryResultSetModel : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesWithExternalIDQueryResultSetModelGenerated
    {
        
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllCompaniesWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesWithExternalIDQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// This default constructor is spelled out because the one-argument overload stops C# from
        /// generating it.
        /// </summary>
        public GetAllCompaniesWithExternalIDQueryResultSetModelValueNode() { }

        /// <summary>
        /// The model instance is forwarded through the generated constructor to
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetAllCompaniesWithExternalIDQueryResultSetModelValueNode(AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllCompaniesWithExternalIDQueryResultSetModel items.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesWithExternalIDQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesWithExternalIDQueryResultSetModelCollectionGenerated
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllCompaniesWithExternalIDQueryResultSetModel value nodes.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    ///<summary>
    ///Validator class for GetAllCompaniesWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public class GetAllCompaniesWithExternalIDQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllCompaniesWithExternalIDQueryResultSetModelValidatorGenerated
    {
        
    }
}
