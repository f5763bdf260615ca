/*
 * Carries the request that opens a supplier warranty for editing. It names the document and the
 * contract by string identifiers and sends three nullable flags and a controller action name.
 * Outside code builds it from an IRequestCaller or a RequestMessageInfo, which go straight to the
 * base request type.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitSupplierWarrantyEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Document and contract identifiers are free strings, with no format check here.
		/// </summary>
		private string _docUniqueIdentifier;
		
		
		private string _contractUniqueIdentifier;
		
		
		/// <summary>
		/// Nullable flags: null reaches the service as unset, which is not the same as false.
		/// </summary>
		private Nullable<bool> _isBuyerSide;
		
		
		private Nullable<bool> _isSeriousnessOfTheOffer;
		
		
		private Nullable<bool> _managedByBuyer;
		
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so only this type and derived types can create an instance without caller
		/// info.
		/// </summary>
		protected InitSupplierWarrantyEditModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Both public constructors hand their argument to the base unchanged and set no body
		/// members.
		/// </summary>
		public InitSupplierWarrantyEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitSupplierWarrantyEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		
		[MessageBodyMember()]
		public string DocUniqueIdentifier
		{
			get
			{
				return _docUniqueIdentifier;
			}
			set
			{
				_docUniqueIdentifier = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ContractUniqueIdentifier
		{
			get
			{
				return _contractUniqueIdentifier;
			}
			set
			{
				_contractUniqueIdentifier = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> IsBuyerSide
		{
			get
			{
				return _isBuyerSide;
			}
			set
			{
				_isBuyerSide = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> IsSeriousnessOfTheOffer
		{
			get
			{
				return _isSeriousnessOfTheOffer;
			}
			set
			{
				_isSeriousnessOfTheOffer = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> ManagedByBuyer
		{
			get
			{
				return _managedByBuyer;
			}
			set
			{
				_managedByBuyer = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}
		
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
	}
}
