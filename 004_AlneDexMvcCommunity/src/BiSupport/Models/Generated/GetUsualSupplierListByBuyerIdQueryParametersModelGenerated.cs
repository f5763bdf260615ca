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
    /// Parameters for the supplier-list lookup: the buyer company code plus a flag for returning
    /// audit fields.
    /// </summary>
    [Serializable()]
    public abstract class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelGenerated : MVCModelBase
    {
        #region Fields
        private StringValueNode _buyerCompanyCode;
        private BooleanValueNode _getAuditFields;

        #endregion

        #region Properties
        /// <summary>
        /// The Value Node associated property for BuyerCompanyCode.
        /// </summary>
        /// <value>
        /// The Value Node associated with the model property BuyerCompanyCode.
        /// </value>
        public virtual StringValueNode BuyerCompanyCode
        {
            get
            {
                return this._buyerCompanyCode;
            }
            protected set
            {
                 this._buyerCompanyCode = value;
            }
        }
        /// <summary>
        /// The Value Node associated property for GetAuditFields.
        /// </summary>
        /// <value>
        /// The Value Node associated with the model property GetAuditFields.
        /// </value>
        public virtual BooleanValueNode GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            protected set
            {
                 this._getAuditFields = value;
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
                // Either parameter node being dirty marks the model dirty; both nodes must stay
                // non-null.
                return base.IsDirty ||
                    _buyerCompanyCode.IsDirty ||
                    _getAuditFields.IsDirty ;
            }
        }
        #endregion
        #region ***** Constructors *****
        public GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelGenerated()
        {
            // Both parameter nodes are created and registered before the validator, so none is
            // missing from the child list.
            BuyerCompanyCode = new StringValueNode();
            this.AddChildNode(BuyerCompanyCode);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            this.Validator = new GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValidator();
        }
        #endregion
    }
    #endregion
    #region Node Validator
    /// <summary>
    /// Validator for the lookup parameters; BuyerCompanyCode is not checked here, so an empty code
    /// still passes.
    /// </summary>
    [Serializable()]
    public abstract class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator <GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel>
    {
        protected override bool OnValidate(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    #endregion
}
