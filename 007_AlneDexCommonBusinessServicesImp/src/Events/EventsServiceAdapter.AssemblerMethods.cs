using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Windows.Runtime;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.CommonLibrary.DataOperations;
using AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter: ServiceAdapterBase
    {
        #region Assembler Methods

        #region InitDateEventConfigurationEditModel

        public static InitDateEventConfigurationEditModelResponseMessage Transform(InitDateEventConfigurationEditModelBusinessTransactionOuput btOutput)
        {
            InitDateEventConfigurationEditModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitDateEventConfigurationEditModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(InitDateEventConfigurationEditModelResponseMessage dc, InitDateEventConfigurationEditModelBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.DateEventConfiguration != null)
            {
                dc.DateEventConfiguration = Transform(btOutput.DateEventConfiguration);
            }
            if(btOutput.TriggerOptions != null)
            {
                dc.TriggerOptions = Transform(btOutput.TriggerOptions);
            }
            if(btOutput.RecipientsOptions != null)
            {
                dc.RecipientsOptions = Transform(btOutput.RecipientsOptions);
            }
            if(btOutput.LookUpOptions != null)
            {
                dc.LookUpOptions = Transform(btOutput.LookUpOptions);
            }
            if(btOutput.SelectedDateType != null)
            {
                dc.SelectedDateType = Transform(btOutput.SelectedDateType);
            }
            if(btOutput.FilteredLookUpOptions != null)
            {
                dc.FilteredLookUpOptions = Transform(btOutput.FilteredLookUpOptions);
            }
            if(btOutput.ParentModelKey != null)
            {
                dc.ParentModelKey = btOutput.ParentModelKey;
            }
            if(btOutput.InputString != null)
            {
                dc.InputString = btOutput.InputString;
            }
            if(btOutput.DateEventConfigurationId != null)
            {
                dc.DateEventConfigurationId = btOutput.DateEventConfigurationId;
            }
        }
        #endregion
        
        #region GetEventCatalogByText

        public static GetEventCatalogByTextResponseMessage Transform(GetEventCatalogByTextBusinessTransactionOuput btOutput)
        {
            GetEventCatalogByTextResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetEventCatalogByTextResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(GetEventCatalogByTextResponseMessage dc, GetEventCatalogByTextBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region EventCatalogGetByUID

        public static EventCatalogGetByUIDResponseMessage Transform(EventCatalogGetByUIDBusinessTransactionOuput btOutput)
        {
            EventCatalogGetByUIDResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new EventCatalogGetByUIDResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(EventCatalogGetByUIDResponseMessage dc, EventCatalogGetByUIDBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region ProcessEvents

        public static ProcessEventsResponseMessage Transform(ProcessEventsBusinessTransactionOuput btOutput)
        {
            ProcessEventsResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ProcessEventsResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(ProcessEventsResponseMessage dc, ProcessEventsBusinessTransactionOuput btOutput)
        {
                        
            dc.SubscriptionToProcess = Transform(btOutput.SubscriptionToProcess);
        }
        #endregion
        
        #region DateEventConfigurationGetById

        public static DateEventConfigurationGetByIdResponseMessage Transform(DateEventConfigurationGetByIdBusinessTransactionOuput btOutput)
        {
            DateEventConfigurationGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new DateEventConfigurationGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(DateEventConfigurationGetByIdResponseMessage dc, DateEventConfigurationGetByIdBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region EventSubscriptionSearch

        public static EventSubscriptionSearchResponseMessage Transform(EventSubscriptionSearchBusinessTransactionOuput btOutput)
        {
            EventSubscriptionSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new EventSubscriptionSearchResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(EventSubscriptionSearchResponseMessage dc, EventSubscriptionSearchBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region EmailTemplateIndexedSearch

        public static EmailTemplateIndexedSearchResponseMessage Transform(EmailTemplateIndexedSearchBusinessTransactionOuput btOutput)
        {
            EmailTemplateIndexedSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new EmailTemplateIndexedSearchResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(EmailTemplateIndexedSearchResponseMessage dc, EmailTemplateIndexedSearchBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region TotalFeedbackInfoGetById

        public static TotalFeedbackInfoGetByIdResponseMessage Transform(TotalFeedbackInfoGetByIdBusinessTransactionOuput btOutput)
        {
            TotalFeedbackInfoGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new TotalFeedbackInfoGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(TotalFeedbackInfoGetByIdResponseMessage dc, TotalFeedbackInfoGetByIdBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region DateEventConfigurationGetAll

        public static DateEventConfigurationGetAllResponseMessage Transform(DateEventConfigurationGetAllBusinessTransactionOuput btOutput)
        {
            DateEventConfigurationGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new DateEventConfigurationGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(DateEventConfigurationGetAllResponseMessage dc, DateEventConfigurationGetAllBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region GetDateEventConfigurationsByDateType

        public static GetDateEventConfigurationsByDateTypeResponseMessage Transform(GetDateEventConfigurationsByDateTypeBusinessTransactionOuput btOutput)
        {
            GetDateEventConfigurationsByDateTypeResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetDateEventConfigurationsByDateTypeResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(GetDateEventConfigurationsByDateTypeResponseMessage dc, GetDateEventConfigurationsByDateTypeBusinessTransactionOuput btOutput)
        {
                        
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        
        #region EventSubscriptionDeactivate

        public static EventSubscriptionDeactivateResponseMessage Transform(EventSubscriptionDeactivateBusinessTransactionOuput btOutput)
        {
            EventSubscriptionDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new EventSubscriptionDeactivateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    

        public static void Fill(EventSubscriptionDeactivateResponseMessage dc, EventSubscriptionDeactivateBusinessTransactionOuput btOutput)
        {
        }
        #endregion
        
        #region InitEventSubscriptionEditModel

        public static InitEventSubscriptionEditModelResponseMessage Transform(InitEventSubscriptionEditModelBusinessTransactionOuput btOutput)
        {
            InitEventSubscriptionEditModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitEventSubscriptionEditModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }    
        #endregion
                
        #endregion
    }
}
