/*
 * Holds one row of the MembershipGetCompaniesAccessesInAdminModeSearchQuery result, with three
 * value nodes: CompanyCode, CompanyName and CompanyId. The constructor creates each node, assigns
 * it through its protected setter and registers it with AddChildNode, then attaches a validator.
 * IsDirty reports a change when the base model or any of the three nodes is dirty.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set container for the query 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// IsDirty reads this field and the other two directly, so all three must hold nodes, as
        /// the constructor ensures before it returns.
        /// </summary>
        private StringValueNode _companyCode;
        /// <summary>
        /// Gets the 'CompanyCode' node
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }

        private StringValueNode _companyName;
        /// <summary>
        /// Gets the 'CompanyName' node
        /// </summary>
        public virtual StringValueNode CompanyName
        {
            get
            {
                return _companyName;
            }
            protected set
            {
                _companyName = value;
            }
        }

        private Int64ValueNode _companyId;
        /// <summary>
        /// Gets the 'CompanyId' node
        /// </summary>
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }

        #endregion
        #region Dirty Validation
        /// <summary>
        /// The check evaluates the base first, then CompanyCode, CompanyName and CompanyId. For
        /// example, if only CompanyId changed, the first three checks return false and the last
        /// returns true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _companyCode.IsDirty
                 || _companyName.IsDirty
                 || _companyId.IsDirty
                 ;
            }
        }
        #endregion
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelGenerated()
        {
            #region Properties Instantiation

            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);

            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);

            CompanyId = new Int64ValueNode();
            AddChildNode(CompanyId);

            #endregion

            // Attached after all three children are registered. The validator's OnValidate returns
            // true for any row, so it adds no field rules.
            Validator = new MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValidator();
        }
    }
}
