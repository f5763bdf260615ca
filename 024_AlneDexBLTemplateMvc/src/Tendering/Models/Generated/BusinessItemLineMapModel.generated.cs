/*
 * Abstract bases for the business item line map model's validator, value node and two collection
 * types, each adding nothing beyond its framework base and the passed-through constructors. The
 * concrete subclasses extend these, and the validator base fixes the outcome of the model's own
 * validation check.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using System;
    using System.Data.SqlTypes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.MV.Client.FenlalioConnect;

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public abstract class BusinessItemLineMapModelValidatorGenerated : NodeValidator<BusinessItemLineMapModel> {
        /// <summary>
        /// Always returns true, whatever the node holds, so this override never rejects a map
        /// model, even a null node, since the argument is not read.
        /// </summary>
        protected override Boolean OnValidate(BusinessItemLineMapModel node) {
            Boolean result = true;
            return result;
        }
    }

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public abstract class BusinessItemLineMapModelValueNodeGenerated : MVCModelValueNodeBase<BusinessItemLineMapModel> {
        public BusinessItemLineMapModelValueNodeGenerated() : base() { }
        public BusinessItemLineMapModelValueNodeGenerated(BusinessItemLineMapModel value) : base(value) { }
    }

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public abstract class BusinessItemLineMapModelCollectionGenerated : NodeBase<BusinessItemLineMapModel> {
    }

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public abstract class BusinessItemLineMapModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BusinessItemLineMapModelValueNode, BusinessItemLineMapModel> {
    }
}
