using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// This is a model that represents RFC 3161 time-stamp protocol (TSP) object
    /// </summary>

    [Serializable]
	public class RFC3161TSAModel : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.RFC3161TSAModelGenerated
    {
    }

    /// <summary>
    /// Value node for type RFC3161TSAModel.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelValueNode : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.RFC3161TSAModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes an empty value node.
        /// </summary>
        public RFC3161TSAModelValueNode() {
        }
        
        /// <summary>
        /// Initializes a value node with a value.
        /// </summary>
        public RFC3161TSAModelValueNode(RFC3161TSAModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// Node collection of type RFC3161TSAModel.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelCollection : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.RFC3161TSAModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Value node collection of type RFC3161TSAModel.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.RFC3161TSAModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// The generated base constructor assigns a new instance of this validator to every
    /// RFC3161TSAModel. Any rule added in this class therefore applies to each model, including
    /// clones, because they are built through the same constructor.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelValidator : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.RFC3161TSAModelValidatorGenerated
    {
    }
}
