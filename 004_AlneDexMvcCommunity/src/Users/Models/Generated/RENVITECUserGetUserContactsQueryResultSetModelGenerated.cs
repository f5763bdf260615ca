/*
 * Defines the generated bases for the RENVITECUserGetUserContactsQuery result-set row: a model
 * holding four string value nodes, its validator, a value-node wrapper and two collection types.
 * Construction creates each node, registers it as a child and then sets the partial validator. The
 * dirty check ORs the base flag with the four nodes in declaration order. The validator accepts
 * every row, and the remaining classes only supply generic arguments or forward constructors.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetUserContactsQueryResultSetModelGenerated : MVCModelBase 
    {
		/// <summary>
		/// Like the other three node fields, set only through the virtual property in the
		/// constructor; IsDirty dereferences this field directly, so an overriding setter must
		/// still assign it.
		/// </summary>
		private StringValueNode _userDisplayName;
		public virtual StringValueNode UserDisplayName 
        { 
            get { return _userDisplayName; }
            protected set { _userDisplayName = value; }
        }

		private StringValueNode _emailAddress;
		public virtual StringValueNode EmailAddress 
        { 
            get { return _emailAddress; }
            protected set { _emailAddress = value; }
        }

		private StringValueNode _phoneNumber;
		public virtual StringValueNode PhoneNumber 
        { 
            get { return _phoneNumber; }
            protected set { _phoneNumber = value; }
        }

		private StringValueNode _mobilePhone;
		public virtual StringValueNode MobilePhone 
        { 
            get { return _mobilePhone; }
            protected set { _mobilePhone = value; }
        }

		/// <summary>
		/// MobilePhone is checked last: when it alone was changed, the base and all three earlier
		/// nodes are read and return false before its true ends the chain.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
					_userDisplayName.IsDirty ||
					_emailAddress.IsDirty ||
					_phoneNumber.IsDirty ||
					_mobilePhone.IsDirty;
			}
		}

        /// <summary>
        /// The derived partial model adds no constructor, so this body runs for every instance; the
        /// four nodes are registered before the validator is attached.
        /// </summary>
        public RENVITECUserGetUserContactsQueryResultSetModelGenerated() : base()
        {
            UserDisplayName = new StringValueNode();
	        this.AddChildNode(UserDisplayName);
            EmailAddress = new StringValueNode();
	        this.AddChildNode(EmailAddress);
            PhoneNumber = new StringValueNode();
	        this.AddChildNode(PhoneNumber);
            MobilePhone = new StringValueNode();
	        this.AddChildNode(MobilePhone);
			Validator = new RENVITECUserGetUserContactsQueryResultSetModelValidator();
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetUserContactsQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECUserGetUserContactsQueryResultSetModel>
    {
        /// <summary>
        /// Adds no rule, so every contacts row validates as true.
        /// </summary>
        protected override bool OnValidate(RENVITECUserGetUserContactsQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
	public abstract class RENVITECUserGetUserContactsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECUserGetUserContactsQueryResultSetModel>
    {
		public RENVITECUserGetUserContactsQueryResultSetModelValueNodeGenerated():base(){}
		public RENVITECUserGetUserContactsQueryResultSetModelValueNodeGenerated(RENVITECUserGetUserContactsQueryResultSetModel value):base(value){}
	}
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetUserContactsQueryResultSetModelCollectionGenerated : NodeBase<RENVITECUserGetUserContactsQueryResultSetModel> 
    {

    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetUserContactsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECUserGetUserContactsQueryResultSetModelValueNode, RENVITECUserGetUserContactsQueryResultSetModel>
    {
    }
}
