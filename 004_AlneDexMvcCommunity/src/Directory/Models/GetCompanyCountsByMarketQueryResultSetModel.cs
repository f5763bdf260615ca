/*
 * Concrete, serializable subclasses completing the generated market-count types: the model, its
 * value node, its collection, the collection-of-value-nodes node and the validator. None adds
 * members, and the constructors only forward to the base, so behaviour lives in the generated
 * layer. The generated bases name these classes as generic arguments, so renaming one breaks them.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
#pragma warning disable 1591
    [Serializable]
    public class GetCompanyCountsByMarketQueryResultSetModel : Generated.GetCompanyCountsByMarketQueryResultSetModelGenerated
    {
        public GetCompanyCountsByMarketQueryResultSetModel() : base() { }
    }
    
    [Serializable]
    public class GetCompanyCountsByMarketQueryResultSetModelValueNode : Generated.GetCompanyCountsByMarketQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyCountsByMarketQueryResultSetModelValueNode() : base() {}
        
        /// <summary>
        /// Passes value to the base, which starts the wrapper holding that model.
        /// </summary>
        public GetCompanyCountsByMarketQueryResultSetModelValueNode(GetCompanyCountsByMarketQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable]
    public class GetCompanyCountsByMarketQueryResultSetModelCollection : Generated.GetCompanyCountsByMarketQueryResultSetModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class GetCompanyCountsByMarketQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyCountsByMarketQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    [Serializable]
    public class GetCompanyCountsByMarketQueryResultSetModelValidator : Generated.GetCompanyCountsByMarketQueryResultSetModelValidatorGenerated
    {
    }
#pragma warning restore 1591
}
