/*
 * Declares the concrete partial types for the address-search parameter model, and none of them
 * adds members beyond the value-node constructors, so all behaviour comes from the generated base
 * classes. The model's default constructor runs the generated one, which builds the four value
 * nodes. The validator class declared here is the one that constructor instantiates.
 */
using System;
using Fenlalio.BusinessFramework.Validation;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonWeb.Models;
using Fenlalio.ReferenceData.MvcClient.Models;
using Fenlalio.AlneDex.MvcClient.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// A model of a parameter for a location search by address service query
    /// </summary>
    [Serializable]
    public partial class LocationSearchByAddressQueryParametersModel : Generated.LocationSearchByAddressQueryParametersModelGenerated
    {
    }

    [Serializable]
    public partial class LocationSearchByAddressQueryParametersModelValueNode : Generated.LocationSearchByAddressQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Constructors are not inherited, so these two reach the base constructors: the first
        /// creates an empty node and the second passes the model through as the wrapped value.
        /// </summary>
        public LocationSearchByAddressQueryParametersModelValueNode() { }
        public LocationSearchByAddressQueryParametersModelValueNode(LocationSearchByAddressQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public partial class LocationSearchByAddressQueryParametersModelCollection : Generated.LocationSearchByAddressQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public partial class LocationSearchByAddressQueryParametersModelValueNodeCollectionValueNode : Generated.LocationSearchByAddressQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public partial class LocationSearchByAddressQueryParametersModelValidator : Generated.LocationSearchByAddressQueryParametersModelValidatorGenerated
    {
    }
}
