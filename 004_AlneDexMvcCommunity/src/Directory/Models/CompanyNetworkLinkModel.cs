/*
 * Declares the concrete network-link model, its value-node wrapper, collection types and validator
 * as empty subclasses of their Generated bases. A new model gets source code, target code and
 * relation-type child nodes from the generated constructor, which also creates a
 * CompanyNetworkLinkModelValidator through its parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// CompanyNetworkLinkModel
    /// </summary>
    [Serializable]
    public class CompanyNetworkLinkModel : CompanyNetworkLinkModelGenerated
    {
        public CompanyNetworkLinkModel()
            : base()
        {
        }
    }
    [Serializable]
    public class CompanyNetworkLinkModelValueNode : CompanyNetworkLinkModelValueNodeGenerated
    {
        public CompanyNetworkLinkModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing link model as this node's value.
        /// </summary>
        public CompanyNetworkLinkModelValueNode(CompanyNetworkLinkModel value) : base(value) { }
    }
    [Serializable]
    public class CompanyNetworkLinkModelCollection : CompanyNetworkLinkModelCollectionGenerated { }
    [Serializable]
    public class CompanyNetworkLinkModelValueNodeCollectionValueNode : CompanyNetworkLinkModelValueNodeCollectionValueNodeGenerated { }
    [Serializable]
    public class CompanyNetworkLinkModelValidator : CompanyNetworkLinkModelValidatorGenerated
    {
        public CompanyNetworkLinkModelValidator()
            : base()
        {
        }
    }
}
