/*
 * Generated base for the finish comparative evaluation response. It declares no body members of
 * its own and holds only extension data, so the class itself adds nothing to the body.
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
	/// HINT ("AlneDex.BLTemplate.FinishComparativeEvaluationResponseMessage") HINT ("AlneDex.BLTemplate.FinishComparativeEvaluationResponseMessage")
	/// </summary>
	[MessageContract()]
	public class FinishComparativeEvaluationResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
        
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying the stored data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Has no MessageBodyMember, so it stays out of the message.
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
