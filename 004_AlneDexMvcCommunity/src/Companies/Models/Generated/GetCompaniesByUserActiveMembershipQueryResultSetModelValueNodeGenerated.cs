/*
 * Supplies the abstract value node wrapper for the active membership company row model, with two
 * constructors that delegate to MVCModelValueNodeBase unchanged, and two member-less collection
 * bases closed over the same model.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValueNodes;
using Fenlalio.Translator.Repo;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompaniesByUserActiveMembershipQueryResultSetModel>
    {
        /// <summary>
        /// Matches the base's parameterless constructor so the concrete subclass can expose one
        /// too.
        /// </summary>
        public GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }


        public GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeGenerated(GetCompaniesByUserActiveMembershipQueryResultSetModel value) 
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// NodeBase is closed over the row model type itself, whereas the next class is closed over
    /// both the value node wrapper and the model.
    /// </summary>
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipQueryResultSetModelCollectionGenerated : NodeBase<GetCompaniesByUserActiveMembershipQueryResultSetModel>
    {
    }
    
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode, GetCompaniesByUserActiveMembershipQueryResultSetModel>
    {
    }
}
