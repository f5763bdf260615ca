/*
 * Holds one result row of the search as a tree of four value nodes: an Int64 id, two strings and a
 * flag. The constructor creates each node, adds it as a child and then assigns the concrete
 * validator. IsDirty is true when the base or any of the four nodes is dirty.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.View;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties
        /// <summary>
        /// IsDirty reads these fields without null checks, so a subclass using the protected
        /// setters must never store null.
        /// </summary>
        private Int64ValueNode _companyId;
        public virtual Int64ValueNode CompanyId { get { return _companyId; } protected set { _companyId = value; } }
        
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
        
        private StringValueNode _commercialName;
        public virtual StringValueNode CommercialName { get { return _commercialName; } protected set { _commercialName = value; } }
        
        private BooleanValueNode _isActive;
        public virtual BooleanValueNode IsActive { get { return _isActive; } protected set { _isActive = value; } }
        
        public override bool IsDirty
        {
            get
            {
                // Evaluation short-circuits: if only IsActive changed, the base and three clean
                // fields are checked before it returns true.
                return base.IsDirty
                    || this._companyId.IsDirty
                    || this._companyCode.IsDirty
                    || this._commercialName.IsDirty
                    || this._isActive.IsDirty
                    ;
            }
        }
        #endregion
        
        public DirectoryCompanySearchQueryQueryResultSetModelGenerated()
        {
            // The setters are virtual, so a subclass override runs here, before the subclass
            // constructor body.
            CompanyId = new Int64ValueNode();
            this.AddChildNode(CompanyId);
        
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
        
            CommercialName = new StringValueNode();
            this.AddChildNode(CommercialName);
        
            IsActive = new BooleanValueNode();
            this.AddChildNode(IsActive);
            this.Validator = new AlneDex.Mvc.Community.Companies.Models.DirectoryCompanySearchQueryQueryResultSetModelValidator();
        }
        
    }
}
