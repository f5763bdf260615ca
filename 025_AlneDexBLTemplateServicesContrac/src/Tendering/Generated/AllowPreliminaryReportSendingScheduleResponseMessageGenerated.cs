/*
 * Response body for allowing the preliminary report sending schedule: a success flag, an error
 * text, step metadata named DorviFen and an optional redirect flag, each a WCF message body
 * member, plus extension data.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AllowPreliminaryReportSendingScheduleResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		private bool _success;
		private string _errorMessage;
		/// <summary>
		/// Step metadata, the same type the matching request sends as CurrentStep.
		/// </summary>
		private StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Three states: null when unset, otherwise true or false; check HasValue before Value,
		/// since a new instance holds null.
		/// </summary>
		private Nullable<bool> _needsRedirectToDorviFen;
		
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
		public StepMetaDataDataContract DorviFen
		{
			get
			{
				return _dorviFen;
			}
			set
			{
				_dorviFen = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<bool> NeedsRedirectToDorviFen
		{
			get
			{
				return _needsRedirectToDorviFen;
			}
			set
			{
				_needsRedirectToDorviFen = value;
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
