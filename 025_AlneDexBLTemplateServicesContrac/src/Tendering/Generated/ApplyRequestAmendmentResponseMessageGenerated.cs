/*
 * Defines the body of the WCF response for applying a request amendment. It holds a Success flag,
 * a DorviFen step with a flag for redirecting to it, and three strings: an error message, an error
 * message code and an internal error message. Each property is a plain pass-through over its
 * private field and is marked MessageBodyMember.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Runtime;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ApplyRequestAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		public ApplyRequestAmendmentResponseMessageGenerated()
		{
		}
		#region DataProperties
		/// <summary>
		/// False by default, so a successful response must set it explicitly.
		/// </summary>
		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; }
			set { this._success = value; }
		}
		#endregion DataProperties

		#region Fields
		private bool _success;
		#endregion Fields

		#region DataProperties
		/// <summary>
		/// The same step type as the request's CurrentStep; null until the service assigns one.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
			set { this._dorviFen = value; }
		}
		#endregion DataProperties

		#region Fields
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		#endregion Fields

		#region DataProperties
		/// <summary>
		/// Independent of DorviFen: nothing here requires DorviFen to be non-null when this flag is
		/// true.
		/// </summary>
		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; }
			set { this._needsRedirectToDorviFen = value; }
		}
		#endregion DataProperties

		#region Fields
		private bool _needsRedirectToDorviFen;
		#endregion Fields

		#region DataProperties
		/// <summary>
		/// The three error strings are separate and may be set in any combination, all null
		/// included.
		/// </summary>
		[MessageBodyMember()]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { this._errorMessage = value; }
		}
		#endregion DataProperties

		#region Fields
		private string _errorMessage;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public string ErrorMessageCode
		{
			get { return _errorMessageCode; }
			set { this._errorMessageCode = value; }
		}
		#endregion DataProperties

		#region Fields
		private string _errorMessageCode;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public string InternalErrorMessage
		{
			get { return _internalErrorMessage; }
			set { this._internalErrorMessage = value; }
		}
		#endregion DataProperties

		#region Fields
		private string _internalErrorMessage;
		#endregion Fields

		#region IExtensibleDataObject
		/// <summary>
		/// Skipped by formatters that honor NonSerialized; it holds unrecognized data across
		/// DataContractSerializer round trips.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion IExtensibleDataObject
	}
}
