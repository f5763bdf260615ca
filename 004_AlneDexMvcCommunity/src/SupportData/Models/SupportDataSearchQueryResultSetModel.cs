/*
 * Gives the concrete, serializable forms of the search result row and the types that wrap it. The
 * abstract bases create the row's five child nodes and attach its validator, and each class here
 * only forwards its constructors.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataSearchQueryResultSetModel : SupportDataSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// Creating a row runs the base constructor, which builds and registers the five nodes and
        /// then sets a SupportDataSearchQueryResultSetModelValidator.
        /// </summary>
        public SupportDataSearchQueryResultSetModel() : base() { }
    }

    [Serializable]
    public class SupportDataSearchQueryResultSetModelValueNode : SupportDataSearchQueryResultSetModelValueNodeGenerated
    {
        public SupportDataSearchQueryResultSetModelValueNode() : base() { }
        public SupportDataSearchQueryResultSetModelValueNode(SupportDataSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public class SupportDataSearchQueryResultSetModelCollection : SupportDataSearchQueryResultSetModelCollectionGenerated
    {
        public SupportDataSearchQueryResultSetModelCollection() : base() { }
    }

    [Serializable]
    public class SupportDataSearchQueryResultSetModelValueNodeCollectionValueNode : SupportDataSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public SupportDataSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class SupportDataSearchQueryResultSetModelValidator : SupportDataSearchQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Inherits the base check, which accepts every row.
        /// </summary>
        public SupportDataSearchQueryResultSetModelValidator() : base() { }
    }

}
