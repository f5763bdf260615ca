using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead create a file called GetUnappliedAmendmentNoticesQueryResultSetModelValueNode.cs where you can extend this class
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 08:12:07
    /// </summary>
    [Serializable]
    public abstract class GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModel>
    {
        /// <summary>
        /// Parameterless constructor for serializers and binders that set the value later.
        /// </summary>
        public GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model to the base so it becomes this node's bound value.
        /// </summary>
        public GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
