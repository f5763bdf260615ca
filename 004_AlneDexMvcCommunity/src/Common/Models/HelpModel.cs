/*
 * HelpModel and its value node, collection, value-node collection and validator types are thin
 * concrete classes over the generated bases. Each one only forwards or declares constructors.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class HelpModel : HelpModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go unchanged to the generated constructor. That constructor
        /// builds PageId and the validator.
        /// </summary>
        public HelpModel(System.Nullable<HelpInitActionEnum> initAction, System.Nullable<HelpPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class HelpModelValueNode : HelpModelValueNodeGenerated
    {
        public HelpModelValueNode()
        {
        }

        public HelpModelValueNode(HelpModel value): base(value)
        {
        }
    }

    [Serializable]
    public class HelpModelCollection : HelpModelCollectionGenerated
    {
        public HelpModelCollection()
        {
        }
    }

    [Serializable]
    public class HelpModelValueNodeCollectionValueNode : HelpModelValueNodeCollectionValueNodeGenerated
    {
        public HelpModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is the validator type that the generated HelpModel constructor creates.
    /// </summary>
    [Serializable]
    public class HelpModelValidator : HelpModelValidatorGenerated
    {
        public HelpModelValidator()
        {
        }
    }
}
