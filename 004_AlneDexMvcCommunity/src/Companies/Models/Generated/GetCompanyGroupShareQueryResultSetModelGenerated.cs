/*
 * Holds one result row of the company group share query: a company code and a leader flag, each
 * kept as a value node. The constructor creates both nodes, adds them as children and attaches the
 * row validator. IsDirty is true when the base model or either node reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community;
using Fenlalio.Translator.Mvc.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupShareQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _companyCode;
        private BooleanValueNode _leader;

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual BooleanValueNode Leader
        {
            get { return _leader; }
            protected set { _leader = value; }
        }

        /// <summary>
        /// This reads the fields directly, so it needs the constructor to have created both nodes
        /// first.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                     || _companyCode.IsDirty
                    || _leader.IsDirty;
            }
        }

        public GetCompanyGroupShareQueryResultSetModelGenerated()
            : base()
        {
            
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            Leader = new BooleanValueNode();
            this.AddChildNode(Leader);

            base.Validator = new GetCompanyGroupShareQueryResultSetModelValidator();
        }
    }
}
