/*
 * Supplies the concrete serializable key/value pair types that the abstract bases refer to: the
 * entity that Clone creates, its value-node wrapper, the two collections and the validator the
 * entity constructor installs. None adds members; each only declares constructors that pass
 * straight through to its base.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class StringKeyValuePairModel : StringKeyValuePairModelGenerated
    {
        # region Constructors

        public StringKeyValuePairModel()
        {

        }

        #endregion Constructors        
    }

    [Serializable]
    public class StringKeyValuePairModelValueNode : StringKeyValuePairModelValueNodeGenerated
    {
        public StringKeyValuePairModelValueNode()
        {
        }

        /// <summary>
        /// Hands the wrapped pair model to the base constructor unchanged.
        /// </summary>
        public StringKeyValuePairModelValueNode(StringKeyValuePairModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class StringKeyValuePairModelCollection : StringKeyValuePairModelCollectionGenerated
    {
        # region Constructors

        public StringKeyValuePairModelCollection()
        {
        }

        #endregion Constructors
    }

    [Serializable]
    public class StringKeyValuePairModelValueNodeCollectionValueNode : StringKeyValuePairModelValueNodeCollectionValueNodeGenerated
    {
        # region Constructors

        public StringKeyValuePairModelValueNodeCollectionValueNode()
        {

        }
        #endregion Constructors  
    }

    [Serializable]
    public class StringKeyValuePairModelValidator : StringKeyValuePairModelValidatorGenerated
    {
        # region Constructors

        /// <summary>
        /// Adds no rules, so validation still succeeds for every pair.
        /// </summary>
        public StringKeyValuePairModelValidator()
        {
        }

        # endregion Constructors
    }
}
