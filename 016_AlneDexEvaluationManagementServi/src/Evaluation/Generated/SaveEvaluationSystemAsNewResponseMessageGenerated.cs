/*
 * Defines the response to saving an evaluation system as new, carrying the new entry's identifier
 * as its only body member beside what ResponseMessageDataContract provides. Unknown incoming data
 * is kept through IExtensibleDataObject.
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
	#region [Message] SaveEvaluationSystemAsNewResponseMessageGenerated Class
	[MessageContract]
	public class SaveEvaluationSystemAsNewResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Declarations
		/// <summary>
		/// A string rather than a numeric id, and null unless the service sets it.
		/// </summary>
		private string _newIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
		
		#region Constructor Summary
		#endregion
		
		#region Getters and Setters
		/// <summary>NewIdentifier.</summary>
		[MessageBodyMember]		
		public string NewIdentifier
		{
			get { return this._newIdentifier; }
			set { this._newIdentifier = value; }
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
