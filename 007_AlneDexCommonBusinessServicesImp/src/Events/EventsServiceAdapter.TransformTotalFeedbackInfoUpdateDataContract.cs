/*
 * Converts between the events service's data contracts and entities in both directions, for
 * TotalFeedbackInfo, EmailTemplate, EventCatalogParameter and EventCatalog. Each single-item
 * method returns null for null input; otherwise it builds a new target seeded with InternalUID and
 * copies fields one by one. Reference-typed fields are mostly copied only when non-null, so the
 * target keeps its own default. Contract-to-entity methods call MarkOld on the entity when the
 * contract's Id is positive, while entity-to-contract methods first copy audit fields through
 * SOAAdapter. List overloads hand the single-item overload to a base-class helper, and nested
 * values go through other Transform overloads of this partial class.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation;
using AlneDex.CommonBusiness.Entities.Events;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Definitions;
using AlneDex.CommonBusiness.Services.Contracts.Proposals;
using AlneDex.CommonBusiness.Services.Contracts.Projects;
using AlneDex.CommonBusiness.Services.Contracts.Financial;
using AlneDex.CommonBusiness.Services.Contracts.PreQualify;
using AlneDex.CommonBusiness.Services.Contracts.Module;
using AlneDex.CommonBusiness.Services.Contracts.Monitorization;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Base;
using PagedData = Fenlalio.CommonLibrary.SOA.PagedData;
using AlneDex.CommonBusiness.Services.Contracts.Activities;

namespace AlneDex.CommonBusiness.Services.Implementation.Events {
    /// <summary>
    /// Adapter class responssible for transforming DataContracts to Entities and vice-versa in the Events service.
    /// </summary>
    public partial class EventsServiceAdapter : ServiceAdapterBase {

        #region DataContracts to Entities

        ///
        /// Data Contract to Entity
        /// 
        public static TotalFeedbackInfo Transform(TotalFeedbackInfoUpdateDataContract dc) {
            // Stays null and is returned as-is when dc is null, so callers get null rather than an
            // exception or an empty entity.
            TotalFeedbackInfo ent = null;

            if (dc != null) {
                // InternalUID is set in the initializer so the new entity carries the contract's
                // identifier before any other field is copied.
                ent = new TotalFeedbackInfo {
                    InternalUID = dc.InternalUID
                };

                // The check reads dc.Id, not ent.Id, so it does not depend on Id being assigned
                // further down. For example, Id 42 gives an entity marked old, while 0 or a
                // negative Id leaves it in its freshly constructed state.
                if (dc.Id > 0) {
                    ent.MarkOld();
                }

                // Copied without a null check, unlike LotIdentifier and EnvelopeName below, so a
                // null value here overwrites the entity's default.
                ent.ReplyIdentifier = dc.ReplyIdentifier;

                // The null guard leaves the entity's own initial value in place when the contract
                // omits the lot identifier.
                if (dc.LotIdentifier != null) {
                    ent.LotIdentifier = dc.LotIdentifier;
                }

                if (dc.EnvelopeName != null) {
                    ent.EnvelopeName = dc.EnvelopeName;
                }

                // Resolves by argument type to another Transform overload of this partial class,
                // which converts the contract's buyer state into the entity's representation.
                ent.BuyerState = Transform(dc.BuyerState);

                ent.EffectiveDate = dc.EffectiveDate;

                ent.BuyerStateWeight = dc.BuyerStateWeight;

                ent.Id = dc.Id;

                // Only a non-null parent identifier is copied, so a null keeps whatever default
                // the entity assigns.
                if (dc.BusinessEventTotalFeedbackInfoId != null) {
                    ent.BusinessEventTotalFeedbackInfoId = dc.BusinessEventTotalFeedbackInfoId;
                }

                // VersionNumber is carried over because this is the update contract; the
                // create-side methods in this file do not copy it.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of TotalFeedbackInfoUpdateDataContract to a list of TotalFeedbackInfo
        /// </summary>
        /// <param name="dcs">List of data contracts to transform</param>
        public static EntityList<TotalFeedbackInfo> Transform(CustomListDataContract<TotalFeedbackInfoUpdateDataContract> dcs) {
            // Passes the single-item Transform as a method group; the compiler picks the overload
            // taking TotalFeedbackInfoUpdateDataContract from the helper's delegate signature.
            return TransformDataContractListToEntityList<TotalFeedbackInfo, TotalFeedbackInfoUpdateDataContract>(dcs, Transform);
        }
        #endregion DataContracts to Entities

        #region Entities to DataContracts

        #region EmailTemplate

        /// <summary>
        /// Entity to dataContract
        /// </summary>
        public static EmailTemplateCreateDataContract TransformToCreateAttributeGroup(EmailTemplate ent) {
            EmailTemplateCreateDataContract dc = null;

            if (ent != null) {
                dc = new EmailTemplateCreateDataContract {
                    InternalUID = ent.InternalUID
                };

                // Audit fields are copied only in the entity-to-contract direction; the matching
                // contract-to-entity methods do not copy them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;

                // A null Description is skipped, so the contract keeps its own default instead of
                // receiving null.
                if (ent.Description != null) {
                    dc.Description = ent.Description;
                }

                // An explicit cast from the entity's multi-language value to the contract
                // collection type, with no null guard, unlike Description.
                dc.HTMLCode = (MultiLanguageDataContractValueCollection<string>)ent.HTMLCode;

                dc.Id = ent.Id;

                dc.DefaultLanguage = ent.DefaultLanguage;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of EmailTemplate to a list of EmailTemplateCreateDataContract
        /// </summary>
        /// <param name="ents">List of entities to transform</param>
        public static CustomListDataContract<EmailTemplateCreateDataContract> TransformToCreateAttributeGroup(CustomList<EmailTemplate> ents) {
            // Takes a CustomList rather than an EntityList and maps each element through the
            // single-item overload of the same name.
            return TransformEntityListToDataContractList<EmailTemplateCreateDataContract, EmailTemplate>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Data Contract to Entity
        /// </summary>
        public static EmailTemplate Transform(EmailTemplateCreateDataContract dc) {
            EmailTemplate ent = null;

            // A null create contract yields a null entity.
            if (dc != null) {
                ent = new EmailTemplate {
                    InternalUID = dc.InternalUID
                };

                // Same rule as the other contract-to-entity methods: only a positive Id marks the
                // entity old.
                if (dc.Id > 0) {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;

                if (dc.Description != null) {
                    ent.Description = dc.Description;
                }

                // The reverse of the cast used when building the contract, turning the contract
                // collection back into a MultiLanguageAttribute.
                ent.HTMLCode = (MultiLanguageAttribute<string>)dc.HTMLCode;

                ent.Id = dc.Id;

                // No VersionNumber is copied here because the create contract path does not carry
                // it, unlike the update overload below.
                ent.DefaultLanguage = dc.DefaultLanguage;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of EmailTemplateCreateDataContract to a list of EmailTemplate
        /// </summary>
        /// <param name="dcs">List of data contracts to transform</param>
        public static EntityList<EmailTemplate> Transform(CustomListDataContract<EmailTemplateCreateDataContract> dcs) {
            // The overload chosen for the delegate is the one taking
            // EmailTemplateCreateDataContract, matching the helper's second type argument.
            return TransformDataContractListToEntityList<EmailTemplate, EmailTemplateCreateDataContract>(dcs, Transform);
        }
        #endregion EmailTemplate

        #region EmailTemplate

        /// <summary>
        /// Entity to dataContract
        /// </summary>
        public static EmailTemplateUpdateDataContract TransformToUpdateAttributeGroup(EmailTemplate ent) {
            EmailTemplateUpdateDataContract dc = null;

            if (ent != null) {
                dc = new EmailTemplateUpdateDataContract {
                    InternalUID = ent.InternalUID
                };

                // Audit fields are set before the template fields, the same order used by the
                // create variant.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;

                if (ent.Description != null) {
                    dc.Description = ent.Description;
                }

                dc.HTMLCode = (MultiLanguageDataContractValueCollection<string>)ent.HTMLCode;

                dc.Id = ent.Id;

                dc.DefaultLanguage = ent.DefaultLanguage;

                // The only field this update mapping adds over the create mapping of the same
                // entity.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of EmailTemplate to a list of EmailTemplateUpdateDataContract
        /// </summary>
        /// <param name="ents">List of entities to transform</param>
        public static CustomListDataContract<EmailTemplateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EmailTemplate> ents) {
            // Maps each EmailTemplate through TransformToUpdateAttributeGroup, so every resulting
            // contract includes VersionNumber.
            return TransformEntityListToDataContractList<EmailTemplateUpdateDataContract, EmailTemplate>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Data Contract to Entity
        /// </summary>
        public static EmailTemplate Transform(EmailTemplateUpdateDataContract dc) {
            EmailTemplate ent = null;

            if (dc != null) {
                ent = new EmailTemplate {
                    InternalUID = dc.InternalUID
                };

                // An Id of zero or below leaves the entity unmarked even though it comes from an
                // update contract.
                if (dc.Id > 0) {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;

                if (dc.Description != null) {
                    ent.Description = dc.Description;
                }

                ent.HTMLCode = (MultiLanguageAttribute<string>)dc.HTMLCode;

                ent.Id = dc.Id;

                ent.DefaultLanguage = dc.DefaultLanguage;

                // Carrying VersionNumber back onto the entity is what separates this overload from
                // the create-contract one.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of EmailTemplateUpdateDataContract to a list of EmailTemplate
        /// </summary>
        /// <param name="dcs">List of data contracts to transform</param>
        public static EntityList<EmailTemplate> Transform(CustomListDataContract<EmailTemplateUpdateDataContract> dcs) {
            // Resolves to the single-item overload taking EmailTemplateUpdateDataContract.
            return TransformDataContractListToEntityList<EmailTemplate, EmailTemplateUpdateDataContract>(dcs, Transform);
        }
        #endregion EmailTemplate

        #region EventCatalogParameter

        /// <summary>
        /// Entity to dataContract
        /// </summary>
        public static EventCatalogParameterCreateDataContract TransformToCreateAttributeGroup(EventCatalogParameter ent) {
            EventCatalogParameterCreateDataContract dc = null;

            if (ent != null) {
                dc = new EventCatalogParameterCreateDataContract {
                    InternalUID = ent.InternalUID
                };

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;

                // Label and IsVisible are copied unconditionally, whatever their values.
                dc.Label = ent.Label;

                dc.IsVisible = ent.IsVisible;

                // Type is converted through another Transform overload chosen by the entity's Type
                // property type.
                dc.Type = Transform(ent.Type);

                dc.Id = ent.Id;

                // The parent exposed-parameters identifier is copied only when present, leaving
                // the contract default otherwise.
                if (ent.EventCatalogExposedParametersId != null) {
                    dc.EventCatalogExposedParametersId = ent.EventCatalogExposedParametersId;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of EventCatalogParameter to a list of EventCatalogParameterCreateDataContract
        /// </summary>
        /// <param name="ents">List of entities to transform</param>
        public static CustomListDataContract<EventCatalogParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventCatalogParameter> ents) {
            // List counterpart of the single-item create mapping for parameters.
            return TransformEntityListToDataContractList<EventCatalogParameterCreateDataContract, EventCatalogParameter>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Data Contract to Entity
        /// </summary>
        public static EventCatalogParameter Transform(EventCatalogParameterCreateDataContract dc) {
            EventCatalogParameter ent = null;

            if (dc != null) {
                ent = new EventCatalogParameter {
                    InternalUID = dc.InternalUID
                };

                // A positive contract Id marks the parameter entity old, as in the other
                // contract-to-entity methods.
                if (dc.Id > 0) {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;

                ent.Label = dc.Label;

                ent.IsVisible = dc.IsVisible;

                // Uses the reverse Type overload, from the contract's type value to the entity's.
                ent.Type = Transform(dc.Type);

                ent.Id = dc.Id;

                // Mirrors the guard used when building the contract, so a null identifier never
                // overwrites the entity default.
                if (dc.EventCatalogExposedParametersId != null) {
                    ent.EventCatalogExposedParametersId = dc.EventCatalogExposedParametersId;
                }
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of EventCatalogParameterCreateDataContract to a list of EventCatalogParameter
        /// </summary>
        /// <param name="dcs">List of data contracts to transform</param>
        public static EntityList<EventCatalogParameter> Transform(CustomListDataContract<EventCatalogParameterCreateDataContract> dcs) {
            // Delegates to the base helper with the EventCatalogParameterCreateDataContract
            // overload.
            return TransformDataContractListToEntityList<EventCatalogParameter, EventCatalogParameterCreateDataContract>(dcs, Transform);
        }
        #endregion EventCatalogParameter

        #region EventCatalog

        /// <summary>
        /// Entity to dataContract
        /// </summary>
        public static EventCatalogCreateDataContract TransformToCreateAttributeGroup(EventCatalog ent) {
            EventCatalogCreateDataContract dc = null;

            if (ent != null) {
                dc = new EventCatalogCreateDataContract {
                    InternalUID = ent.InternalUID
                };

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Active, Level and Type are assigned with no null guard; Level and Type each go
                // through their own Transform overload.
                dc.Active = ent.Active;

                dc.Level = Transform(ent.Level);

                dc.Type = Transform(ent.Type);

                // Name and Description are multi-language values cast to the contract collection
                // type, as with EmailTemplate.HTMLCode.
                dc.Name = (MultiLanguageDataContractValueCollection<string>)ent.Name;

                dc.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;

                // Category, SubCategory and SenderEmailAddress are each copied only when non-null.
                if (ent.Category != null) {
                    dc.Category = ent.Category;
                }

                if (ent.SubCategory != null) {
                    dc.SubCategory = ent.SubCategory;
                }

                // ExposedParameters goes through the Transform overload that matches its type, and
                // only when present; otherwise the contract keeps its default.
                if (ent.ExposedParameters != null) {
                    dc.ExposedParameters = Transform(ent.ExposedParameters);
                }

                if (ent.SenderEmailAddress != null) {
                    dc.SenderEmailAddress = ent.SenderEmailAddress;
                }

                dc.Id = ent.Id;

                // UniqueIdentifier and DefaultLanguage are copied unconditionally after Id.
                dc.UniqueIdentifier = ent.UniqueIdentifier;

                dc.DefaultLanguage = ent.DefaultLanguage;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of EventCatalog to a list of EventCatalogCreateDataContract
        /// </summary>
        /// <param name="ents">List of entities to transform</param>
        public static CustomListDataContract<EventCatalogCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventCatalog> ents) {
            // Maps each EventCatalog in the list through the single-item create mapping above.
            return TransformEntityListToDataContractList<EventCatalogCreateDataContract, EventCatalog>(ents, TransformToCreateAttributeGroup);
        }
        #endregion EventCatalog
        #endregion Entities to DataContracts
    }
}
