using Fenlalio.CommonLibrary.MvcLib.TreeModel.Wrappers.MVCCollections;
using System;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// Model class generated.
    /// Integrated with the MVC (Model View Controller) architecture.
    /// </summary>
    [Serializable]
    public class BusinessProcessGetAllWithMarketsQueryResultSetModel : AlneDex.Mvc.Community.Operations.Models.Generated.BusinessProcessGetAllWithMarketsQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// A class representing collection value node for class <see cref="BusinessProcessGetAllWithMarketsQueryResultSetModel"/>.
    /// </summary>
    [Serializable]
    public class BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode : AlneDex.Mvc.Community.Operations.Models.Generated.BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Starts without a row; needed wherever the value node is created before its row is known.
        /// </summary>
        public BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode() : base()
        {}
        /// <summary>
        /// Wraps an existing row; both constructors only pass through to the generated base, so the
        /// behaviour lives there.
        /// </summary>
        public BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode(BusinessProcessGetAllWithMarketsQueryResultSetModel value) : base(value)
        {}
    }

    /// <summary>
    /// A class representing indexed collection for class <see cref="BusinessProcessGetAllWithMarketsQueryResultSetModel"/>.
    /// </summary>
    [Serializable]
    public class BusinessProcessGetAllWithMarketsQueryResultSetModelCollection : AlneDex.Mvc.Community.Operations.Models.Generated.BusinessProcessGetAllWithMarketsQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// A class representing collection value node for class <see cref="BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode"/>.
    /// </summary>
    [Serializable]
    public class BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Operations.Models.Generated.BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
