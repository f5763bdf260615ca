/*
 * Generated base for the request that filters invited parties by region supplier match. Six body
 * members name the invitation configuration, say whether to update it, and carry the optional
 * selection flag, country code, recheck flag and scope. The three nullable members let a caller
 * leave them out, while the long id and the update flag always travel with a value. Constructors
 * pass caller or request info to the shared request base.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	using AlneDex.BLTemplate.Services.Contracts.Tendering;

	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

	/// <summary>
	/// HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByRegionSuppliersMatchRequestMessage") HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByRegionSuppliersMatchRequestMessage")
	/// </summary>
	[MessageContract()]
	public class FilterInvitedPartiesByRegionSuppliersMatchRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside code must choose a constructor taking a caller or request info.
		/// </summary>
		protected FilterInvitedPartiesByRegionSuppliersMatchRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Forwards the caller to RequestMessageDataContract; the body members keep their defaults
		/// until set.
		/// </summary>
		public FilterInvitedPartiesByRegionSuppliersMatchRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public FilterInvitedPartiesByRegionSuppliersMatchRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// A long, so an unset id reads and travels as 0; the receiver cannot tell that apart from an
	/// explicit 0.
	/// </summary>
	[MessageBodyMember()]

        public long InvitationConfigId
        {
            get
            {
                return _invitationConfigId;
            }
            
            set
            {
                _invitationConfigId = value;
            }
        }
		
        private long _invitationConfigId;
    
    
	/// <summary>
	/// Defaults to false, so a caller that omits it sends false.
	/// </summary>
	[MessageBodyMember()]

        public bool UpdateInvitationConfig
        {
            get
            {
                return _updateInvitationConfig;
            }
            
            set
            {
                _updateInvitationConfig = value;
            }
        }
		
        private bool _updateInvitationConfig;
    
    
	/// <summary>
	/// A nullable bool has three states: null when left out, or true or false when chosen. Null is
	/// not the same as false.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<bool> SelectRegionSuppliers
        {
            get
            {
                return _selectRegionSuppliers;
            }
            
            set
            {
                _selectRegionSuppliers = value;
            }
        }
		
        private System.Nullable<bool> _selectRegionSuppliers;
    
    
	/// <summary>
	/// A string with no format check; any value, including null or empty, is stored.
	/// </summary>
	[MessageBodyMember()]

        public string CountryOriginCode
        {
            get
            {
                return _countryOriginCode;
            }
            
            set
            {
                _countryOriginCode = value;
            }
        }
		
        private string _countryOriginCode;
    
    
	/// <summary>
	/// Follows the same three-state rule as the selection flag, where null means the caller gave no
	/// instruction.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<bool> RecheckUsualSuppliersFilter
        {
            get
            {
                return _recheckUsualSuppliersFilter;
            }
            
            set
            {
                _recheckUsualSuppliersFilter = value;
            }
        }
		
        private System.Nullable<bool> _recheckUsualSuppliersFilter;
    
    
	/// <summary>
	/// Nullable of a value type, so null means no scope was sent, which differs from that type's
	/// default value.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract> InvitationScope
        {
            get
            {
                return _invitationScope;
            }
            
            set
            {
                _invitationScope = value;
            }
        }
		
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract> _invitationScope;
    
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying the stored
        /// extension data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not a body member, so the message does not carry it; it returns the last assigned
        /// object.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
