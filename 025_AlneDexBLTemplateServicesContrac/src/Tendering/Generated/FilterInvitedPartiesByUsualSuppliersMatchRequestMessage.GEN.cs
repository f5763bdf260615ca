/*
 * Generated base for the request that filters invited parties by usual supplier match. It mirrors
 * the region request, but uses SelectUsualSuppliers and RecheckRegionSuppliersFilter and has no
 * country code. The id and the update flag always carry a value, while the other three members are
 * nullable so a caller can leave them out. Constructors hand caller or request info to the shared
 * request base.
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
	/// HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByUsualSuppliersMatchRequestMessage") HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByUsualSuppliersMatchRequestMessage")
	/// </summary>
	[MessageContract()]
	public class FilterInvitedPartiesByUsualSuppliersMatchRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived types can create the message without a caller or request
		/// info.
		/// </summary>
		protected FilterInvitedPartiesByUsualSuppliersMatchRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Passes the caller to RequestMessageDataContract; the five body members stay at their
		/// defaults.
		/// </summary>
		public FilterInvitedPartiesByUsualSuppliersMatchRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public FilterInvitedPartiesByUsualSuppliersMatchRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// A long with no nullable wrapper, so an omitted id is sent as 0, indistinguishable from a
	/// real 0.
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
	/// False unless set, so omitting it sends false.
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
	/// Three states: null when not given, otherwise true or false. Null and false are not the same
	/// instruction.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<bool> SelectUsualSuppliers
        {
            get
            {
                return _selectUsualSuppliers;
            }
            
            set
            {
                _selectUsualSuppliers = value;
            }
        }
		
        private System.Nullable<bool> _selectUsualSuppliers;
    
    
	/// <summary>
	/// Also nullable, so a caller can leave the recheck choice out entirely rather than sending
	/// false.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<bool> RecheckRegionSuppliersFilter
        {
            get
            {
                return _recheckRegionSuppliersFilter;
            }
            
            set
            {
                _recheckRegionSuppliersFilter = value;
            }
        }
		
        private System.Nullable<bool> _recheckRegionSuppliersFilter;
    
    
	/// <summary>
	/// Null means no scope was sent, which is separate from the default
	/// InvitationScopeTypeDataContract value.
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
        /// NonSerialized keeps serializers that honour the attribute from copying stored extension
        /// data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not marked as a body member, so the message does not send it.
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
