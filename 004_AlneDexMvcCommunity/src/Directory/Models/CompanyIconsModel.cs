/*
 * Declares the concrete icons model together with its value-node wrapper, two collection types and
 * validator. Each is a Serializable subclass of the type of the same name with the Generated
 * suffix and adds nothing beyond constructors that forward to that base.
 */
using System;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// CompanyIconsModel
    /// </summary>
    [Serializable]
    public class CompanyIconsModel : CompanyIconsModelGenerated
    {
        public CompanyIconsModel()
            : base()
        {
        }
    }
    [Serializable]
    public class CompanyIconsModelValueNode : CompanyIconsModelValueNodeGenerated
    {
        public CompanyIconsModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing model instance as this node's value.
        /// </summary>
        public CompanyIconsModelValueNode(CompanyIconsModel value) : base(value) { }
    }
    [Serializable]
    public class CompanyIconsModelCollection : CompanyIconsModelCollectionGenerated { }
    [Serializable]
    public class CompanyIconsModelValueNodeCollectionValueNode : CompanyIconsModelValueNodeCollectionValueNodeGenerated { }
    [Serializable]
    public class CompanyIconsModelValidator : CompanyIconsModelValidatorGenerated
    {
        public CompanyIconsModelValidator()
            : base()
        {
        }
    }
}
