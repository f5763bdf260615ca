using AlneDex.Mvc.Community.Users.Models.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The concrete by-user model. Its nodes and validator are built by the generated base
    /// constructor.
    /// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeQueryParametersModel : UserAccessLoggingGetByUserCodeQueryParametersModelGenerated
    {
        public UserAccessLoggingGetByUserCodeQueryParametersModel()
        {
        }
    }


	/// <summary>
	/// Node representing AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModel 
	/// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeQueryParametersModelValueNode : UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Wraps a model instance, which may be null, as a value node.
        /// </summary>
        public UserAccessLoggingGetByUserCodeQueryParametersModelValueNode(UserAccessLoggingGetByUserCodeQueryParametersModel value) : base(value)
        {
        }

        /// <summary>
        /// Creates a node with no model attached.
        /// </summary>
        public UserAccessLoggingGetByUserCodeQueryParametersModelValueNode()
        {
        }
    }

    /// <summary>
    /// Represents collection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated. 
	/// <para>
	/// Since <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated"/> is complex type, we could not create Value node collection and compare collection items since type had references
	/// Both are now removed. In your, UI it is up to you to allow user to create references to AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters objects. They should only be assigned as references, and not values
	/// <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated"/>
	/// </para>
    /// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeQueryParametersModelCollection : UserAccessLoggingGetByUserCodeQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Holds items by reference only, as noted in the summary.
        /// </summary>
        public UserAccessLoggingGetByUserCodeQueryParametersModelCollection()
        {
        }
    }

    /// <summary>
    /// Represents ValueNodeCollection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated. This class implements IList&lt;UserAccessLoggingGetByUserCodeQueryParametersModelValueNode&gt; interface
    /// </summary>
	[Serializable]
    public class UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeCollectionValueNode : UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// Validator class for the AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated
    /// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeQueryParametersModelValidator : UserAccessLoggingGetByUserCodeQueryParametersModelValidatorGenerated
    {

        /// <summary>
        /// No extra rules are added, so every model validates.
        /// </summary>
        public UserAccessLoggingGetByUserCodeQueryParametersModelValidator()
        {
        }
    }
}
