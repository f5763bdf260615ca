using System;
#region InheritedTypes Using Statements
using AlneDex.Mvc.Community.BiSupport.Helper;
using AlneDex.Mvc.Community.BiSupport.Models;
#endregion InheritedTypes Using Statements
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.BiSupport.Models.Generated
{
    #region Model Class
    /// <summary>
    /// One result row of the usual-suppliers lookup, holding a single supplier string node.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        #region Fields
        private StringValueNode _companyUsualSupplier;

        #endregion

        #region Properties
        /// <summary>
        /// The Value Node associated property for CompanyUsualSupplier.
        /// </summary>
        /// <value>
        /// The Value Node associated with the model property CompanyUsualSupplier.
        /// </value>
        public virtual StringValueNode CompanyUsualSupplier
        {
            get
            {
                return this._companyUsualSupplier;
            }
            protected set
            {
                 this._companyUsualSupplier = value;
            }
        }
        #endregion
        #region Define Dirty
        /// <summary>
        /// 	Contains a flag that signals if the model has any dirty child nodes remaining in memory.
        /// </summary>
        /// <value>
        /// A flag that indicates if there are any dirty child nodes remaining in memory.
        /// </value>
        /// <remarks>
        ///	The dirty flag is used by the state handler on save to determine if there are any pending changes on the current document tree.
        /// </remarks>
        public override bool IsDirty
        {
            get
            {
                // Dereferences the field directly, so CompanyUsualSupplier must never be set to
                // null or reading IsDirty throws.
                return base.IsDirty ||
                    _companyUsualSupplier.IsDirty ;
            }
        }
        #endregion
        #region ***** Constructors *****
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelGenerated()
        {
            // The child node is created before it is registered, because AddChildNode needs the
            // instance that IsDirty later reads.
            CompanyUsualSupplier = new StringValueNode();
            this.AddChildNode(CompanyUsualSupplier);
            // Validator is assigned last, after every child node exists.
            this.Validator = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValidator();
        }
        #endregion
    }
    #endregion
    #region Node Validator
    /// <summary>
    /// Result-row validator; it adds no rule, so every row passes.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator <CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel>
    {
        protected override bool OnValidate(CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    #endregion
}
