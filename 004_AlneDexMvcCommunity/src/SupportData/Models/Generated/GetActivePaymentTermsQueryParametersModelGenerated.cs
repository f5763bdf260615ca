/*
 * Holds the state of the payment-terms query parameters model. The constructor creates four value
 * nodes (access type, owner portal code, owner company code and an audit-fields flag), passes each
 * to AddChildNode, then installs a new validator. IsDirty combines the base flag with every node's
 * flag. The concrete subclass only chains to this constructor, so this class supplies all of its
 * fields and behaviour.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Models.AppMessaging;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetActivePaymentTermsQueryParametersModelGenerated : MVCModelBase
    {
        private SupportDataAccessTypeValueNode _accessType;
        public virtual SupportDataAccessTypeValueNode AccessType { get { return _accessType; } protected set { _accessType = value; } }

        private StringValueNode _ownerPortalCode;
        public virtual StringValueNode OwnerPortalCode { get { return _ownerPortalCode; } protected set { _ownerPortalCode = value; } }

        private StringValueNode _ownerCompanyCode;
        public virtual StringValueNode OwnerCompanyCode { get { return _ownerCompanyCode; } protected set { _ownerCompanyCode = value; } }

        private BooleanValueNode _getAuditFields;
        public virtual BooleanValueNode GetAuditFields { get { return _getAuditFields; } protected set { _getAuditFields = value; } }

        /// <summary>
        /// Returns true when the base or any single node is dirty, and stops checking at the first
        /// true. It uses the backing fields, not the virtual properties, so an overridden property
        /// does not affect it. A node replaced with null through a protected setter throws here
        /// when it is reached.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                 _accessType.IsDirty ||
                 _ownerPortalCode.IsDirty ||
                 _ownerCompanyCode.IsDirty ||
                 _getAuditFields.IsDirty;
            }
        }

        public GetActivePaymentTermsQueryParametersModelGenerated()
        {
            _accessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(_accessType);
            this._ownerPortalCode = new StringValueNode();
            this.AddChildNode(this._ownerPortalCode);
            this._ownerCompanyCode = new StringValueNode();
            this.AddChildNode(this._ownerCompanyCode);
            this._getAuditFields = new BooleanValueNode();
            this.AddChildNode(this._getAuditFields);
            // Set after the four nodes are built and added. Each model instance gets a separate
            // validator object.
            base.Validator = new GetActivePaymentTermsQueryParametersModelValidator();
        }
    }
}
