/*
 * Generated base for the request that finishes a comparative analysis. It carries one body member,
 * the analysis identifier as a string. Its constructors pass caller or request info to the shared
 * request base, and the derived class adds only constructors of its own.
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
	/// HINT ("AlneDex.BLTemplate.FinishComparativeAnalysisRequestMessage") HINT ("AlneDex.BLTemplate.FinishComparativeAnalysisRequestMessage")
	/// </summary>
	[MessageContract()]
	public class FinishComparativeAnalysisRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or request info.
		/// </summary>
		protected FinishComparativeAnalysisRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Hands the caller straight to RequestMessageDataContract. No body member is set here, so
		/// ComparativeAnalysisUID stays null until assigned.
		/// </summary>
		public FinishComparativeAnalysisRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public FinishComparativeAnalysisRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// A string identifier, unlike the long id in the asynchronous finish request; the setter keeps
	/// any value, null included.
	/// </summary>
	[MessageBodyMember()]

        public string ComparativeAnalysisUID
        {
            get
            {
                return _comparativeAnalysisUID;
            }
            
            set
            {
                _comparativeAnalysisUID = value;
            }
        }
		
        private string _comparativeAnalysisUID;
    
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying stored extension
        /// data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
