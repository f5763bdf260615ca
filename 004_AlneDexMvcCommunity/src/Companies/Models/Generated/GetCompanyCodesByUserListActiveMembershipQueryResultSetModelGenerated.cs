/*
 * Holds one result row as an MVC tree model with two string value nodes, a company code and a user
 * code. The constructor creates both nodes, registers each as a child and then attaches the row's
 * validator, so both fields are set before any caller can read them. IsDirty reports a change when
 * the base node or either code node has been modified.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Model for the GetCompanyCodesByUserListActiveMembershipQueryResultSet
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelGenerated: MVCModelBase
    {




        StringValueNode _companyCode;

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }


        StringValueNode _userCode;

        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }
        #region IsDirty

        public override bool IsDirty
        {
            get
            {
                // The || chain reads the fields directly and stops at the first true value, so
                // both fields must be non-null; the constructor makes sure of that before this
                // property can be reached.
                return base.IsDirty 
                     || _companyCode.IsDirty
                     || _userCode.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Constructor for the GetCompanyCodesByUserListActiveMembershipQueryResultSetModelModel
        /// </summary>
        public GetCompanyCodesByUserListActiveMembershipQueryResultSetModelGenerated()
        {
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);




            Validator = new GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValidator();
        }

    }
}
