using System;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Response for the init model of how to increase your rating quick preview controller. 
	/// </summary>
	[MessageContract()]
	public class InitHowToIncreaseYourRatingQuickPreviewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// Content
		/// </summary>
		private string _content;
		
		/// <summary>
		/// Keeps unknown members from a newer sender so they are written back out without loss.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The Content.
		/// </summary>
		[MessageBodyMember()]
		public string Content {
			// Carries the tips content as one string; it may be null if the service has nothing to
			// show.
			get {
				return this._content;
			}
			set {
				this._content = value;
			}
		}

        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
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

		/// <summary>
		/// Public constructor that WCF needs to deserialize the reply.
		/// </summary>
		public InitHowToIncreaseYourRatingQuickPreviewModelResponseMessageGenerated() : base() { }
    }
}
