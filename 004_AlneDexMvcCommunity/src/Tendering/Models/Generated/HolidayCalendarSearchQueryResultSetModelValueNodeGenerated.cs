using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead create a file called HolidayCalendarSearchQueryResultSetModelValueNode.cs where you can extend this class
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 12:55:14
    /// </summary>
    [Serializable]
    public abstract class HolidayCalendarSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryResultSetModel>
    {
        /// <summary>
        /// Parameterless constructor for serializers and for setting the value later.
        /// </summary>
        public HolidayCalendarSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model to the base to be stored as the node's value.
        /// </summary>
        public HolidayCalendarSearchQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
