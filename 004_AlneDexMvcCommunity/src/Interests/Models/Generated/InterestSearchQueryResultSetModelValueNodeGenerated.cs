using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Interest search result
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryResultSetModelValueNodeGenerated:
            MVCModelValueNodeBase<InterestSearchQueryResultSetModel>
    {

        /// <summary>
        /// Standard constructor 
        /// </summary>
        public InterestSearchQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Create node with a value
        /// </summary>
        public InterestSearchQueryResultSetModelValueNodeGenerated(InterestSearchQueryResultSetModel value) : base(value) { }
    }
}
