using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[GeneratedCode("WebServicePatternGenerator","1.0")]		
	[MessageContract(WrapperName = "InitSupplierEvaluationEditModelResponseMessage")]
	[Serializable]
	public partial class InitSupplierEvaluationEditModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
	    
				[NonSerialized]        
		private ExtensionDataObject _extensionDataField;
		
		private SupplierEvaluationDataContract _currentSupplierEvaluation;
		
		private CompanyRefDataContract _supplierCompany;
		
		private BusinessItemOutlineContainerDataContract _currentDivision;
		
		private Nullable<DataSheetTypeDataContract> _dataSheetType;
		
		private CustomListDataContract<SupplierEvaluationLocationDataContract> _evaluationLocations;
		
		private String _requestName;
		
		private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
		

       	[MessageBodyMember]
		public SupplierEvaluationDataContract CurrentSupplierEvaluation
        {
            get{ return _currentSupplierEvaluation; }
            set{ _currentSupplierEvaluation = value; }       
        }
		
       	[MessageBodyMember]
		public CompanyRefDataContract SupplierCompany
        {
            get{ return _supplierCompany; }
            set{ _supplierCompany = value; }       
        }
		
       	[MessageBodyMember]
		public BusinessItemOutlineContainerDataContract CurrentDivision
        {
            get{ return _currentDivision; }
            set{ _currentDivision = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<DataSheetTypeDataContract> DataSheetType
        {
            get{ return _dataSheetType; }
            set{ _dataSheetType = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<SupplierEvaluationLocationDataContract> EvaluationLocations
        {
            get{ return _evaluationLocations; }
            set{ _evaluationLocations = value; }       
        }
		
       	[MessageBodyMember]
		public String RequestName
        {
            get{ return _requestName; }
            set{ _requestName = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
        {
            get{ return _timeUnits; }
            set{ _timeUnits = value; }       
        }
		public ExtensionDataObject ExtensionData 
	    { 
	       get { return _extensionDataField; } 
	       set { _extensionDataField = value; } 
	    }
    }
}
