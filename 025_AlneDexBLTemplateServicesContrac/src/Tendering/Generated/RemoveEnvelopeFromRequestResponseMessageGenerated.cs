#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	 public class RemoveEnvelopeFromRequestResponseMessageGenerated 
		: ResponseMessageDataContract 
		, IExtensibleDataObject 
	{

		/// <summary>
		/// The object constructor.
		/// </summary>
		public RemoveEnvelopeFromRequestResponseMessageGenerated()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets the property Success of RemoveEnvelopeFromRequestResponseMessage.
		/// Determines if the removal was successful
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			// False by default, so an unset reply reports that the envelope was not removed.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// Gets or sets the field _success of RemoveEnvelopeFromRequestResponseMessage.
		/// 
		/// </summary>
		 private bool _success;

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveEnvelopeFromRequestResponseMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown reply members so they are not dropped.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
