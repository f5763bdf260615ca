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
    /// Entity pairing a buyer company with one of its usual suppliers; unlike the query models it
    /// carries an Id.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListModelGenerated : MVCEntityModelBase
    {
        #region Fields
        private StringValueNode _companyBuyer;
        private StringValueNode _companyUsualSupplier;

        #endregion

        #region Properties
        /// <summary>
        /// The Value Node associated property for CompanyBuyer.
        /// </summary>
        /// <value>
        /// The Value Node associated with the model property CompanyBuyer.
        /// </value>
        public virtual StringValueNode CompanyBuyer
        {
            get
            {
                return this._companyBuyer;
            }
            protected set
            {
                 this._companyBuyer = value;
            }
        }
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
                // Either string node being dirty marks the whole entity dirty; both fields must
                // stay non-null.
                return base.IsDirty ||
                    _companyBuyer.IsDirty ||
                    _companyUsualSupplier.IsDirty ;
            }
        }
        #endregion
        #region ***** Constructors *****
        /// <summary>
        /// Each child node is created and registered in turn, so both exist before the validator is
        /// attached.
        /// </summary>
        public CompanyUsualSuppliersListModelGenerated()
        {
            CompanyBuyer = new StringValueNode();
            this.AddChildNode(CompanyBuyer);
            CompanyUsualSupplier = new StringValueNode();
            this.AddChildNode(CompanyUsualSupplier);
            this.Validator = new CompanyUsualSuppliersListModelValidator();
        }
        #endregion
        #region Step 3-4: Implement Clone Methods and Hydrate Method

        public override object Clone()
        {
            // A plain clone keeps the same Id and state, so it refers to the same stored entity.
            return Clone(false); // Clone without MarkAsNew
        }
        /// <summary>
        /// Copies only values into fresh nodes, so editing the clone never changes this instance.
        /// </summary>
        public virtual CompanyUsualSuppliersListModel Clone(bool markAsNew)
        {
            CompanyUsualSuppliersListModel cloned = new CompanyUsualSuppliersListModel();
            cloned.CompanyBuyer.Value = CompanyBuyer.Value;
            cloned.CompanyUsualSupplier.Value = CompanyUsualSupplier.Value;
            // Copies the Id first; for markAsNew it is replaced right after.
            cloned.Id.Value = Id.Value;
            // When markAsNew is set, the clone is flagged new and given a random Id, so saving it
            // inserts a separate record.
            if (markAsNew)
            {
                // Mark the model itself as new
                cloned.MarkNew();
                // Generate a new (random) proposed Id
                cloned.Id = GenerateRandomId();
            }
            return cloned;
        }
        #endregion
    }
    #endregion
    #region Node Validator
    /// <summary>
    /// Entity validator; it adds no rule, so every entity passes.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListModelValidatorGenerated : NodeValidator <CompanyUsualSuppliersListModel>
    {
        protected override bool OnValidate(CompanyUsualSuppliersListModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    #endregion
}
