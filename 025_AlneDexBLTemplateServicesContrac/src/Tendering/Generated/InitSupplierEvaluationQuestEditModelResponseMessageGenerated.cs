using AlneDex.Services.Marketplace.Contracts.DataSheet;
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
	[MessageContract(WrapperName = "InitSupplierEvaluationQuestEditModelResponseMessage")]
	[Serializable]
	public partial class InitSupplierEvaluationQuestEditModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
	    
				[NonSerialized]        
		private ExtensionDataObject _extensionDataField;
		
		private SupplierEvaluationQuestDataContract _currentSupplierEvaluationQuest;
		
		private Nullable<DataSheetTypeDataContract> _dataSheetType;
		
		private RequestDataDataContract _currentQuestData;
		
		private BusinessItemOutlineContainerDataContract _currentQuestDivision;
		
		private CustomListDataContract<SupplierEvaluationLocationDataContract> _evaluationLocations;
		
		private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
		
		private CustomListDataContract<PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract> _questionnairePimRegistryList;
		
		private String _questionsSearchText;
		
		private Nullable<Int32> _questionsStartNumber;
		

       	[MessageBodyMember]
		public SupplierEvaluationQuestDataContract CurrentSupplierEvaluationQuest
        {
            get{ return _currentSupplierEvaluationQuest; }
            set{ _currentSupplierEvaluationQuest = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<DataSheetTypeDataContract> DataSheetType
        {
            get{ return _dataSheetType; }
            set{ _dataSheetType = value; }       
        }
		
       	[MessageBodyMember]
		public RequestDataDataContract CurrentQuestData
        {
            get{ return _currentQuestData; }
            set{ _currentQuestData = value; }       
        }
		
       	[MessageBodyMember]
		public BusinessItemOutlineContainerDataContract CurrentQuestDivision
        {
            get{ return _currentQuestDivision; }
            set{ _currentQuestDivision = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<SupplierEvaluationLocationDataContract> EvaluationLocations
        {
            get{ return _evaluationLocations; }
            set{ _evaluationLocations = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
        {
            get{ return _timeUnits; }
            set{ _timeUnits = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract> QuestionnairePimRegistryList
        {
            get{ return _questionnairePimRegistryList; }
            set{ _questionnairePimRegistryList = value; }       
        }
		
       	[MessageBodyMember]
		public String QuestionsSearchText
        {
            get{ return _questionsSearchText; }
            set{ _questionsSearchText = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Int32> QuestionsStartNumber
        {
            get{ return _questionsStartNumber; }
            set{ _questionsStartNumber = value; }       
        }
		public ExtensionDataObject ExtensionData 
	    { 
	       get { return _extensionDataField; } 
	       set { _extensionDataField = value; } 
	    }
    }
}
