/*
 * Defines the response body for removing a tie-breaking rule from an evaluation system: a success
 * flag, an error message and the list of rules the operation changed. Each value sits in a private
 * field behind a plain property marked as a message body member. The class extends
 * ResponseMessageDataContract and keeps unknown incoming data through IExtensibleDataObject.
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
	#region [Message] RemoveRuleFromEvaluationSystemResponseMessageGenerated Class
	[MessageContract]
	public class RemoveRuleFromEvaluationSystemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Declarations
		/// <summary>
		/// Defaults to false, so a response that nobody fills in reads as unsuccessful.
		/// </summary>
		private bool _success;
		/// <summary>
		/// Stays null until a list is assigned; nothing here creates an empty one, so readers must
		/// check for null.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.TieBreakingRuleDataContract> _changedRules;
		private string _errorMessage;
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

		/// <summary>ChangedRules.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.TieBreakingRuleDataContract> ChangedRules
		{
			get { return this._changedRules; }
			set { this._changedRules = value; }
		}

		/// <summary>ErrorMessage.</summary>
		[MessageBodyMember]		
		public string ErrorMessage
		{
			get { return this._errorMessage; }
			set { this._errorMessage = value; }
		}

		/// <summary>
		/// Carries no MessageBodyMember attribute, so it is not written as a body part of the
		/// message.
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
