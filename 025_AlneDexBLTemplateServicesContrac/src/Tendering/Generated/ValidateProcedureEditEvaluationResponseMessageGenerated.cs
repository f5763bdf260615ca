/* ################################################## */
/* ############# !!! DO NOT EDIT !!! #################*/
/* ##################################################*/
#pragma warning disable 1591
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
	public class ValidateProcedureEditEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Public Properties
		/// <summary>
		/// Gets or sets the Success.
		/// </summary>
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


		/// <summary>
		/// Gets or sets the ErrorMessages.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> ErrorMessages
		{
			get
			{
				return _errorMessages;
			}
			set
			{
				_errorMessages = value;
			}
		}

		#endregion
		#region IExtensibleDataObject Members
		/// <summary>
		/// IExtensibleDataObject field to support future schema changes
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IExtensibleDataObject field to support future schema changes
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
		#endregion 

		#region Protected Fields
		private bool _success;
		private CustomListDataContract<string> _errorMessages;
		#endregion 
	}
}
