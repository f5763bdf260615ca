/*
 * Declares the concrete partial types for the location-selection view model, which add only
 * constructors to their generated bases. The model has no parameterless constructor, so every
 * creator must supply an init action and a perspective. Either may be null, and reading it then
 * falls back to Search or Default. The validator declared here is the class the generated
 * constructor instantiates.
 */
using System;
using Fenlalio.Archive.ClientDelegate;
using Fenlalio.Archive.DataContracts;
using Fenlalio.Archive.ServiceContracts;
using Fenlalio.BusinessFramework.Collections;
using Fenlalio.BusinessFramework.Configuration;
using Fenlalio.BusinessFramework.Exceptions;
using Fenlalio.BusinessFramework.Localization;
using Fenlalio.BusinessFramework.MetaDataModel;
using Fenlalio.BusinessFramework.MetaDataModel.ProxyClasses;
using Fenlalio.BusinessFramework.QueryExecutor;
using Fenlalio.BusinessFramework.QueryRunner;
using Fenlalio.BusinessFramework.Validation;
using Fenlalio.Common.Helpers;
using Fenlalio.Common.ClientDelegate.Services;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonWeb.Models;
using Fenlalio.ReferenceData.MvcClient.Models;
using Fenlalio.AlneDex.MvcClient.Common.Models;
using Fenlalio.CommonLibrary.Services.ClientDelegate;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.Services.ServiceContracts;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Common.Models
{
    // LocationSelectViewPerspectiveEnum (Default = 1 here) is in LocationSelectViewModel.LocationSelectViewInitActionEnum.cs,
    // with Search too.

    [Serializable]
    public partial class LocationSelectViewModel : Generated.LocationSelectViewModelGenerated
    {
        /// <summary>
        /// Passes both nullable arguments unchanged to the generated constructor, which stores them
        /// before building the child nodes, e.g. new LocationSelectViewModel(null, null) reads back
        /// as Search and Default.
        /// </summary>
        public LocationSelectViewModel(LocationSelectViewInitActionEnum? initAction, LocationSelectViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }

    [Serializable]
    public partial class LocationSelectViewModelValueNode : Generated.LocationSelectViewModelValueNodeGenerated
    {
        /// <summary>
        /// The empty constructor reaches the generated parameterless one, and the other hands the
        /// view model to the base as the node's value.
        /// </summary>
        public LocationSelectViewModelValueNode() { }
        public LocationSelectViewModelValueNode(LocationSelectViewModel value) : base(value) { }
    }

    [Serializable]
    public partial class LocationSelectViewModelCollection : Generated.LocationSelectViewModelCollectionGenerated
    {
    }

    [Serializable]
    public partial class LocationSelectViewModelValueNodeCollectionValueNode : Generated.LocationSelectViewModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public partial class LocationSelectViewModelValidator : Generated.LocationSelectViewModelValidatorGenerated
    {
    }
}
