using AlneDex.Mvc.Community.Users.Models.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The concrete by-user-and-company model. All child nodes and the validator come from the
    /// generated base constructor, which runs before this one.
    /// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel : UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated
    {
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel()
        {
        }
    }


	/// <summary>
	/// Node representing AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel 
	/// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode : UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Wraps an existing model instance, which may be null, as a single value node.
        /// </summary>
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode(UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel value) : base(value)
        {
        }

        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode()
        {
        }
    }

    /// <summary>
    /// Represents collection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated. 
	/// <para>
	/// Since <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated"/> is complex type, we could not create Value node collection and compare collection items since type had references
	/// Both are now removed. In your, UI it is up to you to allow user to create references to AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters objects. They should only be assigned as references, and not values
	/// <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated"/>
	/// </para>
    /// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelCollection : UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Holds models as references, not values, as the summary above explains.
        /// </summary>
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelCollection()
        {
        }
    }

    /// <summary>
    /// Represents ValueNodeCollection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated. This class implements IList&lt;UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode&gt; interface
    /// </summary>
	[Serializable]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeCollectionValueNode : UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// Validator class for the AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated
    /// </summary>
    [Serializable]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValidator : UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValidatorGenerated
    {

        /// <summary>
        /// Adds no rules, so validation is the same as in the generated base.
        /// </summary>
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValidator()
        {
        }
    }
}
