using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[GeneratedCode("WebServicePatternGenerator","1.0")]		
	[MessageContract(WrapperName = "InitSupplierEvaluationQuestEditModelRequestMessage")]
	[Serializable]
	public partial class InitSupplierEvaluationQuestEditModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
	    
				[NonSerialized]        
		private ExtensionDataObject _extensionDataField;
		
		private String _docUniqueIdentifier;
		
		private String _controllerInitActionName;
		
	    protected InitSupplierEvaluationQuestEditModelRequestMessageGenerated() { }
        public InitSupplierEvaluationQuestEditModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public InitSupplierEvaluationQuestEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) { }

       	[MessageBodyMember]
		public String DocUniqueIdentifier
        {
            get{ return _docUniqueIdentifier; }
            set{ _docUniqueIdentifier = value; }       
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
