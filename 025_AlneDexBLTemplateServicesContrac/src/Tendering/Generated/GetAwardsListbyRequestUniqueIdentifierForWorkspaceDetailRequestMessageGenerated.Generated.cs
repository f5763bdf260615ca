using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private string _requestUniqueIdentifier = default(string);
		private string _pPI = default(string);
		/// <summary>
		/// A plain int, so an unset value always goes out as zero; this class sets no upper bound
		/// and no sign check.
		/// </summary>
		private int _numberOfResultsToShow = default(int);
		/// <summary>
		/// Binary serialization skips this field, while unknown contract members still round-trip
		/// through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		/// <summary>
		/// Protected so normal callers must pass a caller or request info.
		/// </summary>
		protected GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() : base ()
		{
		}
			
		public GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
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
		/// Auto-generated instance for the message body member called "NumberOfResultsToShow" 
		///</summary>
		[MessageBodyMember()]
		public  int NumberOfResultsToShow
		{
			get
			{	
				return _numberOfResultsToShow;
			}
			set
			{
				_numberOfResultsToShow = value;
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
