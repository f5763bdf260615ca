using System;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using AlneDex.Services.Community.Contracts.Applications;
using AlneDex.Mvc.Community.Applications.Models;
using AlneDex.Mvc.Community.Applications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Applications.Models
{
    /// <summary>
    /// A model that stores data about the base address for appliactions 
    /// </summary>
    /// <remarks>
    /// If you require your own methods in the model, add them to this class.
    /// </remarks>
    [Serializable]
    public class ApplicationBaseAddressModel : ApplicationBaseAddressModelGenerated
    {
        /// <summary>
        /// Creates a new instance of the ApplicationBaseAddressModel
        /// </summary>
        public ApplicationBaseAddressModel()
            :base()
        {
        }
    }

    /// <summary>
    /// The value node of the ApplicationBaseAddressModel
    /// </summary>
    [Serializable]
    public class ApplicationBaseAddressModelValueNode : ApplicationBaseAddressModelValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new ApplicationBaseAddressModelValueNode
        /// </summary>
        public ApplicationBaseAddressModelValueNode()
            :base()
        {
        }

        /// <summary>
        /// Constructs a new ApplicationBaseAddressModelValueNode
        /// </summary>
        /// <param name="value">The default value of the ApplicationBaseAddressModelValueNode</param>
        public ApplicationBaseAddressModelValueNode(ApplicationBaseAddressModel value)
            :base(value)
        {
        }
    }

    /// <summary>
    /// The collection of ApplicationBaseAddressModel's
    /// </summary>
    [Serializable]
    public class ApplicationBaseAddressModelCollection : ApplicationBaseAddressModelCollectionGenerated
    {
        /// <summary>
        /// Constructs a new ApplicationBaseAddressModelCollection
        /// </summary>
        public ApplicationBaseAddressModelCollection()
            :base()
        {
        }
    }

    /// <summary>
    /// The collection of ApplicationBaseAddressModelValueNode's
    /// </summary>
    [Serializable]
    public class ApplicationBaseAddressModelValueNodeCollectionValueNode : ApplicationBaseAddressModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new ApplicationBaseAddressModelValueNodeCollectionValueNode
        /// </summary>
        public ApplicationBaseAddressModelValueNodeCollectionValueNode()
            :base()
        {
        }
    }

    /// <summary>
    /// A validator that validates instances of ApplicationBaseAddressModel
    /// </summary>
    [Serializable]
    public class ApplicationBaseAddressModelValidator : ApplicationBaseAddressModelValidatorGenerated
    {
    }
}
