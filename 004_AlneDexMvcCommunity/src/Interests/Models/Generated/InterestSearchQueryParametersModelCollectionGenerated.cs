using AlneDex.Mvc.Community.Interests.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Collection of InterestSearchQueryParametersModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryParametersModelCollectionGenerated :
            NodeBase<InterestSearchQueryParametersModel>
    {

        /// <summary>
        /// Standard constructor 
        /// </summary>
        protected InterestSearchQueryParametersModelCollectionGenerated() : base() { }
    }

    /// <summary>
    /// Collection of InterestSearchQueryParametersModel as ValueNode
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated :
        Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<InterestSearchQueryParametersModelValueNode,
                                                                            InterestSearchQueryParametersModel>
    {
        /// <summary>
        /// Standard constructor
        /// </summary>
        protected InterestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

}
