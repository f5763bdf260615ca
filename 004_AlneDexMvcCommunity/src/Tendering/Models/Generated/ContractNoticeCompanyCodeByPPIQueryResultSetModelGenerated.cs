/*
 * Generated base of the company-code result-set model, holding one string value node for the
 * managing authority's company code. The constructor creates that node, passes it to AddChildNode
 * and sets the concrete validator. IsDirty is true when the base or that node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCompanyCodeByPPIQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _managingAuthorityCompanyCode;

        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get
            {
                return _managingAuthorityCompanyCode;
            }
            protected set
            {
                _managingAuthorityCompanyCode = value;
            }
        }

        /// <summary>
        /// Reads the backing field, not the virtual ManagingAuthorityCompanyCode property, so an
        /// override of the property leaves this check unchanged. The base flag is evaluated first.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _managingAuthorityCompanyCode.IsDirty;
            }
        }

        /// <summary>
        /// The node is created before anything can read IsDirty, which dereferences the field. The
        /// concrete validator subclass is assigned last, so rules placed there take effect.
        /// </summary>
        public ContractNoticeCompanyCodeByPPIQueryResultSetModelGenerated()
        {
            ManagingAuthorityCompanyCode = new StringValueNode();
            AddChildNode(ManagingAuthorityCompanyCode);
            
            Validator = new ContractNoticeCompanyCodeByPPIQueryResultSetModelValidator();
        }
    }
}
