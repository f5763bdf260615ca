/*
 * Concrete value node that wraps a SignatureConfigurationModel entity; both of its constructors
 * forward to the generated entity value-node base without extra state.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Additional methods for SignatureConfigurationModelValueNode class
    /// </summary>
    [Serializable()]
    public class SignatureConfigurationModelValueNode : SignatureConfigurationModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node with no wrapped model.
        /// </summary>
        public SignatureConfigurationModelValueNode()
        {
        }

        /// <summary>
        /// Passes the given entity model straight to the base constructor, which receives it
        /// unchanged.
        /// </summary>
        public SignatureConfigurationModelValueNode(SignatureConfigurationModel value)
            : base(value)
        {
        }
    }
}
