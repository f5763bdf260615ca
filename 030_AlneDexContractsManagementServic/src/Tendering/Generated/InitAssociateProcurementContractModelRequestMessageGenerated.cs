using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - InitAssociateProcurementContractModelRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitAssociateProcurementContractModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the ControllerInitActionName.
        ///	</para>
        /// </summary>
		private string _controllerInitActionName;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; data-contract extension
		/// data goes through ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected InitAssociateProcurementContractModelRequestMessageGenerated()
			: base()
		{}
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public InitAssociateProcurementContractModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - InitAssociateProcurementContractModelRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public InitAssociateProcurementContractModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
		
		#region [ "Properties" ] 
		
		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body ControllerInitActionName.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				// The action name is passed on unchanged; this class does not check it against any
				// list of actions.
				return _controllerInitActionName;
			}
			set
			{
				// Null or empty is accepted here; the receiving side decides how to handle it.
				_controllerInitActionName = value;
			}
		}
		#endregion

		#region [ "Streaming Features" ]

		/// <summary>
		/// <para>
		/// 	Implementation of IExtensibleDataObject interface.
		/// </para>
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}

		#endregion
	}
}
