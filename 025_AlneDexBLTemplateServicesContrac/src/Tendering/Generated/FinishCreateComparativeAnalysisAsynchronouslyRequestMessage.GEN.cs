/*
 * Generated base for the request that finishes an asynchronous comparative analysis creation. Its
 * one body member is the analysis id as a long, and its constructors forward caller or request
 * info to the shared request base. The derived class adds only constructors.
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
	/// HINT ("AlneDex.BLTemplate.FinishCreateComparativeAnalysisAsynchronouslyRequestMessage") 
	/// </summary>
	[MessageContract()]
	public class FinishCreateComparativeAnalysisAsynchronouslyRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside code must choose the caller or request info constructor.
		/// </summary>
		protected FinishCreateComparativeAnalysisAsynchronouslyRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Hands the caller to RequestMessageDataContract, leaving ComparativeAnalysisId at 0.
		/// </summary>
		public FinishCreateComparativeAnalysisAsynchronouslyRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public FinishCreateComparativeAnalysisAsynchronouslyRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// A non-nullable long, so an unset id is sent as 0, which cannot be told apart from an
	/// explicit 0.
	/// </summary>
	[MessageBodyMember()]

        public long ComparativeAnalysisId
        {
            get
            {
                return _comparativeAnalysisId;
            }
            
            set
            {
                _comparativeAnalysisId = value;
            }
        }
		
        private long _comparativeAnalysisId;
    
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
