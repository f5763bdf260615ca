/*
 * Carries a request to remove variables from one evaluation system, giving the variable ids to
 * delete, the system id and the relative evaluation scales the caller has already edited. The
 * class extends RequestMessageDataContract; its public constructors pass an IRequestCaller or a
 * RequestMessageInfo straight to that base, and the protected parameterless constructor keeps
 * outside code from building one without either. Every value is a message body member stored in a
 * private field with no validation.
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
	#region [Message] RemoveVariableFromEvaluationSystemRequestMessageGenerated Class
	[MessageContract]
	public class RemoveVariableFromEvaluationSystemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		
		#region Declarations
		/// <summary>
		/// Null unless assigned; the ids are not checked here for emptiness or duplicates.
		/// </summary>
		private CustomListDataContract<long> _variableIdsToRemove;
		/// <summary>
		/// Holds RelativeEvaluationScaleDataContract items, the same type the matching response
		/// returns as changed scales.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.RelativeEvaluationScaleDataContract> _dirtyScales;
		/// <summary>
		/// Defaults to 0 if the sender never sets it, and this type does not reject that value.
		/// </summary>
		private long _evalSystemId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

		#region Constructor Summary
		/// <summary>Default constructor.</summary>
		protected RemoveVariableFromEvaluationSystemRequestMessageGenerated() { }

		/// <summary>Initializes a new instance of the <see cref="RemoveVariableFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public RemoveVariableFromEvaluationSystemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>Initializes a new instance of the <see cref="RemoveVariableFromEvaluationSystemRequestMessage" /> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public RemoveVariableFromEvaluationSystemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
		
		#region Getters and Setters
		/// <summary>VariableIdsToRemove.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<long> VariableIdsToRemove
		{
			get { return this._variableIdsToRemove; }
			set { this._variableIdsToRemove = value; }
		}

		/// <summary>DirtyScales.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.RelativeEvaluationScaleDataContract> DirtyScales
		{
			get { return this._dirtyScales; }
			set { this._dirtyScales = value; }
		}

		/// <summary>EvalSystemId.</summary>
		[MessageBodyMember]		
		public long EvalSystemId
		{
			get { return this._evalSystemId; }
			set { this._evalSystemId = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not written as a body part.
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
