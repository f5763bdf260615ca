/*
 * Declares the concrete partial types for the resized-image entity model, and each is empty apart
 * from the value-node constructors, so cloning, dirty checking and validation all come from the
 * generated bases. The validator class here is the one the generated constructor creates. When
 * Clone calls new ResizedImageModel, this class's default constructor runs.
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

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public partial class ResizedImageModel : Generated.ResizedImageModelGenerated
    {
    }

    [Serializable]
    public partial class ResizedImageModelValueNode : Generated.ResizedImageModelValueNodeGenerated
    {
        /// <summary>
        /// These are declared explicitly because constructors are not inherited, and the second
        /// wraps an existing image model as the node's value.
        /// </summary>
        public ResizedImageModelValueNode() { }
        public ResizedImageModelValueNode(ResizedImageModel value) : base(value) { }
    }

    [Serializable]
    public partial class ResizedImageModelCollection : Generated.ResizedImageModelCollectionGenerated
    {
    }

    [Serializable]
    public partial class ResizedImageModelValueNodeCollectionValueNode : Generated.ResizedImageModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public partial class ResizedImageModelValidator : Generated.ResizedImageModelValidatorGenerated
    {
    }
}
