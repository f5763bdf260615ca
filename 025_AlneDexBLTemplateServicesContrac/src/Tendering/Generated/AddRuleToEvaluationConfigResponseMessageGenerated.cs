/*
 * Response body for adding a tie-breaking rule: a success flag, an error text and the resulting
 * rule, each sent as a WCF message body member, plus a field for data the serializer could not
 * map.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddRuleToEvaluationConfigResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Defaults to false; ErrorMessage stays null unless the service fills it.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		/// <summary>
		/// The rule as returned by the service, null until assigned.
		/// </summary>
		private TieBreakingRuleDataContract _tieBreakingRule;
		
		[MessageBodyMember()]
		public bool Success
		{
			get
			{
				return _success;
			}
			set
			{
				_success = value;
			}
		}
		
		[MessageBodyMember()]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				_errorMessage = value;
			}
		}
		
		[MessageBodyMember()]
		public TieBreakingRuleDataContract TieBreakingRule
		{
			get
			{
				return _tieBreakingRule;
			}
			set
			{
				_tieBreakingRule = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
