/*
 * Declares the concrete network-interest model, its value-node wrapper, collection types and
 * validator as empty subclasses of their Generated bases. Creating the model runs the generated
 * constructor, which builds the source code, target code and type child nodes and then creates a
 * CompanyNetworkInterestModelValidator, so the validator needs a parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// CompanyNetworkInterestModel
    /// </summary>
    [Serializable]
    public class CompanyNetworkInterestModel : CompanyNetworkInterestModelGenerated
    {
        public CompanyNetworkInterestModel()
            : base()
        {
        }
    }
    [Serializable]
    public class CompanyNetworkInterestModelValueNode : CompanyNetworkInterestModelValueNodeGenerated
    {
        public CompanyNetworkInterestModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing model as this node's value.
        /// </summary>
        public CompanyNetworkInterestModelValueNode(CompanyNetworkInterestModel value) : base(value) { }
    }
    [Serializable]
    public class CompanyNetworkInterestModelCollection : CompanyNetworkInterestModelCollectionGenerated { }
    [Serializable]
    public class CompanyNetworkInterestModelValueNodeCollectionValueNode : CompanyNetworkInterestModelValueNodeCollectionValueNodeGenerated { }
    [Serializable]
    public class CompanyNetworkInterestModelValidator : CompanyNetworkInterestModelValidatorGenerated
    {
        public CompanyNetworkInterestModelValidator()
            : base()
        {
        }
    }
}
