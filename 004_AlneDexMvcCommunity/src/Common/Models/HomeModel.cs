/*
 * HomeModel and its value node, collection, value-node collection and validator types are thin
 * concrete classes over the generated bases. Each one only forwards or declares constructors.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class HomeModel : HomeModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go unchanged to the generated constructor. That constructor
        /// names the node and creates the validator.
        /// </summary>
        public HomeModel(System.Nullable<HomeInitActionEnum> initAction, System.Nullable<HomePerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class HomeModelValueNode : HomeModelValueNodeGenerated
    {
        public HomeModelValueNode()
        {
        }

        public HomeModelValueNode(HomeModel value): base(value)
        {
        }
    }

    [Serializable]
    public class HomeModelCollection : HomeModelCollectionGenerated
    {
        public HomeModelCollection()
        {
        }
    }

    [Serializable]
    public class HomeModelValueNodeCollectionValueNode : HomeModelValueNodeCollectionValueNodeGenerated
    {
        public HomeModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is the validator type that the generated HomeModel constructor creates.
    /// </summary>
    [Serializable]
    public class HomeModelValidator : HomeModelValidatorGenerated
    {
        public HomeModelValidator()
        {
        }
    }
}
