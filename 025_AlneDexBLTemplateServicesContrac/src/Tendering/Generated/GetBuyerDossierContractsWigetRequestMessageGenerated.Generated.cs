using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBuyerDossierContractsWigetRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBuyerDossierContractsWigetRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private string _requestUniqueIdentifier = default(string);
		private string _pPIUniqueIdentifier = default(string);
		/// <summary>
		/// These indexes are long here but int in the supplier listing, so a value cannot be passed
		/// across without a narrowing conversion.
		/// </summary>
		private Nullable<long> _startIdx = default(Nullable<long>);
		/// <summary>
		/// Null EndIdx is distinct from zero; this class does not check the order of StartIdx and
		/// EndIdx.
		/// </summary>
		private Nullable<long> _endIdx = default(Nullable<long>);
		/// <summary>
		/// Not binary-serialized; extension data still round-trips.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		/// <summary>
		/// Protected so callers must supply caller context.
		/// </summary>
		protected GetBuyerDossierContractsWigetRequestMessageGenerated() : base ()
		{
		}
			
		public GetBuyerDossierContractsWigetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetBuyerDossierContractsWigetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

		/// <summary>
		/// Auto-generated instance for the message body member called "RequestUniqueIdentifier" 
		///</summary>
		[MessageBodyMember()]
		public  string RequestUniqueIdentifier
		{
			get
			{	
				return _requestUniqueIdentifier;
			}
			set
			{
				_requestUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "PPIUniqueIdentifier" 
		///</summary>
		[MessageBodyMember()]
		public  string PPIUniqueIdentifier
		{
			get
			{	
				return _pPIUniqueIdentifier;
			}
			set
			{
				_pPIUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "StartIdx" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<long> StartIdx
		{
			get
			{	
				return _startIdx;
			}
			set
			{
				_startIdx = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "EndIdx" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<long> EndIdx
		{
			get
			{	
				return _endIdx;
			}
			set
			{
				_endIdx = value;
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
