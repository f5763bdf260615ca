using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;




namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    /// <summary>
    /// Adpater responsável por criar as Input dos Business Transactions de Events
    /// </summary>
	public partial class EventsServiceAdapter : ServiceAdapterBase
	{
        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EventSubscriptionGetByObjectKeyBusinessTransactionInput
        /// </summary>                
        public static void Fill(EventSubscriptionGetByObjectKeyBusinessTransactionInput btInput, EventSubscriptionGetByObjectKeyRequestMessage dc)
        {
            // RelatedToObjectKey is copied unconditionally; a null key reaches the business
            // transaction as null.
            btInput.RelatedToObjectKey = dc.RelatedToObjectKey;
            // GetAuditFields is nullable; it is copied only when the caller set it, so an unset
            // flag keeps the input's default instead of forcing null.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }            
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de ProcessTimestampEventBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract ProcessTimestampEventRequestMessage 
        /// para o business transaction ProcessTimestampEventBusinessTransactionInput
        /// </remarks>                
        public static ProcessTimestampEventBusinessTransactionInput Transform(ProcessTimestampEventRequestMessage dc)
        {
            // Every Transform in this adapter returns null for a null request and otherwise a new
            // input filled by the matching Fill, so callers must handle a null result. The Fill
            // methods themselves do not check dc or btInput for null.
            ProcessTimestampEventBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new ProcessTimestampEventBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de ProcessTimestampEventBusinessTransactionInput
        /// </summary>                
        public static void Fill(ProcessTimestampEventBusinessTransactionInput btInput, ProcessTimestampEventRequestMessage dc)
        {
            // TSAEvent and ProviderName are copied even when null; the other string fields are
            // copied only when the request supplies them, keeping any default already on btInput.
            btInput.TSAEvent = dc.TSAEvent;
            if (dc.Portal != null)
            {
                btInput.Portal = dc.Portal;
            }
            if (dc.Market != null)
            {
                btInput.Market = dc.Market;
            }
            if (dc.CatalogName != null)
            {
                btInput.CatalogName = dc.CatalogName;
            }
            // Assigned without a null check, unlike its neighbours, so an absent ProviderName
            // becomes null on the input.
            btInput.ProviderName = dc.ProviderName;
            if (dc.CompanyCode != null)
            {
                btInput.CompanyCode = dc.CompanyCode;
            }
            if (dc.ProcedureUniqueIdentifier != null)
            {
                btInput.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
            }
            if (dc.Hash != null)
            {
                btInput.Hash = dc.Hash;
            }
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de CUDDateEventConfigurationBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract CUDDateEventConfigurationRequestMessage 
        /// para o business transaction CUDDateEventConfigurationBusinessTransactionInput
        /// </remarks>                
        public static CUDDateEventConfigurationBusinessTransactionInput Transform(CUDDateEventConfigurationRequestMessage dc)
        {
            CUDDateEventConfigurationBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new CUDDateEventConfigurationBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de CUDDateEventConfigurationBusinessTransactionInput
        /// </summary>                
        public static void Fill(CUDDateEventConfigurationBusinessTransactionInput btInput, CUDDateEventConfigurationRequestMessage dc)
        {
            // EntitiesToCreate, EntitiesToUpdate and EntitiesToDelete are handled independently,
            // so a request may carry any mix of the three lists; a null list leaves the matching
            // input property at its default rather than clearing it.
            if (dc.EntitiesToCreate != null)
            {
                // The result of the collection Transform is cast to CustomList of
                // DateEventConfiguration; if that overload ever returns another list type, this
                // cast throws InvalidCastException at runtime instead of failing at compile time.
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.DateEventConfiguration>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.DateEventConfiguration>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Only the Items of the delete list are copied, not the wrapper, so deletions
                // reach the business transaction as the raw items while creations and updates go
                // through Transform. The inner null test repeats the outer one and always takes
                // the Items branch.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract InitEventSubscriptionManagementBulkActionModelRequestMessage 
        /// para o business transaction InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput
        /// </remarks>                
        public static InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput Transform(InitEventSubscriptionManagementBulkActionModelRequestMessage dc)
        {
            InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput
        /// </summary>                
        public static void Fill(InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput btInput, InitEventSubscriptionManagementBulkActionModelRequestMessage dc)
        {
            // Transform is called even when InitialSearchParameters is null; what the input
            // receives then depends on that overload's handling of null.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            // PerpectiveName, LoggedUserCode and ControllerScreenCode are copied as they are, null
            // included; only ControllerInitActionName keeps the input's own value when absent.
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EmailContentGetByIdBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract EmailContentGetByIdRequestMessage 
        /// para o business transaction EmailContentGetByIdBusinessTransactionInput
        /// </remarks>                
        public static EmailContentGetByIdBusinessTransactionInput Transform(EmailContentGetByIdRequestMessage dc)
        {
            EmailContentGetByIdBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new EmailContentGetByIdBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EmailContentGetByIdBusinessTransactionInput
        /// </summary>                
        public static void Fill(EmailContentGetByIdBusinessTransactionInput btInput, EmailContentGetByIdRequestMessage dc)
        {
            // Id is copied as it is; GetAuditFields below follows the same rule of being set only
            // when present.
            btInput.Id = dc.Id;
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }            
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de CUDEmailContentBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract CUDEmailContentRequestMessage 
        /// para o business transaction CUDEmailContentBusinessTransactionInput
        /// </remarks>                
        public static CUDEmailContentBusinessTransactionInput Transform(CUDEmailContentRequestMessage dc)
        {
            CUDEmailContentBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new CUDEmailContentBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de CUDEmailContentBusinessTransactionInput
        /// </summary>                
        public static void Fill(CUDEmailContentBusinessTransactionInput btInput, CUDEmailContentRequestMessage dc)
        {
            // Same create, update and delete pattern as the date event configuration mapping; each
            // list is mapped only when the request carries it.
            if (dc.EntitiesToCreate != null)
            {
                // The cast to CustomList of EmailContent depends on the overload chosen for
                // dc.EntitiesToCreate returning that concrete type; a different return type fails
                // here at runtime.
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContent>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContent>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Deletions pass through as the plain Items of the request list, without the
                // entity transformation applied to creations and updates.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de ProcessPDFReceiptEventBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract ProcessPDFReceiptEventRequestMessage 
        /// para o business transaction ProcessPDFReceiptEventBusinessTransactionInput
        /// </remarks>                
        public static ProcessPDFReceiptEventBusinessTransactionInput Transform(ProcessPDFReceiptEventRequestMessage dc)
        {
            ProcessPDFReceiptEventBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new ProcessPDFReceiptEventBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de ProcessPDFReceiptEventBusinessTransactionInput
        /// </summary>                
        public static void Fill(ProcessPDFReceiptEventBusinessTransactionInput btInput, ProcessPDFReceiptEventRequestMessage dc)
        {
            // TSAEvent is always copied, while the location and procedure fields below are copied
            // only when present, which lets defaults set by the input's constructor survive for
            // absent values.
            btInput.TSAEvent = dc.TSAEvent;
            if (dc.Portal != null)
            {
                btInput.Portal = dc.Portal;
            }
            if (dc.Market != null)
            {
                btInput.Market = dc.Market;
            }
            if (dc.CatalogName != null)
            {
                btInput.CatalogName = dc.CatalogName;
            }
            if (dc.CompanyCode != null)
            {
                btInput.CompanyCode = dc.CompanyCode;
            }
            if (dc.ProcedureUniqueIdentifier != null)
            {
                btInput.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
            }
            if (dc.ProcedureReference != null)
            {
                btInput.ProcedureReference = dc.ProcedureReference;
            }
            // DocumentReference and PDFFileId are copied unconditionally, so a null or default
            // value in the request overwrites whatever the input held.
            btInput.DocumentReference = dc.DocumentReference;
            // DocumentType is converted by the adapter of another service library, so its mapping
            // rules live there; this line only forwards the request value to it.
            btInput.DocumentType = Fenlalio.CommonLibrary.Services.Implementation.Fenlalioreceiver.FenlalioreceiverServiceAdapter.Transform(dc.DocumentType);
            btInput.PDFFileId = dc.PDFFileId;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de InitEventSubscriptionEditModelBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract InitEventSubscriptionEditModelRequestMessage 
        /// para o business transaction InitEventSubscriptionEditModelBusinessTransactionInput
        /// </remarks>                
        public static InitEventSubscriptionEditModelBusinessTransactionInput Transform(InitEventSubscriptionEditModelRequestMessage dc)
        {
            InitEventSubscriptionEditModelBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new InitEventSubscriptionEditModelBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de InitEventSubscriptionEditModelBusinessTransactionInput
        /// </summary>                
        public static void Fill(InitEventSubscriptionEditModelBusinessTransactionInput btInput, InitEventSubscriptionEditModelRequestMessage dc)
        {
            // Id is nullable, and only a value that is present is copied, so a request without an
            // Id leaves the input's Id unchanged.
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id;
            }
            if (dc.EventType != null)
            {
                btInput.EventType = dc.EventType;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de GetEventsByBoxAddressBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract GetEventsByBoxAddressRequestMessage 
        /// para o business transaction GetEventsByBoxAddressBusinessTransactionInput
        /// </remarks>                
        public static GetEventsByBoxAddressBusinessTransactionInput Transform(GetEventsByBoxAddressRequestMessage dc)
        {
            GetEventsByBoxAddressBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new GetEventsByBoxAddressBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de GetEventsByBoxAddressBusinessTransactionInput
        /// </summary>                
        public static void Fill(GetEventsByBoxAddressBusinessTransactionInput btInput, GetEventsByBoxAddressRequestMessage dc)
        {
            // The whole search comes through QueryParameters; it is passed to Transform without a
            // null check, so a null value is handled by that overload.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EventSubscriptionIndexedSearchCommunityBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract EventSubscriptionIndexedSearchCommunityRequestMessage 
        /// para o business transaction EventSubscriptionIndexedSearchCommunityBusinessTransactionInput
        /// </remarks>                
        public static EventSubscriptionIndexedSearchCommunityBusinessTransactionInput Transform(EventSubscriptionIndexedSearchCommunityRequestMessage dc)
        {
            EventSubscriptionIndexedSearchCommunityBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new EventSubscriptionIndexedSearchCommunityBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EventSubscriptionIndexedSearchCommunityBusinessTransactionInput
        /// </summary>                
        public static void Fill(EventSubscriptionIndexedSearchCommunityBusinessTransactionInput btInput, EventSubscriptionIndexedSearchCommunityRequestMessage dc)
        {
            // Same single-field mapping as the box address search: only the query parameters are
            // carried over.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de DateEventConfigurationGetAllBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract DateEventConfigurationGetAllRequestMessage 
        /// para o business transaction DateEventConfigurationGetAllBusinessTransactionInput
        /// </remarks>                
        public static DateEventConfigurationGetAllBusinessTransactionInput Transform(DateEventConfigurationGetAllRequestMessage dc)
        {
            DateEventConfigurationGetAllBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new DateEventConfigurationGetAllBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de DateEventConfigurationGetAllBusinessTransactionInput
        /// </summary>                
        public static void Fill(DateEventConfigurationGetAllBusinessTransactionInput btInput, DateEventConfigurationGetAllRequestMessage dc)
        {
            // Retrieving all configurations takes no filter, so the only thing carried over is the
            // optional audit-field flag.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }            
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de GetEventCatalogByTextBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract GetEventCatalogByTextRequestMessage 
        /// para o business transaction GetEventCatalogByTextBusinessTransactionInput
        /// </remarks>                
        public static GetEventCatalogByTextBusinessTransactionInput Transform(GetEventCatalogByTextRequestMessage dc)
        {
            GetEventCatalogByTextBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new GetEventCatalogByTextBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de GetEventCatalogByTextBusinessTransactionInput
        /// </summary>                
        public static void Fill(GetEventCatalogByTextBusinessTransactionInput btInput, GetEventCatalogByTextRequestMessage dc)
        {
            // Text search input consists of QueryParameters alone; other request fields are not
            // mapped.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EmailTemplateGetAllBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract EmailTemplateGetAllRequestMessage 
        /// para o business transaction EmailTemplateGetAllBusinessTransactionInput
        /// </remarks>                
        public static EmailTemplateGetAllBusinessTransactionInput Transform(EmailTemplateGetAllRequestMessage dc)
        {
            EmailTemplateGetAllBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new EmailTemplateGetAllBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de EmailTemplateGetAllBusinessTransactionInput
        /// </summary>                
        public static void Fill(EmailTemplateGetAllBusinessTransactionInput btInput, EmailTemplateGetAllRequestMessage dc)
        {
            // As with the other GetAll mappings, only the audit-field flag is mapped, and only
            // when it has a value.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }            
        }

        /// <summary>
        /// Preenchimento dos atributos em comum do BT de FindItemByDateEventConfigurationParametersBusinessTransactionInput
        /// </summary>
        /// <remarks> 
        /// Método de transformação do data contract FindItemByDateEventConfigurationParametersRequestMessage 
        /// para o business transaction FindItemByDateEventConfigurationParametersBusinessTransactionInput
        /// </remarks>                
        public static FindItemByDateEventConfigurationParametersBusinessTransactionInput Transform(FindItemByDateEventConfigurationParametersRequestMessage dc)
        {
            // This Transform calls a Fill overload for
            // FindItemByDateEventConfigurationParametersBusinessTransactionInput that is expected
            // to exist in another part of this partial class.
            FindItemByDateEventConfigurationParametersBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new FindItemByDateEventConfigurationParametersBusinessTransactionInput();
                Fill(retVal, dc);
            }
            return retVal;
        }
	}

	
}
