/*
 * Concrete model, value-node, collection and validator types whose behavior all comes from their
 * generated bases. The constructors only forward their arguments, so members added here extend the
 * generated behavior without changing it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models {
    
    [Serializable]
    public class ConfigurationManagementModel : AlneDex.Mvc.Community.Common.Models.Generated.ConfigurationManagementModelGenerated {
        
        /// <summary>
        /// Either argument may be null; when read, the base falls back to Index for the init action
        /// and to Default for the perspective.
        /// </summary>
        public ConfigurationManagementModel(
                    ConfigurationManagementInitActionEnum? initAction, 
                    ConfigurationManagementPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
    
    [Serializable]
    public class ConfigurationManagementModelValueNode : AlneDex.Mvc.Community.Common.Models.Generated.ConfigurationManagementModelValueNodeGenerated {
        
        public ConfigurationManagementModelValueNode() {
        }
        
        /// <summary>
        /// Hands the model straight to the generated value-node base without checking it.
        /// </summary>
        public ConfigurationManagementModelValueNode(ConfigurationManagementModel value) : 
                base(value) {
        }
    }
    
    [Serializable]
    public class ConfigurationManagementModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.ConfigurationManagementModelCollectionGenerated {
        
        public ConfigurationManagementModelCollection() {
        }
    }
    
    [Serializable]
    public class ConfigurationManagementModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Common.Models.Generated.ConfigurationManagementModelValueNodeCollectionValueNodeGenerated {
        
        public ConfigurationManagementModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// Adds no rules, so validation is the generated OnValidate, which accepts every model.
    /// </summary>
    [Serializable]
    public class ConfigurationManagementModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.ConfigurationManagementModelValidatorGenerated {
    }
}
