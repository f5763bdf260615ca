/*
 * Defines the generated bases for a query result-set row model with three value nodes, plus its
 * validator, a value-node wrapper and two collection types. The model constructor creates each
 * node, registers it as a child and then attaches the partial validator subclass. IsDirty reports
 * a change when the base or any of the three nodes is dirty. The validator accepts every node, and
 * the other three classes only fix generic arguments or forward constructors.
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
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelGenerated : MVCModelBase 
    {
		/// <summary>
		/// Each node field is written only through its protected property setter; because the
		/// property is virtual, an override of that setter must still store the node in this field,
		/// or IsDirty would dereference null.
		/// </summary>
		private StringValueNode _userCompleteName;
		public virtual StringValueNode UserCompleteName 
        { 
            get { return _userCompleteName; }
            protected set { _userCompleteName = value; }
        }

		private StringValueNode _companyName;
		public virtual StringValueNode CompanyName 
        { 
            get { return _companyName; }
            protected set { _companyName = value; }
        }

		private MembershipStateValueNode _membershipState;
		public virtual MembershipStateValueNode MembershipState 
        { 
            get { return _membershipState; }
            protected set { _membershipState = value; }
        }

		/// <summary>
		/// Short-circuits left to right: the base flag is read first and each node only while
		/// everything before it is clean, so an edit to CompanyName alone still makes this true
		/// without MembershipState being read.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
					_userCompleteName.IsDirty ||
					_companyName.IsDirty ||
					_membershipState.IsDirty;
			}
		}

        /// <summary>
        /// The derived partial model declares no constructor, so its implicit one runs this body;
        /// all three nodes exist before the validator is attached.
        /// </summary>
        public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelGenerated() : base()
        {
            UserCompleteName = new StringValueNode();
	        this.AddChildNode(UserCompleteName);
            CompanyName = new StringValueNode();
	        this.AddChildNode(CompanyName);
            MembershipState = new MembershipStateValueNode();
	        this.AddChildNode(MembershipState);
			Validator = new RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValidator();
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel>
    {
        /// <summary>
        /// Sets no failure condition, so every row passes whatever its node values hold.
        /// </summary>
        protected override bool OnValidate(RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
	public abstract class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel>
    {
		public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeGenerated():base(){}
		public RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeGenerated(RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel value):base(value){}
	}
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelCollectionGenerated : NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel> 
    {

    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode, RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel>
    {
    }
}
