/*
 * Generated base for the request that finishes a comparative evaluation. It sends one string body
 * member identifying the evaluation sheet and forwards caller or request info to the shared
 * request base. The derived class only adds matching constructors.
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
	/// HINT ("AlneDex.BLTemplate.FinishComparativeEvaluationRequestMessage") HINT ("AlneDex.BLTemplate.FinishComparativeEvaluationRequestMessage")
	/// </summary>
	[MessageContract()]
	public class FinishComparativeEvaluationRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived types can build the message without a caller or request info.
		/// </summary>
		protected FinishComparativeEvaluationRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Passes the caller to RequestMessageDataContract; EvaluationSheetUID is left null.
		/// </summary>
		public FinishComparativeEvaluationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public FinishComparativeEvaluationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// The sheet identifier is stored unchecked, so null or empty values reach the service as
	/// given.
	/// </summary>
	[MessageBodyMember()]

        public string EvaluationSheetUID
        {
            get
            {
                return _evaluationSheetUID;
            }
            
            set
            {
                _evaluationSheetUID = value;
            }
        }
		
        private string _evaluationSheetUID;
    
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
