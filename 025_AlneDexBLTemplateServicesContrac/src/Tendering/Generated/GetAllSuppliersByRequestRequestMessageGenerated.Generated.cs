using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetAllSuppliersByRequestRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetAllSuppliersByRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private string _pPI = default(string);
		/// <summary>
		/// A null here is sent as is; nothing in this class fills in or checks a default before the
		/// message goes out.
		/// </summary>
		private string _requestUniqueIdentifier = default(string);
		private string _dossierUniqueIdentifier = default(string);
		private string _companyName = default(string);
		/// <summary>
		/// StartIdx and EndIdx are nullable, so leaving either unset is distinct from sending zero;
		/// this class does not check that StartIdx is no greater than EndIdx.
		/// </summary>
		private Nullable<int> _startIdx = default(Nullable<int>);
		private Nullable<int> _endIdx = default(Nullable<int>);
		/// <summary>
		/// The four Only* flags are three-state: null means the filter was not set, which differs
		/// from an explicit false.
		/// </summary>
		private Nullable<bool> _onlyDirectInvitation = default(Nullable<bool>);
		private Nullable<bool> _onlyInterested = default(Nullable<bool>);
		private Nullable<bool> _onlyConfirmedInterestInReplying = default(Nullable<bool>);
		private Nullable<bool> _onlyReplied = default(Nullable<bool>);
		/// <summary>
		/// Nullable OrderParam lets a caller omit ordering entirely rather than send the enum's
		/// default value.
		/// </summary>
		private Nullable<GetAllSuppliersByRequestOrderParamDataContract> _orderParam = default(Nullable<GetAllSuppliersByRequestOrderParamDataContract>);
		/// <summary>
		/// Unlike the filters above, this is a plain bool, so an unset value always goes out as
		/// false.
		/// </summary>
		private bool _fillBusinessCards = default(bool);
		/// <summary>
		/// The field is excluded from binary serialization only; it still holds unknown elements
		/// that the data contract serializer round-trips through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		/// <summary>
		/// Protected so callers must supply a caller or request info; the parameterless form is
		/// left for the serializer and subclasses.
		/// </summary>
		protected GetAllSuppliersByRequestRequestMessageGenerated() : base ()
		{
		}
			
		/// <summary>
		/// Caller identity is kept by the base class, not by any field declared here.
		/// </summary>
		public GetAllSuppliersByRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetAllSuppliersByRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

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
		/// Auto-generated instance for the message body member called "DossierUniqueIdentifier" 
		///</summary>
		[MessageBodyMember()]
		public  string DossierUniqueIdentifier
		{
			get
			{	
				return _dossierUniqueIdentifier;
			}
			set
			{
				_dossierUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "CompanyName" 
		///</summary>
		[MessageBodyMember()]
		public  string CompanyName
		{
			get
			{	
				return _companyName;
			}
			set
			{
				_companyName = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "StartIdx" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<int> StartIdx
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
		public  Nullable<int> EndIdx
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

		/// <summary>
		/// Auto-generated instance for the message body member called "OnlyDirectInvitation" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<bool> OnlyDirectInvitation
		{
			get
			{	
				return _onlyDirectInvitation;
			}
			set
			{
				_onlyDirectInvitation = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "OnlyInterested" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<bool> OnlyInterested
		{
			get
			{	
				return _onlyInterested;
			}
			set
			{
				_onlyInterested = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "OnlyConfirmedInterestInReplying" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<bool> OnlyConfirmedInterestInReplying
		{
			get
			{	
				return _onlyConfirmedInterestInReplying;
			}
			set
			{
				_onlyConfirmedInterestInReplying = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "OnlyReplied" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<bool> OnlyReplied
		{
			get
			{	
				return _onlyReplied;
			}
			set
			{
				_onlyReplied = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "OrderParam" 
		///</summary>
		[MessageBodyMember()]
		public  Nullable<GetAllSuppliersByRequestOrderParamDataContract> OrderParam
		{
			get
			{	
				return _orderParam;
			}
			set
			{
				_orderParam = value;
			}
		}

		/// <summary>
		/// Auto-generated instance for the message body member called "FillBusinessCards" 
		///</summary>
		[MessageBodyMember()]
		public  bool FillBusinessCards
		{
			get
			{	
				return _fillBusinessCards;
			}
			set
			{
				_fillBusinessCards = value;
			}
		}

		#endregion

        #region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds members from a newer contract version so they survive a read-and-resend
			// without being lost.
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
