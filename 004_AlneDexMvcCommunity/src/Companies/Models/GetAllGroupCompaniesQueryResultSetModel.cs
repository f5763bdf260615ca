/*
 * Holds the concrete types for the group companies result set: the model, its value-node wrapper,
 * two collections and the validator. Every class is an empty subclass of its generated
 * counterpart. The three nodes Id, Code and Name, the IsDirty logic and the validator assignment
 * are therefore all inherited. The validator defined here is the one the generated constructor
 * creates, and it accepts every row.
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
    ///Model class for GetAllGroupCompaniesQueryResultSet.
    ///</summary>
    [Serializable]
    public class GetAllGroupCompaniesQueryResultSetModel : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllGroupCompaniesQueryResultSetModelGenerated
    {
        
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllGroupCompaniesQueryResultSetModel.
    ///</summary>
    [Serializable]
    public class GetAllGroupCompaniesQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllGroupCompaniesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// This is needed because declaring the overload below removes the compiler's implicit
        /// parameterless constructor.
        /// </summary>
        public GetAllGroupCompaniesQueryResultSetModelValueNode() { }

        /// <summary>
        /// The model is passed down the chain to MVCModelValueNodeBase through the generated
        /// constructor.
        /// </summary>
        public GetAllGroupCompaniesQueryResultSetModelValueNode(AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllGroupCompaniesQueryResultSetModel items.
    ///</summary>
    [Serializable]
    public class GetAllGroupCompaniesQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllGroupCompaniesQueryResultSetModelCollectionGenerated
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllGroupCompaniesQueryResultSetModel value nodes.
    ///</summary>
    [Serializable]
    public class GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    ///<summary>
    ///Validator class for GetAllGroupCompaniesQueryResultSetModel.
    ///</summary>
    [Serializable]
    public class GetAllGroupCompaniesQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetAllGroupCompaniesQueryResultSetModelValidatorGenerated
    {
        
    }
}
