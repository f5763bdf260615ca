/*
 * Defines the response body for removing variables from an evaluation system: a success flag, an
 * error message and the relative evaluation scales the removal changed. Each value is a message
 * body member backed by a private field. The class extends ResponseMessageDataContract and keeps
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
	#region [Message] RemoveVariableFromEvaluationSystemResponseMessageGenerated Class
	[MessageContract]
	public class RemoveVariableFromEvaluationSystemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Declarations
		/// <summary>
		/// Defaults to false, so an unfilled response reads as unsuccessful.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		/// <summary>
		/// Null until a list is assigned; no empty list is created here, so readers must check for
		/// null.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.RelativeEvaluationScaleDataContract> _changedScales;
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

		/// <summary>ChangedScales.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.RelativeEvaluationScaleDataContract> ChangedScales
		{
			get { return this._changedScales; }
			set { this._changedScales = value; }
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
