namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	/// <summary>
	/// Adapter class that allows transformation of objects.
	/// </summary>
	public partial class EventsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{
		/// <summary>
		/// Transforms InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput BusinessTransactionOutput into InitEventSubscriptionManagementBulkActionModelResponseMessage DataContract object.
		/// </summary>
		/// <param name="dc">DataContract output object that may contain values when calling this methods.</param>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static void Fill(Services.Contracts.Events.InitEventSubscriptionManagementBulkActionModelResponseMessage dc, Entities.Events.BusinessTransactions.InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput btOutput)
		{
			// Each property is copied only when the source value is not null, so a null in
			// btOutput leaves whatever dc already held instead of clearing it; this lets the
			// caller pre-fill dc and have only the present values overwrite it.
			if (btOutput.MatchingResult != null)
				dc.MatchingResult = Transform(btOutput.MatchingResult);
			if (btOutput.SearchCriteria != null)
				dc.SearchCriteria = Transform(btOutput.SearchCriteria);
			if(btOutput.DisplayAdvancedParams != null)
				dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
			if(btOutput.SearchExecuted != null)
				dc.SearchExecuted = btOutput.SearchExecuted;
			if(btOutput.PageNumber != null)
				dc.PageNumber = btOutput.PageNumber;
			if(btOutput.StartIndex != null)
				dc.StartIndex = btOutput.StartIndex;
			if(btOutput.EndIndex != null)
				dc.EndIndex = btOutput.EndIndex;
			if (btOutput.CurrentPagingStyle != null)
				dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
			if(btOutput.CustomSearchMode != null)
				dc.CustomSearchMode = btOutput.CustomSearchMode;
			if (btOutput.SelectedFolder != null)
				dc.SelectedFolder = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
			if (btOutput.EventSubscriptionJobTypes != null)
				dc.EventSubscriptionJobTypes = Transform(btOutput.EventSubscriptionJobTypes);
			if (btOutput.BaseStates != null)
				dc.BaseStates = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.BaseStates);
			if (btOutput.ExtraFolders != null)
				dc.ExtraFolders = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
			if (btOutput.CustomQueryResult != null)
				dc.CustomQueryResult = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
			if (btOutput.CustomQueryColumns != null)
				dc.CustomQueryColumns = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
			if(btOutput.AdministrativeModeSelectUserAlso != null)
				dc.AdministrativeModeSelectUserAlso = btOutput.AdministrativeModeSelectUserAlso;
			if(btOutput.AdministrativeModeParametersFilled != null)
				dc.AdministrativeModeParametersFilled = btOutput.AdministrativeModeParametersFilled;
			if(btOutput.AdministrativeModeSelectedCompanyCode != null)
				dc.AdministrativeModeSelectedCompanyCode = btOutput.AdministrativeModeSelectedCompanyCode;
			if(btOutput.AdministrativeModeSelectedUserCode != null)
				dc.AdministrativeModeSelectedUserCode = btOutput.AdministrativeModeSelectedUserCode;
			if(btOutput.AdministrativeModeSubmitActionScreenCode != null)
				dc.AdministrativeModeSubmitActionScreenCode = btOutput.AdministrativeModeSubmitActionScreenCode;
			if(btOutput.AdministrativeModeSubmitActionName != null)
				dc.AdministrativeModeSubmitActionName = btOutput.AdministrativeModeSubmitActionName;
			if (btOutput.EventNameTranslationDictionary != null)
				dc.EventNameTranslationDictionary = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.EventNameTranslationDictionary);
			// The selected identifiers are wrapped in a new list contract built from the source
			// collection rather than transformed item by item, since they are plain long values.
			if (btOutput.EventSubscriptionsSelected != null)
				dc.EventSubscriptionsSelected = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(btOutput.EventSubscriptionsSelected);
		}
		/// <summary>
		/// Transforms EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput BusinessTransactionOutput into EmailTemplateGetHtmlCodeByIdResponseMessage DataContract object.
		/// </summary>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <returns>DataContract with values from BusinessTransactionOutput</returns>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static Services.Contracts.Events.EmailTemplateGetHtmlCodeByIdResponseMessage Transform(Entities.Events.BusinessTransactions.EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput btOutput)
		{
			// Stays null when btOutput is null, so a missing output yields a null response message
			// rather than an empty one.
			Services.Contracts.Events.EmailTemplateGetHtmlCodeByIdResponseMessage xReturn = null;

			if (btOutput != null)
			{
				xReturn = new Services.Contracts.Events.EmailTemplateGetHtmlCodeByIdResponseMessage();
				// Fill does not check btOutput for null, so it must only be called after the check
				// above.
				Fill(xReturn, btOutput);
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput BusinessTransactionOutput into EmailTemplateGetHtmlCodeByIdResponseMessage DataContract object.
		/// </summary>
		/// <param name="dc">DataContract output object that may contain values when calling this methods.</param>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static void Fill(Services.Contracts.Events.EmailTemplateGetHtmlCodeByIdResponseMessage dc, Entities.Events.BusinessTransactions.EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput btOutput)
		{			
			// Left unset when QueryResult is null, so the response keeps the value the new
			// contract starts with.
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}
		/// <summary>
		/// Transforms GetEventSubscriptionByContentIdBusinessTransactionOuput BusinessTransactionOutput into GetEventSubscriptionByContentIdResponseMessage DataContract object.
		/// </summary>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <returns>DataContract with values from BusinessTransactionOutput</returns>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static Services.Contracts.Events.GetEventSubscriptionByContentIdResponseMessage Transform(Entities.Events.BusinessTransactions.GetEventSubscriptionByContentIdBusinessTransactionOuput btOutput)
		{
			// Stays null when btOutput is null, so a missing output yields a null response
			// message.
			Services.Contracts.Events.GetEventSubscriptionByContentIdResponseMessage xReturn = null;

			if (btOutput != null)
			{
				xReturn = new Services.Contracts.Events.GetEventSubscriptionByContentIdResponseMessage();
				// Fill relies on btOutput being non-null, which the check above guarantees.
				Fill(xReturn, btOutput);
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms GetEventSubscriptionByContentIdBusinessTransactionOuput BusinessTransactionOutput into GetEventSubscriptionByContentIdResponseMessage DataContract object.
		/// </summary>
		/// <param name="dc">DataContract output object that may contain values when calling this methods.</param>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static void Fill(Services.Contracts.Events.GetEventSubscriptionByContentIdResponseMessage dc, Entities.Events.BusinessTransactions.GetEventSubscriptionByContentIdBusinessTransactionOuput btOutput)
		{			
			// QueryResult is assigned only when present; otherwise the new contract keeps its
			// starting value.
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}
		/// <summary>
		/// Transforms ProcessTimestampEventBusinessTransactionOuput BusinessTransactionOutput into ProcessTimestampEventResponseMessage DataContract object.
		/// </summary>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <returns>DataContract with values from BusinessTransactionOutput</returns>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static Services.Contracts.Events.ProcessTimestampEventResponseMessage Transform(Entities.Events.BusinessTransactions.ProcessTimestampEventBusinessTransactionOuput btOutput)
		{
			// Stays null when btOutput is null, so a missing output yields a null response
			// message.
			Services.Contracts.Events.ProcessTimestampEventResponseMessage xReturn = null;

			if (btOutput != null)
			{
				xReturn = new Services.Contracts.Events.ProcessTimestampEventResponseMessage();
				// Fill reads btOutput without a null check, so this call must stay inside the
				// check.
				Fill(xReturn, btOutput);
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms ProcessTimestampEventBusinessTransactionOuput BusinessTransactionOutput into ProcessTimestampEventResponseMessage DataContract object.
		/// </summary>
		/// <param name="dc">DataContract output object that may contain values when calling this methods.</param>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static void Fill(Services.Contracts.Events.ProcessTimestampEventResponseMessage dc, Entities.Events.BusinessTransactions.ProcessTimestampEventBusinessTransactionOuput btOutput)
		{			
			// Unlike the other Fill methods, these three values are always assigned, even when
			// null, so any value already in dc is overwritten.
			dc.TimestampToken = btOutput.TimestampToken;
			dc.GeneratedTime = btOutput.GeneratedTime;
			dc.ProviderName = btOutput.ProviderName;
		}
		/// <summary>
		/// Transforms CUDTotalFeedbackInfoBusinessTransactionOuput BusinessTransactionOutput into CUDTotalFeedbackInfoResponseMessage DataContract object.
		/// </summary>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <returns>DataContract with values from BusinessTransactionOutput</returns>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static Services.Contracts.Events.CUDTotalFeedbackInfoResponseMessage Transform(Entities.Events.BusinessTransactions.CUDTotalFeedbackInfoBusinessTransactionOuput btOutput)
		{
			// Stays null when btOutput is null, so a missing output yields a null response
			// message.
			Services.Contracts.Events.CUDTotalFeedbackInfoResponseMessage xReturn = null;

			if (btOutput != null)
			{
				xReturn = new Services.Contracts.Events.CUDTotalFeedbackInfoResponseMessage();
				// Fill relies on btOutput being non-null, which the check above guarantees.
				Fill(xReturn, btOutput);
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms CUDTotalFeedbackInfoBusinessTransactionOuput BusinessTransactionOutput into CUDTotalFeedbackInfoResponseMessage DataContract object.
		/// </summary>
		/// <param name="dc">DataContract output object that may contain values when calling this methods.</param>
		/// <param name="btOutput">BusinessTransactionOutput object used to get the values to fill the DataContract</param>
		/// <remarks>
		///	This method fills all properties. In case some nested property is complex type it also transforms it.
		/// </remarks>
		public static void Fill(Services.Contracts.Events.CUDTotalFeedbackInfoResponseMessage dc, Entities.Events.BusinessTransactions.CUDTotalFeedbackInfoBusinessTransactionOuput btOutput)
		{			
			// Created and updated entities are converted independently, so one may be present
			// while the other stays unset.
			if (btOutput.CreatedEntities != null)
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			if (btOutput.UpdatedEntities != null)
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
		}		
		/// <summary>
		/// Transforms FindItemByDateEventConfigurationParametersQueryResultSetDataContract into FindItemByDateEventConfigurationParametersQueryResultSet CustomResultSet.
		/// </summary>
		/// <param name="dc">DataContract object used to get the values to fill the CustomResultSet.</param>
		/// <returns>CustomResultSet with values from DataContract object.</returns>
		/// <remarks>
		///	This method will transform all properties present on the DataContract and assign it to the CustomResultSet. In case some nested property 
		///	is complex type it also transforms it.
		/// </remarks>
		public static Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet Transform(Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract dc)
		{
			// A null data contract gives a null result set rather than an empty one.
			Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet xReturn = null;

			if (dc != null)
			{
				xReturn = new Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet();
				// FoundItem is copied as-is with no conversion, so its type is the same on both
				// sides.
				xReturn.FoundItem = dc.FoundItem;
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms <see cref="FindItemByDateEventConfigurationParametersQueryResultSetDataContract"/> enumerable instance to <see cref="FindItemByDateEventConfigurationParametersQueryResultSet"/> <see cref="Fenlalio.CommonLibrary.Collections.CustomList">List</see>.
		/// </summary>
		/// <param name="dcs">Instance of an object that implements <see cref="IEnumerable{T}"/> that contains the <see cref="FindItemByDateEventConfigurationParametersQueryResultSetDataContract"/> values to be used to transform into a <see cref="Fenlalio.CommonLibrary.Collections.CustomList">List</see> of type <see cref="FindItemByDateEventConfigurationParametersQueryResultSet"/></param>
		/// <returns><see cref="Fenlalio.CommonLibrary.Collections.CustomList">List</see> of type <see cref="FindItemByDateEventConfigurationParametersQueryResultSet"/> containing data from <see cref="FindItemByDateEventConfigurationParametersQueryResultSetDataContract"/>, or <c>null</c>.</returns>
		public static Fenlalio.CommonLibrary.Collections.CustomList<Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract> dcs)
		{
			// The shared base helper does the per-item work, using the single-item Transform above
			// as the converter for each element.
			return TransformDataContractListToCustomList<Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet, Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract>(dcs, Transform);
		}
				
		/// <summary>
		/// Transforms FindItemByDateEventConfigurationParametersQueryResultSet CustomResultSet into FindItemByDateEventConfigurationParametersQueryResultSetDataContract.
		/// </summary>
		/// <param name="customResultSet">CustomResultSet object used to get the values to fill the DataContract.</param>
		/// <returns>DataContract with values from CustomResultSet object.</returns>
		/// <remarks>
		///	This method will transform all properties present on the CustomResultSet and assign it to the DataContract. In case some nested property 
		///	is complex type it also transforms it.
		/// </remarks>
		public static Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract Transform(Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet customResultSet)
		{
			// A null result set gives a null data contract rather than an empty one.
			Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract xReturn = null;

			if (customResultSet != null)
			{
				xReturn = new Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract();
				// FoundItem is copied as-is, mirroring the opposite direction above.
				xReturn.FoundItem = customResultSet.FoundItem;
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms <see cref="FindItemByDateEventConfigurationParametersQueryResultSet"/> enumerable instance to <see cref="FindItemByDateEventConfigurationParametersQueryResultSetDataContract"/> list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">DataContract</see>.
		/// </summary>
		/// <param name="customResultSets">Instance of an object that implements <see cref="IEnumerable{T}"/> that contains the <see cref="FindItemByDateEventConfigurationParametersQueryResultSet"/> values to be used to transform into a list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">DataContract</see> of type <see cref="FindItemByDateEventConfigurationParametersQueryResultSetDataContract"/></param>
		/// <returns>List <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">DataContract</see> of type <see cref="FindItemByDateEventConfigurationParametersQueryResultSetDataContract"/> containing data from <see cref="FindItemByDateEventConfigurationParametersQueryResultSet"/>, or <c>null</c>.</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet> customResultSets)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract> xReturn = null;

			// An empty input list gives null here, not an empty contract list, so the receiving
			// side cannot tell "no input list" from "a list with zero items"; with two items the
			// result holds two transformed entries.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				xReturn = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract>();
				xReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract>();
				// The paging flag is copied from the source list, so a caller that fetched one
				// page still learns that more rows exist even though only this page is sent.
				xReturn.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (Entities.Events.FindItemByDateEventConfigurationParametersQueryResultSet customResultSet in customResultSets)
				{
					// Each item goes through the single-item Transform, so a null entry in the
					// list is added as a null entry rather than skipped, and the count and order
					// of items are kept.
					xReturn.Items.Add(Transform(customResultSet));
				}
			}

			return xReturn;
		}			
		/// <summary>
		/// Transforms GetCatalogParametersQueryResultSetDataContract into GetCatalogParametersQueryResultSet CustomResultSet.
		/// </summary>
		/// <param name="dc">DataContract object used to get the values to fill the CustomResultSet.</param>
		/// <returns>CustomResultSet with values from DataContract object.</returns>
		/// <remarks>
		///	This method will transform all properties present on the DataContract and assign it to the CustomResultSet. In case some nested property 
		///	is complex type it also transforms it.
		/// </remarks>
		public static Entities.Events.GetCatalogParametersQueryResultSet Transform(Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract dc)
		{
			// A null data contract gives a null result set rather than an empty one.
			Entities.Events.GetCatalogParametersQueryResultSet xReturn = null;

			if (dc != null)
			{
				xReturn = new Entities.Events.GetCatalogParametersQueryResultSet();
				// Name and Label are copied directly, while Type needs its own conversion because
				// its contract and business types differ.
				xReturn.Name = dc.Name;
				xReturn.Label = dc.Label;
				// Type is passed to the Transform overload for its own type without a null check
				// here; whatever that overload returns for null is what is stored.
				xReturn.Type = Transform(dc.Type);
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms <see cref="GetCatalogParametersQueryResultSetDataContract"/> enumerable instance to <see cref="GetCatalogParametersQueryResultSet"/> <see cref="Fenlalio.CommonLibrary.Collections.CustomList">List</see>.
		/// </summary>
		/// <param name="dcs">Instance of an object that implements <see cref="IEnumerable{T}"/> that contains the <see cref="GetCatalogParametersQueryResultSetDataContract"/> values to be used to transform into a <see cref="Fenlalio.CommonLibrary.Collections.CustomList">List</see> of type <see cref="GetCatalogParametersQueryResultSet"/></param>
		/// <returns><see cref="Fenlalio.CommonLibrary.Collections.CustomList">List</see> of type <see cref="GetCatalogParametersQueryResultSet"/> containing data from <see cref="GetCatalogParametersQueryResultSetDataContract"/>, or <c>null</c>.</returns>
		public static Fenlalio.CommonLibrary.Collections.CustomList<Entities.Events.GetCatalogParametersQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract> dcs)
		{
			// The shared base helper converts each element with the single-item Transform above.
			return TransformDataContractListToCustomList<Entities.Events.GetCatalogParametersQueryResultSet, Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract>(dcs, Transform);
		}
				
		/// <summary>
		/// Transforms GetCatalogParametersQueryResultSet CustomResultSet into GetCatalogParametersQueryResultSetDataContract.
		/// </summary>
		/// <param name="customResultSet">CustomResultSet object used to get the values to fill the DataContract.</param>
		/// <returns>DataContract with values from CustomResultSet object.</returns>
		/// <remarks>
		///	This method will transform all properties present on the CustomResultSet and assign it to the DataContract. In case some nested property 
		///	is complex type it also transforms it.
		/// </remarks>
		public static Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract Transform(Entities.Events.GetCatalogParametersQueryResultSet customResultSet)
		{
			// A null result set gives a null data contract rather than an empty one.
			Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract xReturn = null;

			if (customResultSet != null)
			{
				xReturn = new Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract();
				// Name and Label are copied directly, mirroring the opposite direction.
				xReturn.Name = customResultSet.Name;
				xReturn.Label = customResultSet.Label;
				// Type is converted by the Transform overload for its type, again with no null
				// check at this level, so the two directions stay symmetric.
				xReturn.Type = Transform(customResultSet.Type);
			}
			return xReturn;
		}
		/// <summary>
		/// Transforms <see cref="GetCatalogParametersQueryResultSet"/> enumerable instance to <see cref="GetCatalogParametersQueryResultSetDataContract"/> list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">DataContract</see>.
		/// </summary>
		/// <param name="customResultSets">Instance of an object that implements <see cref="IEnumerable{T}"/> that contains the <see cref="GetCatalogParametersQueryResultSet"/> values to be used to transform into a list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">DataContract</see> of type <see cref="GetCatalogParametersQueryResultSetDataContract"/></param>
		/// <returns>List <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">DataContract</see> of type <see cref="GetCatalogParametersQueryResultSetDataContract"/> containing data from <see cref="GetCatalogParametersQueryResultSet"/>, or <c>null</c>.</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Events.GetCatalogParametersQueryResultSet> customResultSets)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract> xReturn = null;

			// An empty input list gives null rather than an empty contract list, the same rule as
			// the other list transform in this class; callers must treat null as "no rows".
			if (customResultSets != null && customResultSets.Count > 0)
			{
				xReturn = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract>();
				xReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract>();
				// The paging flag is carried over from the source list so the receiver can still
				// request the next page after this one.
				xReturn.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (Entities.Events.GetCatalogParametersQueryResultSet customResultSet in customResultSets)
				{
					// Every entry goes through the single-item Transform, so order and count are
					// kept and a null entry stays null in the output list.
					xReturn.Items.Add(Transform(customResultSet));
				}
			}

			return xReturn;
		}					
	}
}
