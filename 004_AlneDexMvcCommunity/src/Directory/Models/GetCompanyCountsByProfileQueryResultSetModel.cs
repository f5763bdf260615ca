/*
 * Concrete, serializable subclasses completing the generated profile-count types: model, value
 * node, collection, collection-of-value-nodes node and validator. Each adds nothing, and the
 * constructors just call the base. The generated bases use these names as generic arguments and
 * instantiate the validator by name, so the two files must change together.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
#pragma warning disable 1591
    [Serializable]
    public class GetCompanyCountsByProfileQueryResultSetModel : Generated.GetCompanyCountsByProfileQueryResultSetModelGenerated
    {
        public GetCompanyCountsByProfileQueryResultSetModel() : base() { }
    }

    [Serializable]
    public class GetCompanyCountsByProfileQueryResultSetModelValueNode : Generated.GetCompanyCountsByProfileQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyCountsByProfileQueryResultSetModelValueNode() : base() {}
        
        public GetCompanyCountsByProfileQueryResultSetModelValueNode(GetCompanyCountsByProfileQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public class GetCompanyCountsByProfileQueryResultSetModelCollection : Generated.GetCompanyCountsByProfileQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class GetCompanyCountsByProfileQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyCountsByProfileQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Empty, so the only OnValidate for a profile-count row is the generated one, which returns
    /// true.
    /// </summary>
    [Serializable]
    public class GetCompanyCountsByProfileQueryResultSetModelValidator : Generated.GetCompanyCountsByProfileQueryResultSetModelValidatorGenerated
    {
    }
#pragma warning restore 1591
}
