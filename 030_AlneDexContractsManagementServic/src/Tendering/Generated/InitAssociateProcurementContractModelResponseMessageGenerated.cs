using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - InitAssociateProcurementContractModelResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitAssociateProcurementContractModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the AssociatedProcurementContracts.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedProcurementContractSearchQueryResultSetDataContract> _associatedProcurementContracts;

		/// <summary>
        ///	<para>
        ///		Member that stores the UniqueIdentifiersToIgnoreList.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _uniqueIdentifiersToIgnoreList;

		/// <summary>
        ///	<para>
        ///		Member that stores the SelectedContractsUniqueIdentifier.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedContractsUniqueIdentifier;

		/// <summary>
        ///	<para>
        ///		Member that stores the SelectedProcurementContractId.
        ///	</para>
        /// </summary>
		private System.Nullable<long> _selectedProcurementContractId;

		/// <summary>
        ///	<para>
        ///		Member that stores the SelectedProcurementContractUniqueIdentifier.
        ///	</para>
        /// </summary>
		private string _selectedProcurementContractUniqueIdentifier;

		/// <summary>
        ///	<para>
        ///		Member that stores the StartIndex.
        ///	</para>
        /// </summary>
		private System.Nullable<int> _startIndex;

		/// <summary>
        ///	<para>
        ///		Member that stores the EndIndex.
        ///	</para>
        /// </summary>
		private System.Nullable<int> _endIndex;

		/// <summary>
        ///	<para>
        ///		Member that stores the InputSearchText.
        ///	</para>
        /// </summary>
		private string _inputSearchText;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; undeclared data-contract
		/// members still survive through ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body AssociatedProcurementContracts.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedProcurementContractSearchQueryResultSetDataContract> AssociatedProcurementContracts
		{
			get
			{
				// Null when no results were assigned; an empty list and a missing list are
				// separate states.
				return _associatedProcurementContracts;
			}
			set
			{
				_associatedProcurementContracts = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body UniqueIdentifiersToIgnoreList.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> UniqueIdentifiersToIgnoreList
		{
			get
			{
				// Holds plain strings with no uniqueness or format check, so duplicates are passed
				// on as they are.
				return _uniqueIdentifiersToIgnoreList;
			}
			set
			{
				_uniqueIdentifiersToIgnoreList = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body SelectedContractsUniqueIdentifier.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedContractsUniqueIdentifier
		{
			get
			{
				// This list is not checked against UniqueIdentifiersToIgnoreList, so the same
				// identifier can appear in both.
				return _selectedContractsUniqueIdentifier;
			}
			set
			{
				_selectedContractsUniqueIdentifier = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body SelectedProcurementContractId.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<long> SelectedProcurementContractId
		{
			get
			{
				// Nullable so that "no contract selected" (null) stays distinct from an id of 0.
				return _selectedProcurementContractId;
			}
			set
			{
				// Not checked against SelectedProcurementContractUniqueIdentifier; the id and the
				// identifier are set independently.
				_selectedProcurementContractId = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body SelectedProcurementContractUniqueIdentifier.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string SelectedProcurementContractUniqueIdentifier
		{
			get
			{
				return _selectedProcurementContractUniqueIdentifier;
			}
			set
			{
				_selectedProcurementContractUniqueIdentifier = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body StartIndex.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<int> StartIndex
		{
			get
			{
				// Null means no start index was given, which is different from 0; no ordering
				// against EndIndex is enforced.
				return _startIndex;
			}
			set
			{
				// Any int is accepted, so a negative start or a start greater than EndIndex is not
				// rejected here.
				_startIndex = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body EndIndex.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<int> EndIndex
		{
			get
			{
				return _endIndex;
			}
			set
			{
				_endIndex = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body InputSearchText.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string InputSearchText
		{
			get
			{
				// The search text is stored as given; it is not trimmed, escaped or
				// length-checked.
				return _inputSearchText;
			}
			set
			{
				_inputSearchText = value;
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
		public InitAssociateProcurementContractModelResponseMessageGenerated()
			: base()
		{}
	}
}
