using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// TermsOfUse model ValueNode object wrapper. In addition to the base wrapper, adds the information whether the model object is new or already exists and a status flag for deleting the model object.
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseVersionModelValueNodeGenerated : MVCEntityModelValueNodeBase<TermsOfUseVersionModel>
    {
        /// <summary>
        /// Parameterless constructor for serialization and binding; the node starts without a
        /// value.
        /// </summary>
        public TermsOfUseVersionModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Wraps an existing model as this node's value.
        /// </summary>
        public TermsOfUseVersionModelValueNodeGenerated(TermsOfUseVersionModel value) : base(value) {}
        
    }
}
