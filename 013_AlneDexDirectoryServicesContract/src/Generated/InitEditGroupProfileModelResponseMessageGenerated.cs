/*
 * Response message contract for the edit group profile init model that adds only extension-data
 * storage to its base.
 */
using System;



using System.ServiceModel;

using System.Runtime.Serialization;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	[MessageContract()]
	public class InitEditGroupProfileModelResponseMessageGenerated : InitDynamicEditCompanyProfileModelResponseMessage, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		
        #region IExtensibleDataObject Members

		/// <summary>
		/// Holds data members this contract does not recognise, so a round trip keeps them.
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

		public InitEditGroupProfileModelResponseMessageGenerated() : base() { }
    }
}
