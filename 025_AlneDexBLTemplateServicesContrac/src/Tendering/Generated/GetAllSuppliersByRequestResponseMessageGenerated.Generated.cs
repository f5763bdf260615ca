using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetAllSuppliersByRequestResponseMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetAllSuppliersByRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields
		// Initialize message fields
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<RelatedPPIDisplayDataContract> _suppliers = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<RelatedPPIDisplayDataContract>);
		/// <summary>
		/// Only the binary formatter skips this field; WCF data contract serialization reaches it
		/// through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		
		/// <summary>
		/// Auto-generated instance for the message body member called "Suppliers" 
		///</summary>
		[MessageBodyMember()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<RelatedPPIDisplayDataContract> Suppliers
		{
			get
			{	
				// Null is returned when the service set no list, so readers should not treat null
				// and an empty list as the same.
				return _suppliers;
			}
			set
			{
				_suppliers = value;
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
		/// Public, unlike the request constructors, because responses need no caller context to be
		/// built.
		/// </summary>
		public GetAllSuppliersByRequestResponseMessageGenerated() : base ()
		{
		}
	}
}
