/*
 * Carries, as a WCF response message contract, a list of
 * CompanySearchQueryQueryResultSetDataContract rows together with a single selected string, a list
 * of selected strings and three nullable paging integers. Every property is a plain get/set over
 * its own field, so no value is checked or derived when it is set.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitCompanySearchViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> _companies;
		
		/// <summary>
		/// SelectedItem and SelectedItems are stored independently; nothing here requires the
		/// single value to appear in the list, or either one to match a row in Companies.
		/// </summary>
		private System.String _selectedItem;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String> _selectedItems;
		
		/// <summary>
		/// Nullable, so an unset index stays null rather than 0, which would be a valid first
		/// position. The class does not check StartIndex ≤ EndIndex or relate either index to
		/// PageNumber.
		/// </summary>
		private System.Nullable<System.Int32> _startIndex;
		
		private System.Nullable<System.Int32> _endIndex;
		
		private System.Nullable<System.Int32> _pageNumber;

        #region IExtensibleData Members

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

        #endregion

		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Companies
		{
			get
			{
				return this._companies;
			}
			set
			{
				this._companies = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.String SelectedItem
		{
			get
			{
				return this._selectedItem;
			}
			set
			{
				this._selectedItem = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String> SelectedItems
		{
			get
			{
				return this._selectedItems;
			}
			set
			{
				this._selectedItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> EndIndex
		{
			get
			{
				return this._endIndex;
			}
			set
			{
				this._endIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> PageNumber
		{
			get
			{
				return this._pageNumber;
			}
			set
			{
				this._pageNumber = value;
			}
		}
	}
}
