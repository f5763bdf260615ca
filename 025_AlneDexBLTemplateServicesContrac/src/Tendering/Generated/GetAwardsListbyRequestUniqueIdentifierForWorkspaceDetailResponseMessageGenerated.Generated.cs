using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields
		// Initialize message fields
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _awards = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract>);
		/// <summary>
		/// AwardsTotal is sent separately from Awards, so it may be larger than the number of items
		/// in the returned list.
		/// </summary>
		private int _awardsTotal = default(int);
		/// <summary>
		/// Carries a decimal-place count for totals as a short; the amounts themselves are in the
		/// Awards items.
		/// </summary>
		private short _totalDecimalPlaces = default(short);
		/// <summary>
		/// Not binary-serialized; unknown contract members still round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		
		/// <summary>
		/// Auto-generated instance for the message body member called "Awards" 
		///</summary>
		[MessageBodyMember()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> Awards
		{
			get
			{	
				return _awards;
			}
			set
			{
				_awards = value;
			}
		}
		
		/// <summary>
		/// Auto-generated instance for the message body member called "AwardsTotal" 
		///</summary>
		[MessageBodyMember()]
		public  int AwardsTotal
		{
			get
			{	
				return _awardsTotal;
			}
			set
			{
				_awardsTotal = value;
			}
		}
		
		/// <summary>
		/// Auto-generated instance for the message body member called "TotalDecimalPlaces" 
		///</summary>
		[MessageBodyMember()]
		public  short TotalDecimalPlaces
		{
			get
			{	
				return _totalDecimalPlaces;
			}
			set
			{
				_totalDecimalPlaces = value;
			}
		}
		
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
		
		/// <summary>
		/// Public, because building a response needs no caller context.
		/// </summary>
		public GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated() : base ()
		{
		}
	}
}
