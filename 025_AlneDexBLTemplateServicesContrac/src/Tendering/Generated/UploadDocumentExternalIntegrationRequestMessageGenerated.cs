using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Runtime.AppCaches;
using Fenlalio.CommonLibrary.Runtime.Services.Management;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UploadDocumentExternalIntegrationRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UploadDocumentExternalIntegrationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _procedureReference;

		/// <summary>
		/// A reference type, so it may be null if the sender leaves it out.
		/// </summary>
		private DocumentUploadTypeExternalIntegrationDataContract _documentUploadType;

		private string _fileName;

		private string _fileDescription;

		/// <summary>
		/// Stays null until set. This class does not check it.
		/// </summary>
		private string _fileId;

		/// <summary>
		/// Not nullable, so an unset size arrives as 0. Nothing here checks it against the file
		/// itself.
		/// </summary>
		private long _size;

		/// <summary>
		/// Nullable, so "not stated" is null and stays distinct from false.
		/// </summary>
		private bool?  _isPublic;

		/// <summary>
		/// Null means not stated, which is different from false.
		/// </summary>
		private bool?  _isPaid;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UploadDocumentExternalIntegrationRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UploadDocumentExternalIntegrationRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UploadDocumentExternalIntegrationRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UploadDocumentExternalIntegrationRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UploadDocumentExternalIntegrationRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UploadDocumentExternalIntegrationRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// ProcedureReference
		/// </summary>
		[MessageBodyMember()]
		public string ProcedureReference
		{
			get
			{
				return _procedureReference;
			}

			set
			{
				_procedureReference = value;
			}
		}

		/// <summary>
		/// DocumentUploadType
		/// </summary>
		[MessageBodyMember()]
		public DocumentUploadTypeExternalIntegrationDataContract DocumentUploadType
		{
			get
			{
				return _documentUploadType;
			}

			set
			{
				_documentUploadType = value;
			}
		}

		/// <summary>
		/// FileName
		/// </summary>
		[MessageBodyMember()]
		public string FileName
		{
			get
			{
				return _fileName;
			}

			set
			{
				_fileName = value;
			}
		}

		/// <summary>
		/// FileDescription
		/// </summary>
		[MessageBodyMember()]
		public string FileDescription
		{
			get
			{
				return _fileDescription;
			}

			set
			{
				_fileDescription = value;
			}
		}

		/// <summary>
		/// FileId
		/// </summary>
		[MessageBodyMember()]
		public string FileId
		{
			get
			{
				return _fileId;
			}

			set
			{
				_fileId = value;
			}
		}

		/// <summary>
		/// Size
		/// </summary>
		[MessageBodyMember()]
		public long Size
		{
			get
			{
				return _size;
			}

			set
			{
				_size = value;
			}
		}

		/// <summary>
		/// IsPublic
		/// </summary>
		[MessageBodyMember()]
		public bool?  IsPublic
		{
			get
			{
				return _isPublic;
			}

			set
			{
				_isPublic = value;
			}
		}

		/// <summary>
		/// IsPaid
		/// </summary>
		[MessageBodyMember()]
		public bool?  IsPaid
		{
			get
			{
				return _isPaid;
			}

			set
			{
				_isPaid = value;
			}
		}

		/// <summary>
		/// Keeps unknown members from a newer sender, so a round trip keeps them.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}

			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
