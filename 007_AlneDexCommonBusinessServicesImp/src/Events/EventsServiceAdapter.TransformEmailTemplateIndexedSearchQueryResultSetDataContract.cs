/*
 * Converts query result objects of the events area between business entity classes and the data
 * contract classes used at the service boundary, through static Transform overloads on a partial
 * adapter class. Each single-object overload builds a new target and copies fields one at a time.
 * The list overloads run that same single-object overload on every element, so each direction's
 * field mapping is written in only one place. The overloads differ only by parameter type, so the
 * static type of the caller's argument decides which one runs. The shown code keeps no state
 * between calls.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    #region Using Directives

    using System;
    using System.Linq;
    using AlneDex.CommonBusiness.Entities.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    
    #endregion //Using Directives

    /// <summary />
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
    #region Transformations between EmailTemplateIndexedSearchQueryResultSet and EmailTemplateIndexedSearchQueryResultSetDataContract

        /// <summary>
        /// Transformation from EmailTemplateIndexedSearchQueryResultSetDataContract to EmailTemplateIndexedSearchQueryResultSet.
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static EmailTemplateIndexedSearchQueryResultSet Transform(EmailTemplateIndexedSearchQueryResultSetDataContract dc)
        {
            // The result stays null unless a data contract is supplied, so a null input comes back
            // as null instead of throwing and callers have to handle that case.
            EmailTemplateIndexedSearchQueryResultSet pResult = null;
            if (dc != null)
            {
                pResult = new EmailTemplateIndexedSearchQueryResultSet();
                // Id and CreateDate are converted by explicit cast, so the data contract must
                // carry a value for them. If those source members are nullable, a null makes the
                // cast throw InvalidOperationException rather than quietly becoming a default.
                pResult.Id = (System.Int64)dc.Id;
                pResult.Name = (System.String)dc.Name;
                pResult.Description = (System.String)dc.Description;
                pResult.CreateDate = (System.DateTime)dc.CreateDate;
                // Optional fields are copied only when set. A null leaves the property at whatever
                // value the newly constructed entity holds, so the entity's own initial values
                // decide what an absent VersionDate looks like.
                if (dc.VersionDate != null)
                {
                    pResult.VersionDate = dc.VersionDate;
                }
                // DefaultLanguage follows the same rule: a null in the data contract never
                // overwrites the entity's constructed value.
                if (dc.DefaultLanguage != null)
                {
                    pResult.DefaultLanguage = dc.DefaultLanguage;
                }
            }
            // A new entity is created on every non-null call, and the incoming data contract is
            // only read, never assigned to.
            return pResult;
        }

        /// <summary>
        /// Transformation from EmailTemplateIndexedSearchQueryResultSetDataContractList to CustomList of EmailTemplateIndexedSearchQueryResultSet.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static CustomList<EmailTemplateIndexedSearchQueryResultSet> Transform(CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> dcs)
        {
            // List conversion is handed to the base-class helper, with the single-object overload
            // above as the per-element converter. The lambda parameter's type selects that
            // overload, so list items are mapped exactly like single results. How the list behaves
            // on null or empty input and with paging depends on that helper, not on this method.
            return TransformDataContractListToCustomList<EmailTemplateIndexedSearchQueryResultSet, EmailTemplateIndexedSearchQueryResultSetDataContract>(dcs, dc => Transform(dc));
        }

        /// <summary>
        /// Transformation from EmailTemplateIndexedSearchQueryResultSet to EmailTemplateIndexedSearchQueryResultSetDataContract.
        /// </summary>
        /// <param name="customResultSet">Response result set object to transform from.</param>
        /// <returns>Transformed data contract object.</returns>
        public static EmailTemplateIndexedSearchQueryResultSetDataContract Transform(EmailTemplateIndexedSearchQueryResultSet customResultSet)
        {
            // This is the reverse of the conversion above and is used when results go back across
            // the service boundary. A null entity gives a null data contract.
            EmailTemplateIndexedSearchQueryResultSetDataContract pResult = null;
            if (customResultSet != null)
            {
                pResult = new EmailTemplateIndexedSearchQueryResultSetDataContract();
                // Values are assigned directly, with no casts, because the data contract members
                // accept the entity's values as they are.
                pResult.Id = customResultSet.Id;
                pResult.Name = customResultSet.Name;
                pResult.Description = customResultSet.Description;
                pResult.CreateDate = customResultSet.CreateDate;
                // As in the other direction, VersionDate and DefaultLanguage are copied only when
                // present. An absent value leaves the data contract's constructed value untouched.
                if (customResultSet.VersionDate != null)
                {
                    pResult.VersionDate = customResultSet.VersionDate;
                }
                if (customResultSet.DefaultLanguage != null)
                {
                    pResult.DefaultLanguage = customResultSet.DefaultLanguage;
                }
            }
            return pResult;
        }

        /// <summary>
        /// Transformation from CustomList of EmailTemplateIndexedSearchQueryResultSet to EmailTemplateIndexedSearchQueryResultSetDataContractList.
        /// </summary>
        /// <param name="customResultSets">Response result set list to transform from.</param>
        /// <returns>Transformed data contract list.</returns>
        public static CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> Transform(CustomList<EmailTemplateIndexedSearchQueryResultSet> customResultSets)
        {
            // The result stays null for both a null list and an empty list. Callers therefore get
            // null instead of an empty wrapper, and the HasMoreEntities flag of an empty source
            // list is not passed on.
            CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> dcsResponseList = null;
            if ((customResultSets != null) &&
                (customResultSets.Count > 0))
            {
                // The wrapper and its Items collection are created only once there is at least one
                // element to copy, which is why the null-or-empty check comes first.
                dcsResponseList = new CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract>();
                dcsResponseList.Items = new CustomList<EmailTemplateIndexedSearchQueryResultSetDataContract>();
                // The more-entities flag is copied from the source list, so the caller can still
                // see that further entities exist beyond the items returned.
                dcsResponseList.HasMoreEntities = customResultSets.HasMoreEntities;
                // Elements are converted in the order the source list enumerates them, so
                // positions in the output match the input. A null element is added as a null
                // entry, because the single-object overload returns null for it.
                foreach (EmailTemplateIndexedSearchQueryResultSet entity in customResultSets)
                {
                    // Every element goes through the single-object overload, so a field added
                    // there automatically applies to list results as well.
                    dcsResponseList.Items.Add(Transform(entity));
                }
            }
            return dcsResponseList;
        }
    #endregion //Transformations between EmailTemplateIndexedSearchQueryResultSet and EmailTemplateIndexedSearchQueryResultSetDataContract
    #region Transformations between EmailTemplateGetHtmlCodeByIdQueryResultSet and EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract

        /// <summary>
        /// Transformation from EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract to EmailTemplateGetHtmlCodeByIdQueryResultSet.
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static EmailTemplateGetHtmlCodeByIdQueryResultSet Transform(EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract dc)
        {
            // Same rule as the other data contract overloads: a null input gives null, and a
            // non-null one always gets a new result object.
            EmailTemplateGetHtmlCodeByIdQueryResultSet pResult = null;
            if (dc != null)
            {
                pResult = new EmailTemplateGetHtmlCodeByIdQueryResultSet();
                // Id is cast to Int64, so this overload needs an Id value in the same way the
                // template search mapping does.
                pResult.Id = (System.Int64)dc.Id;
                // LanguageCode is assigned without a cast, unlike Id and HtmlCode, so it keeps the
                // type the data contract declares and is copied with no null check.
                pResult.LanguageCode = dc.LanguageCode;
                pResult.HtmlCode = (System.String)dc.HtmlCode;
            }
            // Only Id, LanguageCode and HtmlCode are mapped. A field added to either class stays
            // unset until it is added here and in the reverse overload.
            return pResult;
        }

        /// <summary>
        /// Transformation from EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractList to CustomList of EmailTemplateGetHtmlCodeByIdQueryResultSet.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static CustomList<EmailTemplateGetHtmlCodeByIdQueryResultSet> Transform(CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> dcs)
        {
            // Same delegation to the base helper, here using the HTML-code single-object overload
            // as the element converter.
            return TransformDataContractListToCustomList<EmailTemplateGetHtmlCodeByIdQueryResultSet, EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>(dcs, dc => Transform(dc));
        }

        /// <summary>
        /// Transformation from EmailTemplateGetHtmlCodeByIdQueryResultSet to EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract.
        /// </summary>
        /// <param name="customResultSet">Response result set object to transform from.</param>
        /// <returns>Transformed data contract object.</returns>
        public static EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract Transform(EmailTemplateGetHtmlCodeByIdQueryResultSet customResultSet)
        {
            // Builds the outgoing contract for one template's HTML code, with the same three
            // fields and no optional-field checks.
            EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract pResult = null;
            if (customResultSet != null)
            {
                pResult = new EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract();
                pResult.Id = customResultSet.Id;
                // LanguageCode is passed through unchanged, so whatever value the entity holds,
                // null included, reaches the data contract.
                pResult.LanguageCode = customResultSet.LanguageCode;
                pResult.HtmlCode = customResultSet.HtmlCode;
            }
            return pResult;
        }

        /// <summary>
        /// Transformation from CustomList of EmailTemplateGetHtmlCodeByIdQueryResultSet to EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractList.
        /// </summary>
        /// <param name="customResultSets">Response result set list to transform from.</param>
        /// <returns>Transformed data contract list.</returns>
        public static CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> Transform(CustomList<EmailTemplateGetHtmlCodeByIdQueryResultSet> customResultSets)
        {
            // A null or empty entity list maps to null, exactly as in the template search list
            // overload.
            CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> dcsResponseList = null;
            if ((customResultSets != null) &&
                (customResultSets.Count > 0))
            {
                dcsResponseList = new CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>();
                dcsResponseList.Items = new CustomList<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>();
                // The flag is set before any items are added, and the loop below does not change
                // it.
                dcsResponseList.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (EmailTemplateGetHtmlCodeByIdQueryResultSet entity in customResultSets)
                {
                    // Each element goes through the single-object HTML-code overload, so a null
                    // element becomes a null entry.
                    dcsResponseList.Items.Add(Transform(entity));
                }
            }
            // The result is a new wrapper, or null. The source list is only enumerated.
            return dcsResponseList;
        }
    #endregion //Transformations between EmailTemplateGetHtmlCodeByIdQueryResultSet and EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract
    #region Transformations between EventSubscriptionIndexedSearchQueryResultSet and EventSubscriptionIndexedSearchQueryResultSetDataContract

        /// <summary>
        /// Transformation from EventSubscriptionIndexedSearchQueryResultSetDataContract to EventSubscriptionIndexedSearchQueryResultSet.
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static EventSubscriptionIndexedSearchQueryResultSet Transform(EventSubscriptionIndexedSearchQueryResultSetDataContract dc)
        {
            // Maps one event subscription contract. Besides plain fields it converts two nested
            // values through other overloads, and those conversions run only for a non-null
            // contract.
            EventSubscriptionIndexedSearchQueryResultSet pResult = null;
            if (dc != null)
            {
                pResult = new EventSubscriptionIndexedSearchQueryResultSet();
                pResult.Id = (System.Int64)dc.Id;
                pResult.Name = (System.String)dc.Name;
                pResult.Description = (System.String)dc.Description;
                pResult.Event = (System.String)dc.Event;
                // BeginDate and EndDate are optional. Each is copied only when the contract
                // carries a value, so a subscription without an end date keeps the entity's
                // constructed EndDate.
                if (dc.BeginDate != null)
                {
                    pResult.BeginDate = dc.BeginDate;
                }
                if (dc.EndDate != null)
                {
                    pResult.EndDate = dc.EndDate;
                }
                // State is converted by the common adapter's Transform overload with no null check
                // first, so what happens with a null State is decided by that overload.
                pResult.State = CommonServiceAdapter.Transform(dc.State);
                // JobType is converted by another Transform overload, picked by the static type of
                // dc.JobType. Like State, it is passed on without a null check.
                pResult.JobType = Transform(dc.JobType);
                // EventName and Target are cast to String, the same as Name, Description and Event
                // above, so each maps one to one.
                pResult.EventName = (System.String)dc.EventName;
                pResult.Target = (System.String)dc.Target;
            }
            // The nested State and JobType conversions run after the optional dates are set. Order
            // does not matter here because each assignment touches a different property.
            return pResult;
        }

        /// <summary>
        /// Transformation from EventSubscriptionIndexedSearchQueryResultSetDataContractList to CustomList of EventSubscriptionIndexedSearchQueryResultSet.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static CustomList<EventSubscriptionIndexedSearchQueryResultSet> Transform(CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> dcs)
        {
            // List conversion again uses the base helper, with the subscription single-object
            // overload as the per-element converter.
            return TransformDataContractListToCustomList<EventSubscriptionIndexedSearchQueryResultSet, EventSubscriptionIndexedSearchQueryResultSetDataContract>(dcs, dc => Transform(dc));
        }

        /// <summary>
        /// Transformation from EventSubscriptionIndexedSearchQueryResultSet to EventSubscriptionIndexedSearchQueryResultSetDataContract.
        /// </summary>
        /// <param name="customResultSet">Response result set object to transform from.</param>
        /// <returns>Transformed data contract object.</returns>
        public static EventSubscriptionIndexedSearchQueryResultSetDataContract Transform(EventSubscriptionIndexedSearchQueryResultSet customResultSet)
        {
            // Reverse mapping for one subscription. It assigns the same fields in the same order
            // as the contract-to-entity overload, so the two can be compared side by side when a
            // field changes.
            EventSubscriptionIndexedSearchQueryResultSetDataContract pResult = null;
            if (customResultSet != null)
            {
                pResult = new EventSubscriptionIndexedSearchQueryResultSetDataContract();
                pResult.Id = customResultSet.Id;
                pResult.Name = customResultSet.Name;
                pResult.Description = customResultSet.Description;
                pResult.Event = customResultSet.Event;
                // Optional dates are copied only when the entity has them, which leaves the data
                // contract's constructed values in place otherwise.
                if (customResultSet.BeginDate != null)
                {
                    pResult.BeginDate = customResultSet.BeginDate;
                }
                if (customResultSet.EndDate != null)
                {
                    pResult.EndDate = customResultSet.EndDate;
                }
                // State and JobType are converted back through the overloads that take the
                // entity-side types, so both directions must be kept in step when either nested
                // type gains members.
                pResult.State = CommonServiceAdapter.Transform(customResultSet.State);
                pResult.JobType = Transform(customResultSet.JobType);
                pResult.EventName = customResultSet.EventName;
                pResult.Target = customResultSet.Target;
            }
            return pResult;
        }

        /// <summary>
        /// Transformation from CustomList of EventSubscriptionIndexedSearchQueryResultSet to EventSubscriptionIndexedSearchQueryResultSetDataContractList.
        /// </summary>
        /// <param name="customResultSets">Response result set list to transform from.</param>
        /// <returns>Transformed data contract list.</returns>
        public static CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> Transform(CustomList<EventSubscriptionIndexedSearchQueryResultSet> customResultSets)
        {
            // Null or empty input gives null, and no wrapper is created in that case.
            CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> dcsResponseList = null;
            if ((customResultSets != null) &&
                (customResultSets.Count > 0))
            {
                dcsResponseList = new CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract>();
                dcsResponseList.Items = new CustomList<EventSubscriptionIndexedSearchQueryResultSetDataContract>();
                // The more-entities flag is copied before the loop, as in the other entity-list
                // overloads.
                dcsResponseList.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (EventSubscriptionIndexedSearchQueryResultSet entity in customResultSets)
                {
                    // Elements are converted one by one in enumeration order through the
                    // subscription overload, including its nested State and JobType conversions.
                    dcsResponseList.Items.Add(Transform(entity));
                }
            }
            return dcsResponseList;
        }
    #endregion //Transformations between EventSubscriptionIndexedSearchQueryResultSet and EventSubscriptionIndexedSearchQueryResultSetDataContract
    #region Transformations between EmailContentGetHtmlCodeByIdQueryResultSet and EmailContentGetHtmlCodeByIdQueryResultSetDataContract

        /// <summary>
        /// Transformation from EmailContentGetHtmlCodeByIdQueryResultSetDataContract to EmailContentGetHtmlCodeByIdQueryResultSet.
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static EmailContentGetHtmlCodeByIdQueryResultSet Transform(EmailContentGetHtmlCodeByIdQueryResultSetDataContract dc)
        {
            // Maps the body and title HTML of one e-mail content record. A null contract gives
            // null.
            EmailContentGetHtmlCodeByIdQueryResultSet pResult = null;
            if (dc != null)
            {
                pResult = new EmailContentGetHtmlCodeByIdQueryResultSet();
                pResult.Id = (System.Int64)dc.Id;
                // Body and title are cast to String and copied as is, so empty strings and nulls
                // carry over unchanged.
                pResult.BodyHTMLCode = (System.String)dc.BodyHTMLCode;
                pResult.TitleHTMLCode = (System.String)dc.TitleHTMLCode;
            }
            return pResult;
        }

        /// <summary>
        /// Transformation from EmailContentGetHtmlCodeByIdQueryResultSetDataContractList to CustomList of EmailContentGetHtmlCodeByIdQueryResultSet.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static CustomList<EmailContentGetHtmlCodeByIdQueryResultSet> Transform(CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract> dcs)
        {
            // Delegates to the base helper, using the e-mail content single-object overload for
            // each element.
            return TransformDataContractListToCustomList<EmailContentGetHtmlCodeByIdQueryResultSet, EmailContentGetHtmlCodeByIdQueryResultSetDataContract>(dcs, dc => Transform(dc));
        }

        /// <summary>
        /// Transformation from EmailContentGetHtmlCodeByIdQueryResultSet to EmailContentGetHtmlCodeByIdQueryResultSetDataContract.
        /// </summary>
        /// <param name="customResultSet">Response result set object to transform from.</param>
        /// <returns>Transformed data contract object.</returns>
        public static EmailContentGetHtmlCodeByIdQueryResultSetDataContract Transform(EmailContentGetHtmlCodeByIdQueryResultSet customResultSet)
        {
            // Reverse mapping of Id, body and title, with no optional-field checks, so every value
            // is copied even when null.
            EmailContentGetHtmlCodeByIdQueryResultSetDataContract pResult = null;
            if (customResultSet != null)
            {
                pResult = new EmailContentGetHtmlCodeByIdQueryResultSetDataContract();
                pResult.Id = customResultSet.Id;
                pResult.BodyHTMLCode = customResultSet.BodyHTMLCode;
                pResult.TitleHTMLCode = customResultSet.TitleHTMLCode;
            }
            return pResult;
        }

        /// <summary>
        /// Transformation from CustomList of EmailContentGetHtmlCodeByIdQueryResultSet to EmailContentGetHtmlCodeByIdQueryResultSetDataContractList.
        /// </summary>
        /// <param name="customResultSets">Response result set list to transform from.</param>
        /// <returns>Transformed data contract list.</returns>
        public static CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract> Transform(CustomList<EmailContentGetHtmlCodeByIdQueryResultSet> customResultSets)
        {
            // As in the other list overloads, an empty source list gives null rather than an empty
            // data contract list.
            CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract> dcsResponseList = null;
            if ((customResultSets != null) &&
                (customResultSets.Count > 0))
            {
                dcsResponseList = new CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract>();
                dcsResponseList.Items = new CustomList<EmailContentGetHtmlCodeByIdQueryResultSetDataContract>();
                dcsResponseList.HasMoreEntities = customResultSets.HasMoreEntities;
                // Each element is converted through the e-mail content overload in enumeration
                // order.
                foreach (EmailContentGetHtmlCodeByIdQueryResultSet entity in customResultSets)
                {
                    dcsResponseList.Items.Add(Transform(entity));
                }
            }
            return dcsResponseList;
        }
    #endregion //Transformations between EmailContentGetHtmlCodeByIdQueryResultSet and EmailContentGetHtmlCodeByIdQueryResultSetDataContract
    #region Transformations between GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet and GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract

        /// <summary>
        /// Transformation from GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract to GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet.
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract dc)
        {
            // Carries only the sender address. A null contract gives a null result.
            GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet pResult = null;
            if (dc != null)
            {
                pResult = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet();
                // The address string is copied unchanged, with no format check, so an empty or
                // malformed value reaches the result object as it is.
                pResult.SenderEmailAddress = (System.String)dc.SenderEmailAddress;
            }
            return pResult;
        }

        /// <summary>
        /// Transformation from GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContractList to CustomList of GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Transformed response object.</returns>
        public static CustomList<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet> Transform(CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            // Converts a list of sender-address contracts through the base helper, using the
            // single-object overload above for each element.
            return TransformDataContractListToCustomList<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet, GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract>(dcs, dc => Transform(dc));
        }
    #endregion //Transformations between GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet and GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract
    }
}
