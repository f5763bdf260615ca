/*
 * Response message contract for the my group profile init model that adds only extension-data
 * storage to its base.
 */
using System;



using System.ServiceModel;

using System.Runtime.Serialization;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	[MessageContract()]
	public class InitMyGroupProfileModelResponseMessageGenerated : InitDynamicMyCompanyProfileModelResponseMessage, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		
        #region IExtensibleDataObject Members

		/// <summary>
		/// Keeps unrecognised data members from deserialization so they survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}

        #endregion

		public InitMyGroupProfileModelResponseMessageGenerated() : base() { }
    }
}
