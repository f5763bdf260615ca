/*
 * Carries a request body with three strings, a pair of optional dates and a pair of optional page
 * numbers, each as its own message body member. All are plain get/set pairs, so the class checks
 * neither that DateFrom precedes DateTo nor that PageFrom is at most PageTo. Instances come from
 * constructors that forward an IRequestCaller or a RequestMessageInfo to the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcurementContractsConnectRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		private string _companyCode;
		private string _uniqueIdentifier;
		private string _pPI;
		/// <summary>
		/// Nullable, so a request may leave either date out. DateTime values keep whatever Kind the
		/// caller gave them, since nothing here converts them.
		/// </summary>
		private DateTime? _dateFrom;
		private DateTime? _dateTo;
		/// <summary>
		/// Nullable ints: null is allowed as well as 0 or negative numbers, and the meaning of each
		/// is left to the receiving side.
		/// </summary>
		private int? _pageFrom;
		private int? _pageTo;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside the hierarchy an instance needs an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected GetProcurementContractsConnectRequestMessageGenerated(){}
        public GetProcurementContractsConnectRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcurementContractsConnectRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public string CompanyCode 
        {
        	get {return _companyCode;}
        	set {_companyCode = value;}
        }
        
        [MessageBodyMemberAttribute]
        public string UniqueIdentifier 
        {
        	get {return _uniqueIdentifier;}
        	set {_uniqueIdentifier = value;}
        }
        
        [MessageBodyMemberAttribute]
        public string PPI 
        {
        	get {return _pPI;}
        	set {_pPI = value;}
        }
        
        [MessageBodyMemberAttribute]
        public DateTime? DateFrom 
        {
        	get {return _dateFrom;}
        	set {_dateFrom = value;}
        }
        
        [MessageBodyMemberAttribute]
        public DateTime? DateTo 
        {
        	get {return _dateTo;}
        	set {_dateTo = value;}
        }
        
        [MessageBodyMemberAttribute]
        public int? PageFrom 
        {
        	get {return _pageFrom;}
        	set {_pageFrom = value;}
        }
        
        [MessageBodyMemberAttribute]
        public int? PageTo 
        {
        	get {return _pageTo;}
        	set {_pageTo = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
