/*
 * Defines the response body for removing scales from an evaluation system: a success flag, an
 * error message and the evaluation criteria the removal changed. Each value is a message body
 * member backed by a private field. The class extends ResponseMessageDataContract and keeps
 * unknown incoming data through IExtensibleDataObject.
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

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	#region [Message] RemoveScaleFromEvaluationSystemResponseMessageGenerated Class
	[MessageContract]
	public class RemoveScaleFromEvaluationSystemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Declarations
		/// <summary>
		/// Defaults to false, so an unfilled response reads as unsuccessful.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		/// <summary>
		/// Null until a list is assigned; readers must handle that case, since no empty list is
		/// created here.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract> _changedCriteria;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
		
		#region Constructor Summary
		#endregion
		
		#region Getters and Setters
		/// <summary>Success.</summary>
		[MessageBodyMember]		
		public bool Success
		{
			get { return this._success; }
			set { this._success = value; }
		}

		/// <summary>ErrorMessage.</summary>
		[MessageBodyMember]		
		public string ErrorMessage
		{
			get { return this._errorMessage; }
			set { this._errorMessage = value; }
		}

		/// <summary>ChangedCriteria.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract> ChangedCriteria
		{
			get { return this._changedCriteria; }
			set { this._changedCriteria = value; }
		}

		/// <summary>
		/// Not marked as a message body member, so it is not sent as a body part.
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
