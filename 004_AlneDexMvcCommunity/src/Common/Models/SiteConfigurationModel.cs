/*
 * Supplies the concrete serializable site configuration types that the abstract bases refer to:
 * the entity that Clone creates, its value-node wrapper, the two collections and the validator the
 * entity constructor installs. None adds members; each only declares constructors that pass
 * straight through to its base.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class SiteConfigurationModel : SiteConfigurationModelGenerated
    {
        # region Constructors

        public SiteConfigurationModel()
        {

        }

        #endregion Constructors        
    }

    [Serializable]
    public class SiteConfigurationModelValueNode : SiteConfigurationModelValueNodeGenerated
    {
        public SiteConfigurationModelValueNode()
        {
        }

        /// <summary>
        /// Hands the wrapped model to the base constructor unchanged.
        /// </summary>
        public SiteConfigurationModelValueNode(SiteConfigurationModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class SiteConfigurationModelCollection : SiteConfigurationModelCollectionGenerated
    {
        # region Constructors

        public SiteConfigurationModelCollection()
        {
        }

        #endregion Constructors
    }

    [Serializable]
    public class SiteConfigurationModelValueNodeCollectionValueNode : SiteConfigurationModelValueNodeCollectionValueNodeGenerated
    {
        # region Constructors

        public SiteConfigurationModelValueNodeCollectionValueNode()
        {

        }
        #endregion Constructors  
    }

    [Serializable]
    public class SiteConfigurationModelValidator : SiteConfigurationModelValidatorGenerated
    {
        # region Constructors

        /// <summary>
        /// Adds no rules, so validation still succeeds for every model.
        /// </summary>
        public SiteConfigurationModelValidator()
        {
        }

        # endregion Constructors
    }
}
