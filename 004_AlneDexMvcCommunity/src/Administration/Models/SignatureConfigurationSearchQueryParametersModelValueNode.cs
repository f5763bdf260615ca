/*
 * Concrete value node wrapping the search parameters used for signature configuration queries;
 * both of its constructors forward to the generated base and add no state.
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
    /// Additional methods for SignatureConfigurationSearchQueryParametersModelValueNode class
    /// </summary>
    [Serializable()]
    public class SignatureConfigurationSearchQueryParametersModelValueNode : SignatureConfigurationSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node with no parameters model attached.
        /// </summary>
        public SignatureConfigurationSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Passes the given parameters model to the base constructor, which receives it unchanged.
        /// </summary>
        public SignatureConfigurationSearchQueryParametersModelValueNode(SignatureConfigurationSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
