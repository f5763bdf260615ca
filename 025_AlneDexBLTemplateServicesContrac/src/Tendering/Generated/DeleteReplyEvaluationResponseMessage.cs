using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;


using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class DeleteReplyEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		#region Variables
		
		/// <summary>
		/// Null when nothing went wrong is the expected reading, but nothing here forces it to
		/// match Success.
		/// </summary>
		private System.String _errorMessage;
		/// <summary>
		/// Defaults to false, so a reply with no body values reads as a failure.
		/// </summary>
		private System.Boolean _success;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Error information, if something goes wrong.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String ErrorMessage
		{
			// Free text for display or logging; its presence is the only detail about a failure.
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		/// <summary>
		/// <para>
		/// Status about the operation
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Boolean Success
		{
			// Check this rather than ErrorMessage; the two are set independently.
			get { return _success; }
			set { _success = value; }
		}
		#endregion

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Preserves members this contract version does not know.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DeleteReplyEvaluationResponseMessage : DeleteReplyEvaluationResponseMessageGenerated
	{

	}
}
