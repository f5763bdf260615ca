/*
 * Generated base for the finish comparative analysis response. It declares no body members, so it
 * contributes nothing to the message body beyond what ResponseMessageDataContract defines, and
 * adds only an extension data holder.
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
	/// HINT ("AlneDex.BLTemplate.FinishComparativeAnalysisResponseMessage") HINT ("AlneDex.BLTemplate.FinishComparativeAnalysisResponseMessage")
	/// </summary>
	[MessageContract()]
	public class FinishComparativeAnalysisResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
        
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying the stored data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not a body member, so it is never sent.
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
