/*
 * Carries the single company-code parameter of a query as a tree node, with a string child node
 * that is created in the constructor and included in the dirty check. Unlike the entity models, it
 * has no Id and no Clone.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.BiSupport.Models.Generated
{
    /// <summary>
    /// Simple Type.
    /// </summary>
    [Serializable]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }

        /// <summary>
        /// Is this node or any of its children dirty?.
        /// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._companyCode.IsDirty;
            }
        }


        /// <summary>
        /// Constructor.
        /// </summary>
		public CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelGenerated() : base()
        {
            // The field must be set before IsDirty is read, since IsDirty dereferences it without
            // a null check.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.Validator = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValidator();
        }
    }
}
