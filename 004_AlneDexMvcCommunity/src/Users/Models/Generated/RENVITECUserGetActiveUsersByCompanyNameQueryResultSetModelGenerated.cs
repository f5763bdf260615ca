/*
 * Defines the generated bases for the RENVITECUserGetActiveUsersByCompanyNameQuery result-set row:
 * a model holding three string value nodes, a validator, a value-node wrapper and two collection
 * types. The constructor builds and registers the nodes in declaration order and then attaches the
 * partial validator. IsDirty combines the base flag with the state of the three nodes. Validation
 * accepts every row, and the wrapper and collection classes only pin generic arguments or forward
 * constructors.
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
    public abstract class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelGenerated : MVCModelBase 
    {
		/// <summary>
		/// Assigned once, in the constructor, through the virtual property; a subclass overriding
		/// the protected setter has to keep writing this field, because IsDirty reads the field
		/// directly and would fail on null.
		/// </summary>
		private StringValueNode _userCode;
		public virtual StringValueNode UserCode 
        { 
            get { return _userCode; }
            protected set { _userCode = value; }
        }

		private StringValueNode _username;
		public virtual StringValueNode Username 
        { 
            get { return _username; }
            protected set { _username = value; }
        }

		private StringValueNode _userFirstLastName;
		public virtual StringValueNode UserFirstLastName 
        { 
            get { return _userFirstLastName; }
            protected set { _userFirstLastName = value; }
        }

		/// <summary>
		/// Example: if only Username was edited, the base and UserCode checks return false,
		/// Username returns true, and UserFirstLastName is never read.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
					_userCode.IsDirty ||
					_username.IsDirty ||
					_userFirstLastName.IsDirty;
			}
		}

        /// <summary>
        /// Creates each node and adds it as a child before the next one is created; the validator
        /// is assigned last, after the node tree is complete.
        /// </summary>
        public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelGenerated() : base()
        {
            UserCode = new StringValueNode();
	        this.AddChildNode(UserCode);
            Username = new StringValueNode();
	        this.AddChildNode(Username);
            UserFirstLastName = new StringValueNode();
	        this.AddChildNode(UserFirstLastName);
			Validator = new RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValidator();
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel>
    {
        /// <summary>
        /// Contains no checks, so the result is true for any row.
        /// </summary>
        protected override bool OnValidate(RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
	public abstract class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel>
    {
		public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeGenerated():base(){}
		public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeGenerated(RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel value):base(value){}
	}
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelCollectionGenerated : NodeBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel> 
    {

    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode, RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel>
    {
    }
}
