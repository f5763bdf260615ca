/*
 * Converts the outputs of the events business transactions into the response messages that the
 * events service returns. Each public Transform overload returns null for a null output; otherwise
 * it creates the response message and passes both objects to the matching Fill overload. Each Fill
 * casts the output to its generated output type and the message to its generated message type,
 * then copies properties across. Values that need conversion go through other overloads of
 * Transform, or through CommunicationsServiceAdapter for email priorities. Lists of plain values
 * are wrapped in CustomListDataContract.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.EntitiesBase.Generic;
	using Fenlalio.CommonLibrary.EntitiesBase.Criteria;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Implementation.Communications;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using AlneDex.CommonBusiness.Entities;
	using AlneDex.CommonBusiness.Entities.Events;
	using AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;
	using AlneDex.CommonBusiness.Entities.Events.Criteria;
	using Gen = AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
	
	
	
	#region EventsServiceAdapter
	public partial class EventsServiceAdapter : ServiceAdapterBase
		{
		
		/// <summary>
		/// Copies the edit-model output onto an existing response message. Every property is
		/// guarded by a null check, so a null source value leaves whatever the message already
		/// holds rather than overwriting it with null. Because Fill can also be called directly, a
		/// caller can use this to layer non-null values onto a partly filled message.
		/// </summary>
		public static void Fill(InitEventSubscriptionEditModelResponseMessage dc, InitEventSubscriptionEditModelBusinessTransactionOuput btOutput)
		{
			
			// The cast only succeeds when btOutput's runtime type is the generated output type or
			// derives from it; otherwise it throws InvalidCastException. A null btOutput casts to
			// null, and the first property access below then throws NullReferenceException, so
			// callers must pass a non-null output.
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionEditModelBusinessTransactionOuputGenerated)btOutput;
			
			// Plain code and index values are assigned by reference as they are. The message is
			// cast to its generated type for each assignment, so dc must also be of that type or
			// derived from it.
			if (btOutputGen.AdministrativeModeSelectedCompanyCode != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).AdministrativeModeSelectedCompanyCode = btOutputGen.AdministrativeModeSelectedCompanyCode;
				
			if (btOutputGen.AdministrativeModeSelectedUserCode != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).AdministrativeModeSelectedUserCode = btOutputGen.AdministrativeModeSelectedUserCode;
				
			if (btOutputGen.CurrentCompanyCode != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).CurrentCompanyCode = btOutputGen.CurrentCompanyCode;
				
			if (btOutputGen.CurrentUserCode != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).CurrentUserCode = btOutputGen.CurrentUserCode;
				
			// The compiler picks the Transform overload for nested entities and collections from
			// the argument's compile-time type. Changing the type of a source property therefore
			// changes which converter runs, or stops the code compiling if no overload fits.
			if (btOutputGen.CurrentEventSub != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).CurrentEventSub = Transform(btOutputGen.CurrentEventSub);
				
			if (btOutputGen.Conditions != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).Conditions = Transform(btOutputGen.Conditions);
				
			if (btOutputGen.AllEventCatalog != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).AllEventCatalog = Transform(btOutputGen.AllEventCatalog);
				
			if (btOutputGen.FoundEventCatalog != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).FoundEventCatalog = Transform(btOutputGen.FoundEventCatalog);
				
			if (btOutputGen.SelectedEventCatalog != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).SelectedEventCatalog = Transform(btOutputGen.SelectedEventCatalog);
				
			if (btOutputGen.EventCatalogSearchCriteria != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).EventCatalogSearchCriteria = Transform(btOutputGen.EventCatalogSearchCriteria);
				
			// PageNumber, StartIndex and EndIndex are compared with null, so they are reference or
			// nullable types. When one is null the message keeps its existing paging value.
			if (btOutputGen.PageNumber != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).PageNumber = btOutputGen.PageNumber;
				
			if (btOutputGen.StartIndex != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).StartIndex = btOutputGen.StartIndex;
				
			if (btOutputGen.EndIndex != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).EndIndex = btOutputGen.EndIndex;
				
			// Plain lists of ids, markets, condition names and variable names are passed to a
			// CustomListDataContract constructor instead of being converted item by item.
			// Recipients and configuration ids use the long element type, and the other plain
			// lists use string.
			if (btOutputGen.SelectedRecipients != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).SelectedRecipients = new CustomListDataContract<long>(btOutputGen.SelectedRecipients);
				
			if (btOutputGen.SelectedMarkets != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).SelectedMarkets = new CustomListDataContract<string>(btOutputGen.SelectedMarkets);
				
			if (btOutputGen.SelectedConditions != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).SelectedConditions = new CustomListDataContract<string>(btOutputGen.SelectedConditions);
				
			if (btOutputGen.ListVarNames != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).ListVarNames = new CustomListDataContract<string>(btOutputGen.ListVarNames);
				
			if (btOutputGen.AllowedFunctions != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).AllowedFunctions = Transform(btOutputGen.AllowedFunctions);
				
			if (btOutputGen.JobTypes != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).JobTypes = Transform(btOutputGen.JobTypes);
				
			if (btOutputGen.EmailContentList != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).EmailContentList = Transform(btOutputGen.EmailContentList);
				
			// Email priorities are converted by CommunicationsServiceAdapter, not by an overload
			// on this class, so their output shape is defined there.
			if (btOutputGen.EmailPriorities != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).EmailPriorities = CommunicationsServiceAdapter.Transform(btOutputGen.EmailPriorities);
				
			if (btOutputGen.TaskRelations != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).TaskRelations = Transform(btOutputGen.TaskRelations);
				
			if (btOutputGen.TaskTypes != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).TaskTypes = Transform(btOutputGen.TaskTypes);
				
			if (btOutputGen.TaskPriorities != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).TaskPriorities = Transform(btOutputGen.TaskPriorities);
				
			if (btOutputGen.ReminderPeriods != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).ReminderPeriods = Transform(btOutputGen.ReminderPeriods);
				
			if (btOutputGen.DateEventConfigurationIdsListToDelete != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).DateEventConfigurationIdsListToDelete = new CustomListDataContract<long>(btOutputGen.DateEventConfigurationIdsListToDelete);
				
			if (btOutputGen.SelectedConfigurations != null)
				((Gen::InitEventSubscriptionEditModelResponseMessageGenerated)dc).SelectedConfigurations = new CustomListDataContract<long>(btOutputGen.SelectedConfigurations);
				
						
		}
		
		
		
		/// <summary>
		/// A null output yields a null message and Fill is never called. For example, passing null
		/// returns null, while passing any output returns a new message filled from it.
		/// </summary>
		public static ProcessPDFReceiptEventResponseMessage Transform(ProcessPDFReceiptEventBusinessTransactionOuput btOutput)
		{
			ProcessPDFReceiptEventResponseMessage dc = null;
			
			// This guard is what meets Fill's non-null precondition, because Fill itself does not
			// check btOutput.
			if (btOutput != null)
			{
				dc = new ProcessPDFReceiptEventResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
		/// <summary>
		/// Copies the receipt into the PDF receipt response message through
		/// FenlalioreceiverServiceAdapter.
		/// </summary>
		public static void Fill(ProcessPDFReceiptEventResponseMessage dc, ProcessPDFReceiptEventBusinessTransactionOuput btOutput)
		{
			
			// The same cast rules as the other Fill overloads apply: a wrong runtime type throws,
			// and a null output throws on the property access below.
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.ProcessPDFReceiptEventBusinessTransactionOuputGenerated)btOutput;
			
			((Gen::ProcessPDFReceiptEventResponseMessageGenerated)dc).Receipt = Fenlalio.CommonLibrary.Services.Implementation.Fenlalioreceiver.FenlalioreceiverServiceAdapter.Transform(btOutputGen.Receipt);
			
						
		}
		
		
		
		/// <summary>
		/// A null output returns null. Otherwise a new message is created and filled with the
		/// converted query result.
		/// </summary>
		public static TotalFeedbackInfoGetAllResponseMessage Transform(TotalFeedbackInfoGetAllBusinessTransactionOuput btOutput)
		{
			TotalFeedbackInfoGetAllResponseMessage dc = null;
			
			if (btOutput != null)
			{
				dc = new TotalFeedbackInfoGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
		/// <summary>
		/// Only QueryResult is copied. When it is null the message's QueryResult is left as it was.
		/// </summary>
		public static void Fill(TotalFeedbackInfoGetAllResponseMessage dc, TotalFeedbackInfoGetAllBusinessTransactionOuput btOutput)
		{
			
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.TotalFeedbackInfoGetAllBusinessTransactionOuputGenerated)btOutput;
			
			// The query result goes through the Transform overload that matches its type. That
			// overload decides how the individual items are converted.
			if (btOutputGen.QueryResult != null)
				((Gen::TotalFeedbackInfoGetAllResponseMessageGenerated)dc).QueryResult = Transform(btOutputGen.QueryResult);
				
						
		}
		
		
		
		
		
		/// <summary>
		/// A null output gives a null message. A non-null output gives a new message whose query
		/// result is copied by Fill.
		/// </summary>
		public static EventSubscriptionIndexedSearchCommunityResponseMessage Transform(EventSubscriptionIndexedSearchCommunityBusinessTransactionOuput btOutput)
		{
			EventSubscriptionIndexedSearchCommunityResponseMessage dc = null;
			
			if (btOutput != null)
			{
				dc = new EventSubscriptionIndexedSearchCommunityResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
		/// <summary>
		/// Converts the community indexed-search output the same way: the cast must match the
		/// generated output type, and QueryResult is copied only when it is non-null.
		/// </summary>
		public static void Fill(EventSubscriptionIndexedSearchCommunityResponseMessage dc, EventSubscriptionIndexedSearchCommunityBusinessTransactionOuput btOutput)
		{
			
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionIndexedSearchCommunityBusinessTransactionOuputGenerated)btOutput;
			
			if (btOutputGen.QueryResult != null)
				((Gen::EventSubscriptionIndexedSearchCommunityResponseMessageGenerated)dc).QueryResult = Transform(btOutputGen.QueryResult);
				
						
		}
		
		
		
		/// <summary>
		/// A null output gives a null message. Otherwise the detail-model message is created and
		/// filled from the output.
		/// </summary>
		public static InitEventSubscriptionDetailModelResponseMessage Transform(InitEventSubscriptionDetailModelBusinessTransactionOuput btOutput)
		{
			InitEventSubscriptionDetailModelResponseMessage dc = null;
			
			if (btOutput != null)
			{
				dc = new InitEventSubscriptionDetailModelResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
		/// <summary>
		/// Copies the read-only detail view of a subscription onto the message. Every property is
		/// null-guarded like the edit-model Fill, but there is a smaller set. This set has
		/// CurrentEmailContentName and EventCatalogName as plain strings, and it has no catalog
		/// lists, paging values or selection lists.
		/// </summary>
		public static void Fill(InitEventSubscriptionDetailModelResponseMessage dc, InitEventSubscriptionDetailModelBusinessTransactionOuput btOutput)
		{
			
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionDetailModelBusinessTransactionOuputGenerated)btOutput;
			
			if (btOutputGen.AdministrativeModeSelectedCompanyCode != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).AdministrativeModeSelectedCompanyCode = btOutputGen.AdministrativeModeSelectedCompanyCode;
				
			if (btOutputGen.AdministrativeModeSelectedUserCode != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).AdministrativeModeSelectedUserCode = btOutputGen.AdministrativeModeSelectedUserCode;
				
			if (btOutputGen.CurrentCompanyCode != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).CurrentCompanyCode = btOutputGen.CurrentCompanyCode;
				
			if (btOutputGen.CurrentEventSub != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).CurrentEventSub = Transform(btOutputGen.CurrentEventSub);
				
			// These names are assigned directly, unlike the edit model, which sends the email
			// content list and catalog entities through Transform.
			if (btOutputGen.CurrentEmailContentName != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).CurrentEmailContentName = btOutputGen.CurrentEmailContentName;
				
			if (btOutputGen.JobTypes != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).JobTypes = Transform(btOutputGen.JobTypes);
				
			if (btOutputGen.EmailPriorities != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).EmailPriorities = CommunicationsServiceAdapter.Transform(btOutputGen.EmailPriorities);
				
			if (btOutputGen.TaskRelations != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).TaskRelations = Transform(btOutputGen.TaskRelations);
				
			if (btOutputGen.TaskTypes != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).TaskTypes = Transform(btOutputGen.TaskTypes);
				
			if (btOutputGen.TaskPriorities != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).TaskPriorities = Transform(btOutputGen.TaskPriorities);
				
			if (btOutputGen.ReminderPeriods != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).ReminderPeriods = Transform(btOutputGen.ReminderPeriods);
				
			if (btOutputGen.EventCatalogName != null)
				((Gen::InitEventSubscriptionDetailModelResponseMessageGenerated)dc).EventCatalogName = btOutputGen.EventCatalogName;
				
						
		}
		
		
		
		/// <summary>
		/// A null output returns null. Otherwise the email template message is created and its
		/// query result is filled in.
		/// </summary>
		public static EmailTemplateGetAllResponseMessage Transform(EmailTemplateGetAllBusinessTransactionOuput btOutput)
		{
			EmailTemplateGetAllResponseMessage dc = null;
			
			if (btOutput != null)
			{
				dc = new EmailTemplateGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
		/// <summary>
		/// A null QueryResult leaves the message's QueryResult unchanged. A non-null one is
		/// converted by the Transform overload for its type.
		/// </summary>
		public static void Fill(EmailTemplateGetAllResponseMessage dc, EmailTemplateGetAllBusinessTransactionOuput btOutput)
		{
			
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailTemplateGetAllBusinessTransactionOuputGenerated)btOutput;
			
			if (btOutputGen.QueryResult != null)
				((Gen::EmailTemplateGetAllResponseMessageGenerated)dc).QueryResult = Transform(btOutputGen.QueryResult);
				
						
		}
		
		
		
		
		
		
		/// <summary>
		/// A null output returns null. Otherwise a new sender-address message is created and
		/// filled.
		/// </summary>
		public static GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionOuput btOutput)
		{
			GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage dc = null;
			
			if (btOutput != null)
			{
				dc = new GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
		/// <summary>
		/// Copies the sender-address lookup result through the Transform overload for its type, and
		/// only when it is non-null.
		/// </summary>
		public static void Fill(GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage dc, GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionOuput btOutput)
		{
			
			var btOutputGen = (global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionOuputGenerated)btOutput;
			
			if (btOutputGen.QueryResult != null)
				((Gen::GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessageGenerated)dc).QueryResult = Transform(btOutputGen.QueryResult);
				
						
		}
		
		
		
		/// <summary>
		/// A null output returns null. Otherwise Fill is called with the new email content message,
		/// and that call is resolved to the overload whose parameter types match this message and
		/// output pair.
		/// </summary>
		public static EmailContentGetAllResponseMessage Transform(EmailContentGetAllBusinessTransactionOuput btOutput)
		{
			EmailContentGetAllResponseMessage dc = null;
			
			if (btOutput != null)
			{
				dc = new EmailContentGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			
			return dc;
		}
		
	}
	#endregion
	
	
}
