using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;
using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="ContactModelValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class ContactModelValueNode : ContactModelValueNodeGenerated
    {

        /// <summary>
        /// Parameterless constructor for serialization and for building the node before a value is
        /// assigned.
        /// </summary>
        public ContactModelValueNode():base()
        {
        }
        /// <summary>
        /// Wraps an existing ContactModel as a value node in the page tree.
        /// </summary>
        public ContactModelValueNode(ContactModel value):
            base(value)
        {
        }    
    }

    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="ContactModelCollection"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class ContactModelCollection : ContactModelCollectionGenerated
    {
        /// <summary>
        /// Container node for ContactModel instances; it adds nothing to the generated base.
        /// </summary>
        public ContactModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="ContactModelValueNodeCollectionValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class ContactModelValueNodeCollectionValueNode : ContactModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of ContactModelValueNode wrappers; its behavior comes entirely from the
        /// generated base.
        /// </summary>
        public ContactModelValueNodeCollectionValueNode() : base()
        {
        }
    }
        
    /// <summary>
    /// This class performs validations over the corresponding model.
    /// <para>
    /// To add custom validations, please edit <see cref="ContactModelValidator"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class ContactModelValidator : ContactModelValidatorGenerated
    {
        /// <summary>
        /// Add contact-specific rules here, since the generated validator accepts every node.
        /// </summary>
        public ContactModelValidator():base()
        {
        }
    }
}
