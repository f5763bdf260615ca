/*
 * Screen model for creating or editing a publicity amendment. It holds the amendment being edited,
 * a collection of company search results for auto-completion and the owner company name. The
 * constructor registers each of these as a child node and installs the validator. InitAction
 * defaults to Create and the perspective to Default. FillRequiredModelAttributes marks the
 * amendment's activation and expiration dates as required, and IsDirty combines the base state
 * with all three children.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    [Serializable()]    
    public abstract partial class PublicityAmendmentEditModelGenerated : MVCInstanceModelBase {
        private Nullable<PublicityAmendmentEditInitActionEnum> _initAction = null;
		private List<string> availableScreenCodes;

        /// <summary>
        /// A null action becomes Create on first read and is kept from then on, whereas the display
        /// model's default is Index.
        /// </summary>
        public PublicityAmendmentEditInitActionEnum InitAction {
            get {
                if (!_initAction.HasValue) {
_initAction = PublicityAmendmentEditInitActionEnum.Create;
                }
				return _initAction.Value;
            }
            set {
				_initAction = value;
            }
        }
        
        private Nullable<PublicityAmendmentEditPerspectiveEnum> _enumCurrentPerspective = null;

        /// <summary>
        /// A null perspective reads as Default each time without being stored.
        /// </summary>
        public PublicityAmendmentEditPerspectiveEnum CurrentPerspective {
            get {
                if (!_enumCurrentPerspective.HasValue)
                    return PublicityAmendmentEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
        private PublicityAmendmentModelValueNode _currentPublicityAmendment;

        /// <summary>
        /// Holds the company search results offered as suggestions. IsDirty tracks it like the
        /// other children.
        /// </summary>
        private CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode _autoCompleteCompanies;

        private StringValueNode _ownerCompanyName;

        public virtual PublicityAmendmentModelValueNode CurrentPublicityAmendment
        {
            get
            {
                return this._currentPublicityAmendment;
            }
            protected set
            {
                this._currentPublicityAmendment = value;
            }
        }

        public virtual CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode AutoCompleteCompanies
        {
            get
            {
                return this._autoCompleteCompanies;
            }
            protected set
            {
                this._autoCompleteCompanies = value;
            }
        }

        public virtual StringValueNode OwnerCompanyName
        {
            get
            {
                return this._ownerCompanyName;
            }
            protected set
            {
                this._ownerCompanyName = value;
            }
        }

        
        /// <summary>
        /// Reads all three backing fields, so it relies on the constructor having created them. Any
        /// dirty child makes the whole model dirty.
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty || this._currentPublicityAmendment.IsDirty || this._autoCompleteCompanies.IsDirty || this._ownerCompanyName.IsDirty;
            }
        }

        /// <summary>
        /// The node name identifies this model in the tree. The nullable arguments are stored as
        /// given, and defaults apply only when the properties are read.
        /// </summary>
        public PublicityAmendmentEditModelGenerated(System.Nullable<PublicityAmendmentEditInitActionEnum> initAction,
						System.Nullable<PublicityAmendmentEditPerspectiveEnum> initPerspective) {
            _initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "PublicityAmendmentEditModel";
			nodeId.Owner = this;
			this.NodeId = nodeId;
            this.CurrentPublicityAmendment = new PublicityAmendmentModelValueNode();
            this.AddChildNode(CurrentPublicityAmendment);
            this.AutoCompleteCompanies = new CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AutoCompleteCompanies);
            this.OwnerCompanyName = new StringValueNode();
            this.AddChildNode(OwnerCompanyName);
            this.Validator = new PublicityAmendmentEditModelValidator();
        }
        
        /// <summary>
        /// Acts only when an amendment is present; if CurrentPublicityAmendment has no value,
        /// nothing is marked. Each flag is a delegate that always yields true, so both dates count
        /// as required whenever the attribute is evaluated.
        /// </summary>
        public override void FillRequiredModelAttributes() {
            if (this.CurrentPublicityAmendment.HasValue) {
                this.CurrentPublicityAmendment.Value.ActivationDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (this.CurrentPublicityAmendment.HasValue) {
                this.CurrentPublicityAmendment.Value.ExpirationDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }
    }
}
