/*
 * Response message contract reporting the result of creating a procedure request: a success flag,
 * the new request's identifier, its state as a string, as a ProcedureRequestStateDataContract and
 * as a label, plus an error text. Each accessor only stores or returns its field, so nothing keeps
 * the three state members consistent. Whoever fills the response must set them together.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateEmptyProcedureRequestResponseMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateEmptyProcedureRequestResponseMessageGenerated:ResponseMessageDataContract,  IExtensibleDataObject
	{
		#region Private Members
		/// <summary>
		/// False by default, so a response built without setting it signals no success.
		/// </summary>
		private bool _success;
		private string _newProcedureRequestUniqueIdentifier;
		private string _newProcedureRequestState;
		/// <summary>
		/// Holds the state as a ProcedureRequestStateDataContract next to the string in
		/// NewProcedureRequestState; neither is derived from the other here.
		/// </summary>
		private ProcedureRequestStateDataContract _newProcedureRequestBaseState;
		private string _newProcedureRequestStateLabel;
		/// <summary>
		/// Stays null unless the sender sets it, independently of Success.
		/// </summary>
		private string _errorMessage;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Public Accessors
		[MessageBodyMember]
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

		[MessageBodyMember]
		public string NewProcedureRequestUniqueIdentifier
		{
			get
			{
			    return _newProcedureRequestUniqueIdentifier;
			}
			set
			{
                _newProcedureRequestUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string NewProcedureRequestState
		{
			get
			{
			    return _newProcedureRequestState;
			}
			set
			{
                _newProcedureRequestState = value;
			}
		}

		[MessageBodyMember]
		public ProcedureRequestStateDataContract NewProcedureRequestBaseState
		{
			get
			{
			    return _newProcedureRequestBaseState;
			}
			set
			{
                _newProcedureRequestBaseState = value;
			}
		}

		[MessageBodyMember]
		public string NewProcedureRequestStateLabel
		{
			get
			{
			    return _newProcedureRequestStateLabel;
			}
			set
			{
                _newProcedureRequestStateLabel = value;
			}
		}

		[MessageBodyMember]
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
		#endregion

        /// <summary>
        /// Lets unrecognised data members be kept and written back; its field is marked
        /// NonSerialized.
        /// </summary>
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
