/*
 * Carries a request to remove weighting models from one evaluation system, giving only the ids of
 * the models to delete and the id of the system. Unlike the scale and variable removal requests,
 * it sends no edited related items. The class extends RequestMessageDataContract; its public
 * constructors pass an IRequestCaller or a RequestMessageInfo to that base, and its parameterless
 * constructor is protected. Both values are message body members with no checks.
 */
using System;
using System.Web.Mvc;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;

using AlneDexWsT1 = AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;



namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	#region [Message] RemoveWeightingModelsFromEvaluationSystemRequestMessageGenerated Class
	[MessageContract]
	public class RemoveWeightingModelsFromEvaluationSystemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		
		#region Declarations
		/// <summary>
		/// Holds ids rather than model objects; it stays null unless assigned and is not checked
		/// for emptiness or duplicates.
		/// </summary>
		private CustomListDataContract<long> _weightingModelsToRemove;
		/// <summary>
		/// Defaults to 0 if never assigned, and nothing here rejects that.
		/// </summary>
		private long _evalSystemId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

		#region Constructor Summary
		/// <summary>Default constructor.</summary>
		protected RemoveWeightingModelsFromEvaluationSystemRequestMessageGenerated() { }

		/// <summary>Initializes a new instance of the <see cref="RemoveWeightingModelsFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public RemoveWeightingModelsFromEvaluationSystemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>Initializes a new instance of the <see cref="RemoveWeightingModelsFromEvaluationSystemRequestMessage" /> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public RemoveWeightingModelsFromEvaluationSystemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
		
		#region Getters and Setters
		/// <summary>WeightingModelsToRemove.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<long> WeightingModelsToRemove
		{
			get { return this._weightingModelsToRemove; }
			set { this._weightingModelsToRemove = value; }
		}

		/// <summary>EvalSystemId.</summary>
		[MessageBodyMember]		
		public long EvalSystemId
		{
			get { return this._evalSystemId; }
			set { this._evalSystemId = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not written as a body part of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
    }

	#endregion
} //End of namespace
