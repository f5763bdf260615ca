using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[GeneratedCode("WebServicePatternGenerator","1.0")]		
	[MessageContract(WrapperName = "InitSupplierEvaluationManagementModelRequestMessage")]
	[Serializable]
	public partial class InitSupplierEvaluationManagementModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
	    
				[NonSerialized]        
		private ExtensionDataObject _extensionDataField;
		
		private SupplierEvaluationIndexedSearchQueryParametersDataContract _initialSearchParameters;
		
		private String _perpectiveName;
		
		private String _loggedUserCode;
		
		private String _controllerScreenCode;
		
		private String _controllerInitActionName;
		
	    protected InitSupplierEvaluationManagementModelRequestMessageGenerated() { }
        public InitSupplierEvaluationManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public InitSupplierEvaluationManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) { }

       	[MessageBodyMember]
		public SupplierEvaluationIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get{ return _initialSearchParameters; }
            set{ _initialSearchParameters = value; }       
        }
		
       	[MessageBodyMember]
		public String PerpectiveName
        {
            get{ return _perpectiveName; }
            set{ _perpectiveName = value; }       
        }
		
       	[MessageBodyMember]
		public String LoggedUserCode
        {
            get{ return _loggedUserCode; }
            set{ _loggedUserCode = value; }       
        }
		
       	[MessageBodyMember]
		public String ControllerScreenCode
        {
            get{ return _controllerScreenCode; }
            set{ _controllerScreenCode = value; }       
        }
		
       	[MessageBodyMember]
		public String ControllerInitActionName
        {
            get{ return _controllerInitActionName; }
            set{ _controllerInitActionName = value; }       
        }
		public ExtensionDataObject ExtensionData 
	    { 
	       get { return _extensionDataField; } 
	       set { _extensionDataField = value; } 
	    }
    }
}
