using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetAvailableTeamsRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetAvailableTeamsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private string _companyCode = default(string);
		private string _catalogName = default(string);
		/// <summary>
		/// CatalogVersion is a plain int, so an unset version always goes out as zero rather than
		/// being left out.
		/// </summary>
		private int _catalogVersion = default(int);
		/// <summary>
		/// BuyerSide and DossierIsNew default to false when the caller does not set them.
		/// </summary>
		private bool _buyerSide = default(bool);
		private string _pPI = default(string);
		private bool _dossierIsNew = default(bool);
		/// <summary>
		/// Kept out of binary serialization; unknown data members still round-trip through
		/// ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		/// <summary>
		/// Parameterless form is protected so that only the serializer or a subclass can build a
		/// request without caller context.
		/// </summary>
		protected GetAvailableTeamsRequestMessageGenerated() : base ()
		{
		}
			
		public GetAvailableTeamsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetAvailableTeamsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

		/// <summary>
		/// Auto-generated instance for the message body member called "CompanyCode" 
		///</summary>
		[MessageBodyMember()]
		public  string CompanyCode
		{
			get
			{	
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "CatalogName" 
		///</summary>
		[MessageBodyMember()]
		public  string CatalogName
		{
			get
			{	
				return _catalogName;
			}
			set
			{
				_catalogName = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "CatalogVersion" 
		///</summary>
		[MessageBodyMember()]
		public  int CatalogVersion
		{
			get
			{	
				return _catalogVersion;
			}
			set
			{
				_catalogVersion = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "BuyerSide" 
		///</summary>
		[MessageBodyMember()]
		public  bool BuyerSide
		{
			get
			{	
				return _buyerSide;
			}
			set
			{
				_buyerSide = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "PPI" 
		///</summary>
		[MessageBodyMember()]
		public  string PPI
		{
			get
			{	
				return _pPI;
			}
			set
			{
				_pPI = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "DossierIsNew" 
		///</summary>
		[MessageBodyMember()]
		public  bool DossierIsNew
		{
			get
			{	
				return _dossierIsNew;
			}
			set
			{
				_dossierIsNew = value;
			}
		}

		#endregion

        #region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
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
	}
}
