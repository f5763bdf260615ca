/*
 * Declares the abstract value node wrapper and two empty collection bases for the colleagues
 * result row model; the wrapper's two constructors pass straight to MVCModelValueNodeBase, one of
 * them with an initial model.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// [Serializable] is repeated on every class here because the attribute is not inherited by
    /// subclasses.
    /// </summary>
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetColleaguesByUserCodeQueryResultSetModel>
    {
        public GetColleaguesByUserCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }


        public GetColleaguesByUserCodeQueryResultSetModelValueNodeGenerated(GetColleaguesByUserCodeQueryResultSetModel value) 
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Adds no members, so its behaviour is exactly that of NodeBase closed over the row model.
    /// </summary>
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryResultSetModelCollectionGenerated : NodeBase<GetColleaguesByUserCodeQueryResultSetModel>
    {
    }
    
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetColleaguesByUserCodeQueryResultSetModelValueNode, GetColleaguesByUserCodeQueryResultSetModel>
    {
    }
}
