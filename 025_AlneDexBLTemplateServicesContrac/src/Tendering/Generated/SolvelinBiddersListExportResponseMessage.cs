using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;


using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class SolvelinBiddersListExportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		#region Variables
		
		/// <summary>
		/// Null or empty when the export had no errors.
		/// </summary>
		private CustomListDataContract<System.String> _errorList;
		/// <summary>
		/// Kept as one string that callers combine with a base address to fetch the file.
		/// </summary>
		private System.String _exportedFileUriParameters;
		/// <summary>
		/// A string id, so it is not limited to numeric keys.
		/// </summary>
		private System.String _exportedFileId;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// returns list of errors if exists
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<System.String> ErrorList
		{
			// Several messages can come back at once; check this before using the file fields.
			get { return _errorList; }
			set { _errorList = value; }
		}
		/// <summary>
		/// <para>
		/// Returns information to obtain the exported file.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String ExportedFileUriParameters
		{
			// May be null when the export failed.
			get { return _exportedFileUriParameters; }
			set { _exportedFileUriParameters = value; }
		}
		/// <summary>
		/// <para>
		/// Returns the id of the exported file.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String ExportedFileId
		{
			// May be null when no file was produced.
			get { return _exportedFileId; }
			set { _exportedFileId = value; }
		}
		#endregion

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Preserves unknown members on round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class SolvelinBiddersListExportResponseMessage : SolvelinBiddersListExportResponseMessageGenerated
	{

	}
}
