/*
 * Response message contract for a created procedure reply, returning the reply's identifier and a
 * StepMetaDataDataContract under DorviFen as SOAP body members. Both accessors are plain field
 * reads and writes, so either member may arrive null.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateExternalProcedureReplyResponseMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateExternalProcedureReplyResponseMessageGenerated:ResponseMessageDataContract,  IExtensibleDataObject
	{
		#region Private Members
		/// <summary>
		/// Unlike the evaluation-sheet response, there is no companion redirect flag here;
		/// receivers can only test it for null.
		/// </summary>
		private StepMetaDataDataContract _dorviFen;
		private string _createdReplyUniqueIdentifier;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Public Accessors
		[MessageBodyMember]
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

		[MessageBodyMember]
		public string CreatedReplyUniqueIdentifier
		{
			get
			{
			    return _createdReplyUniqueIdentifier;
			}
			set
			{
                _createdReplyUniqueIdentifier = value;
			}
		}
		#endregion

        /// <summary>
        /// Keeps unrecognised incoming members for a round trip; its field is marked NonSerialized.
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
