/*
 * LocationEditModel and its value node, collection, value-node collection and validator types are
 * thin concrete classes over the generated bases. Each one only forwards or declares constructors.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class LocationEditModel : LocationEditModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go unchanged to the generated constructor. That constructor
        /// creates and registers all seven child nodes before this body runs.
        /// </summary>
        public LocationEditModel(System.Nullable<LocationEditInitActionEnum> initAction, System.Nullable<LocationEditPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class LocationEditModelValueNode : LocationEditModelValueNodeGenerated
    {
        public LocationEditModelValueNode()
        {
        }

        public LocationEditModelValueNode(LocationEditModel value): base(value)
        {
        }
    }

    [Serializable]
    public class LocationEditModelCollection : LocationEditModelCollectionGenerated
    {
        public LocationEditModelCollection()
        {
        }
    }

    [Serializable]
    public class LocationEditModelValueNodeCollectionValueNode : LocationEditModelValueNodeCollectionValueNodeGenerated
    {
        public LocationEditModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is the validator type that the generated LocationEditModel constructor creates. It adds
    /// no rules.
    /// </summary>
    [Serializable]
    public class LocationEditModelValidator : LocationEditModelValidatorGenerated
    {
        public LocationEditModelValidator()
        {
        }
    }
}
