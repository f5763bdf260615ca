using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - ImportSalesContractsResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class ImportSalesContractsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the ErrorsDuringImport.
        ///	</para>
        /// </summary>
		private bool _errorsDuringImport;

		/// <summary>
        ///	<para>
        ///		Member that stores the ImportErrors.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> _importErrors;

		/// <summary>
        ///	<para>
        ///		Member that stores the ImportCorrectLines.
        ///	</para>
        /// </summary>
		private int _importCorrectLines;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; unknown data-contract
		/// members still survive through ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body ErrorsDuringImport.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public bool ErrorsDuringImport
		{
			get
			{
				// A bool defaults to false, so a response whose flag was never set reads as an
				// import with no errors.
				return _errorsDuringImport;
			}
			set
			{
				// Nothing keeps this flag in step with ImportErrors; the two are set separately
				// and can disagree.
				_errorsDuringImport = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body ImportErrors.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> ImportErrors
		{
			get
			{
				// May be null even when ErrorsDuringImport is true, because the list is assigned
				// separately from the flag.
				return _importErrors;
			}
			set
			{
				_importErrors = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body ImportCorrectLines.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public int ImportCorrectLines
		{
			get
			{
				// An int defaults to 0, so an unset count reads as zero correct lines.
				return _importCorrectLines;
			}
			set
			{
				// Any int is accepted, including negative values; no link to the size of
				// ImportErrors is enforced.
				_importCorrectLines = value;
			}
		}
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

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public ImportSalesContractsResponseMessageGenerated()
			: base()
		{}
	}
}
