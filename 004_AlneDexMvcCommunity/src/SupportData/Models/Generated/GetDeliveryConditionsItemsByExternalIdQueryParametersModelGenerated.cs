/*
 * Defines the generated model and validator for delivery condition lookups by external id. The
 * model holds string nodes for the external id, company code, portal code and a delivery condition
 * identifier. The constructor creates the four nodes in declaration order, registers each with
 * AddChildNode and then attaches the concrete validator from the Models namespace. IsDirty
 * combines the base flag with all four nodes.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetDeliveryConditionsItemsByExternalIdQueryParametersModelGenerated: MVCModelBase 
    {
        /// <summary>
        /// All four backing fields are assigned in the constructor and must remain non-null,
        /// because IsDirty dereferences each one.
        /// </summary>
        private StringValueNode _externalId;
        private StringValueNode _companyCode;
        private StringValueNode _portalCode;
        private StringValueNode _deliveryConditionUniqueIdentifier;
        
        public virtual StringValueNode ExternalId
        {
            get
            {
                return _externalId;
            }
            protected set
            {
                _externalId = value;
            }
        }
        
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
        
        public virtual StringValueNode PortalCode
        {
            get
            {
                return _portalCode;
            }
            protected set
            {
                _portalCode = value;
            }
        }
        
        public virtual StringValueNode DeliveryConditionUniqueIdentifier
        {
            get
            {
                return _deliveryConditionUniqueIdentifier;
            }
            protected set
            {
                _deliveryConditionUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Evaluated left to right with a short-circuit ||. For example, if only
        /// DeliveryConditionUniqueIdentifier is dirty, the four earlier checks all return false
        /// before it yields true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _externalId.IsDirty
                 || _companyCode.IsDirty
                 || _portalCode.IsDirty
                 || _deliveryConditionUniqueIdentifier.IsDirty
                ;
            }
        }
        
        public GetDeliveryConditionsItemsByExternalIdQueryParametersModelGenerated() 
        {
            // Each node is stored through its property and then registered, so the field and the
            // child are one instance.
            ExternalId = new StringValueNode();
            AddChildNode(ExternalId);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PortalCode = new StringValueNode();
            AddChildNode(PortalCode);
            DeliveryConditionUniqueIdentifier = new StringValueNode();
            AddChildNode(DeliveryConditionUniqueIdentifier);
            // Set only after all four children exist; the concrete validator derives from the
            // validator base below.
            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.GetDeliveryConditionsItemsByExternalIdQueryParametersModelValidator();
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.SupportData.Models.GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
    {
        
        /// <summary>
        /// Accepts any node, null included, because the argument is not read and isValid stays
        /// true.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.SupportData.Models.GetDeliveryConditionsItemsByExternalIdQueryParametersModel node) 
        {
            bool isValid = true;
            return isValid;
        }
    }
}
