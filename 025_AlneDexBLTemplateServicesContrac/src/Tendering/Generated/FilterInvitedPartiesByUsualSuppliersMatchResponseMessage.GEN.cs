/*
 * Generated base for the usual supplier filter response, with the same three body members as the
 * region response: a success flag and two nullable company counts. No constructor is declared, so
 * a new instance has Success false and both counts null.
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
	/// HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByUsualSuppliersMatchResponseMessage") HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByUsualSuppliersMatchResponseMessage")
	/// </summary>
	[MessageContract()]
	public class FilterInvitedPartiesByUsualSuppliersMatchResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
        
		#pragma warning disable 1591
    
    
	/// <summary>
	/// False is also what an unfilled response holds, so readers cannot tell an unset flag from a
	/// failure.
	/// </summary>
	[MessageBodyMember()]

        public bool Success
        {
            get
            {
                return _success;
            }
            
            set
            {
                _success = value;
            }
        }
		
        private bool _success;
    
    
	/// <summary>
	/// Null means no count was reported; 0 means the count was zero.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<int> NumberInvitedCompanies
        {
            get
            {
                return _numberInvitedCompanies;
            }
            
            set
            {
                _numberInvitedCompanies = value;
            }
        }
		
        private System.Nullable<int> _numberInvitedCompanies;
    
    
	/// <summary>
	/// Kept separate from the total count, and nothing here relates the two values.
	/// </summary>
	[MessageBodyMember()]

        public System.Nullable<int> NumberDirectInvitedCompanies
        {
            get
            {
                return _numberDirectInvitedCompanies;
            }
            
            set
            {
                _numberDirectInvitedCompanies = value;
            }
        }
		
        private System.Nullable<int> _numberDirectInvitedCompanies;
#pragma warning restore 1591


        /// <summary>
        /// Follows the restore directive, so warning 1591 applies again. NonSerialized keeps
        /// serializers that honour it from copying the stored data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Lacks MessageBodyMember, so it stays out of the message body.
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
