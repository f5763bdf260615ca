/*
 * Provides the abstract wrapper that holds a colleagues query parameters model as a value node,
 * plus two collection bases typed on the same model. Each constructor only forwards to its base,
 * and neither collection base declares members.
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
    public abstract class GetColleaguesByUserCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetColleaguesByUserCodeQueryParametersModel>
    {
        public GetColleaguesByUserCodeQueryParametersModelValueNodeGenerated()
            : base()
        {
        }


        /// <summary>
        /// Passes the supplied model to the base constructor unchanged, while the parameterless
        /// form passes nothing.
        /// </summary>
        public GetColleaguesByUserCodeQueryParametersModelValueNodeGenerated(GetColleaguesByUserCodeQueryParametersModel value) 
            : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryParametersModelCollectionGenerated : NodeBase<GetColleaguesByUserCodeQueryParametersModel>
    {
    }
    
    /// <summary>
    /// The first type argument is the concrete value node class, so this collection is typed on the
    /// wrapper rather than only on the bare model.
    /// </summary>
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetColleaguesByUserCodeQueryParametersModelValueNode, GetColleaguesByUserCodeQueryParametersModel>
    {
    }
}
