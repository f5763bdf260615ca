using System;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Request for the init model of edit group profile controller.
	/// </summary>
	[MessageContract()]
	public class InitEditGroupProfileModelRequestMessageGenerated : InitDynamicEditCompanyProfileModelRequestMessage, IExtensibleDataObject
	{	
		/// <summary>
		/// Held only for round-tripping data members this contract does not know; NonSerialized
		/// keeps the field out of field-based formatters, while data contract serialization fills
		/// it through ExtensionData instead.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected InitEditGroupProfileModelRequestMessageGenerated() : base() { }
		
		
		/// <summary>
		/// Creates a new instance of this class with the context of the 
		/// caller.<para></para>
		/// <para>
		/// Used to generate new request using the
		/// <see cref="Fenlalio.CommonLibrary.SOA.RequestMessageCreator "/>
		/// template.
		/// </para>
		/// </summary>
	/// <param name="reqCaller">Request context of the caller</param>
		public InitEditGroupProfileModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }


		/// <summary>
		/// Creates a new instance of this class from request information
		/// </summary>
		/// <param name="reqInfo">Request information</param>
		public InitEditGroupProfileModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Returns whatever unknown members the last deserialization kept, or null if none were
			// seen.
			get {
				return this._extensionDataField;
			}
			// Callers should not rebuild this value; setting it to null drops any unknown members
			// instead of sending them back.
			set {
				this._extensionDataField = value;
			}
		}

        #endregion
    }
}
