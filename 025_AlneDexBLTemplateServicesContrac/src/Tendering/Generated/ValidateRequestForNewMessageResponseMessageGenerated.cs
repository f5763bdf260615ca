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
	public class ValidateRequestForNewMessageResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Public Properties
		/// <summary>
		/// Gets or sets the Valid.
		/// </summary>
		[MessageBodyMember]
		public bool Valid
		{
			get
			{
				return _valid;
			}
			set
			{
				_valid = value;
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
		private bool _valid;
		#endregion 
	}
}
