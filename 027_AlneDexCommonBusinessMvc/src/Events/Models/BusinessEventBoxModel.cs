/*
 * Declares five serializable model, value-node, collection and validator classes, each deriving
 * from its matching base type. They add nothing beyond constructors, so all state and behaviour
 * come from those base types.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {

    /// <summary>
    /// SerializableAttribute is not inherited, so each subclass must carry it again to be accepted
    /// by runtime serialization.
    /// </summary>
    [Serializable]
    public class BusinessEventBoxModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventBoxModelGenerated {
        public BusinessEventBoxModel() { }
    }

    [Serializable]
    public class BusinessEventBoxModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventBoxModelValueNodeGenerated {
        /// <summary>
        /// Required explicitly because declaring the value-taking constructor below removes the
        /// implicit parameterless one.
        /// </summary>
        public BusinessEventBoxModelValueNode() { }
		/// <summary>
		/// Hands the wrapped model to the base node constructor unchanged.
		/// </summary>
		public BusinessEventBoxModelValueNode(BusinessEventBoxModel value) : base(value) { }
    }

    [Serializable]
    public class BusinessEventBoxModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventBoxModelCollectionGenerated {
        public BusinessEventBoxModelCollection() { }
    }

    [Serializable]
    public class BusinessEventBoxModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventBoxModelValueNodeCollectionValueNodeGenerated {
        public BusinessEventBoxModelValueNodeCollectionValueNode() { }
    }

    [Serializable]
    public class BusinessEventBoxModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventBoxModelValidatorGenerated {
        public BusinessEventBoxModelValidator() { }
    }
}
