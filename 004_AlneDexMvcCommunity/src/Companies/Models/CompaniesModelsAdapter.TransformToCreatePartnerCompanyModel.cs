/*
 * Converts partner company records between MVC model objects and service data contracts, in both
 * directions. Create and update contracts are built field by field from a model, copying only
 * fields whose wrapper is non-null and reports HasValue, and the list overloads walk a tree node's
 * child nodes and call the single-item versions. In the other direction, a data contract fills a
 * new or given model, setting each field's Value and OriginalValue together. The list overload
 * merges contracts into a node tree keyed by InternalUID, so a repeated load refills existing
 * models in place instead of adding duplicates.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;

using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.Interfaces;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        
/// <summary>
/// Builds a create contract from a model. A model field whose wrapper is null or has no value is
/// skipped, leaving that contract property at whatever the new contract starts with. VersionNumber
/// is not copied here, only in the update contract.
/// </summary>
public static PartnerCompanyCreateDataContract TransformToCreate(PartnerCompanyModel model)
        {
            PartnerCompanyCreateDataContract dc = null;
            if(model != null)
            {
                dc = new PartnerCompanyCreateDataContract();
                if(model != null)
                { dc.InternalUID = model.InternalUID;}
                if(model.PartnerName != null && model.PartnerName.HasValue)
                { dc.PartnerName = model.PartnerName.Value ; }
                if(model.PartnerType != null && model.PartnerType.HasValue)
                { dc.PartnerType = (PartnerTypeEnumDataContract)model.PartnerType.Value; }
                if(model.PartnerIdentificationNumber != null && model.PartnerIdentificationNumber.HasValue)
                { dc.PartnerIdentificationNumber = model.PartnerIdentificationNumber.Value ; }
                if(model.PartnerContactName != null && model.PartnerContactName.HasValue)
                { dc.PartnerContactName = model.PartnerContactName.Value ; }
                if(model.PartnerExperience != null && model.PartnerExperience.HasValue)
                { dc.PartnerExperience = model.PartnerExperience.Value ; }
                if(model.Id != null && model.Id.HasValue)
                { dc.Id = model.Id.Value.Value; }
                if(model.Code != null && model.Code.HasValue)
                { dc.Code = model.Code.Value ; }
                if(model.CompanyPartnerCompaniesId != null && model.CompanyPartnerCompaniesId.HasValue)
                { dc.CompanyPartnerCompaniesId = model.CompanyPartnerCompaniesId.Value ; }
            }

            // Null when the model was null.
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<PartnerCompanyCreateDataContract> TransformToCreate(NodeBase<PartnerCompanyModelValueNode> models)
        {
            CustomListDataContract<PartnerCompanyCreateDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PartnerCompanyCreateDataContract>();
                dcs.Items = new CustomList<PartnerCompanyCreateDataContract>();
                foreach(PartnerCompanyModelValueNode model in models.ChildNodes)
                {
                    // Children keep their tree order, and a child whose Value is null adds a null
                    // entry, because the single-item overload returns null.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }

    /// <summary>
        /// Transforms the model to update data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The transformed data contract.</returns>
        public static PartnerCompanyUpdateDataContract TransformToUpdate(PartnerCompanyModel model)
        {
            // Same copying rules as TransformToCreate, with VersionNumber added at the end.
            PartnerCompanyUpdateDataContract dc = null;
            if(model != null)
            {
                dc = new PartnerCompanyUpdateDataContract();
                if(model != null)
                { dc.InternalUID = model.InternalUID;}
                if(model.PartnerName != null && model.PartnerName.HasValue)
                { dc.PartnerName = model.PartnerName.Value ; }
                if(model.PartnerType != null && model.PartnerType.HasValue)
                { dc.PartnerType = (PartnerTypeEnumDataContract)model.PartnerType.Value; }
                if(model.PartnerIdentificationNumber != null && model.PartnerIdentificationNumber.HasValue)
                { dc.PartnerIdentificationNumber = model.PartnerIdentificationNumber.Value ; }
                if(model.PartnerContactName != null && model.PartnerContactName.HasValue)
                { dc.PartnerContactName = model.PartnerContactName.Value ; }
                if(model.PartnerExperience != null && model.PartnerExperience.HasValue)
                { dc.PartnerExperience = model.PartnerExperience.Value ; }
                if(model.Id != null && model.Id.HasValue)
                { dc.Id = model.Id.Value.Value; }
                if(model.Code != null && model.Code.HasValue)
                { dc.Code = model.Code.Value ; }
                if(model.CompanyPartnerCompaniesId != null && model.CompanyPartnerCompaniesId.HasValue)
                { dc.CompanyPartnerCompaniesId = model.CompanyPartnerCompaniesId.Value ; }
                // VersionNumber is unwrapped twice, like Id, and is the one field the create
                // contract lacks.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return dc;
        }

        /// <summary>
        /// Transforms the model list to update data contract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The transformed data contract list.</returns>
        public static CustomListDataContract<PartnerCompanyUpdateDataContract> TransformToUpdate(NodeBase<PartnerCompanyModelValueNode> models)
        {
            CustomListDataContract<PartnerCompanyUpdateDataContract> dcs = null;
            // As with the create list, a null or childless node yields null rather than an empty
            // list.
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PartnerCompanyUpdateDataContract>();
                dcs.Items = new CustomList<PartnerCompanyUpdateDataContract>();
                foreach(PartnerCompanyModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the specified data contract to a model.
        /// </summary>
        /// <param name="model">The model to fill, can be null.</param>
        /// <param name="dc">The data contract to transform, can be null.</param>
        /// <returns>The transformed model.</returns>
        public static PartnerCompanyModel Transform(PartnerCompanyModel model, PartnerCompanyDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null.
            if(dc != null)
            {
                // Creates a model only when none was passed, so callers can refill an existing
                // instance.
                if(model == null)
                    model = new PartnerCompanyModel();
                model.InternalUID = dc.InternalUID;
                // Id is copied with no null check, unlike the other fields. Setting OriginalValue
                // to the same value makes the field start out equal to the loaded data.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Contract fields that are null are skipped. When an existing model is refilled,
                // those fields keep their earlier Value and OriginalValue instead of being
                // cleared.
                if(dc.PartnerName != null)
                {
                    model.PartnerName.Value = dc.PartnerName;
                    model.PartnerName.OriginalValue = model.PartnerName.Value;
                }
                if(dc.PartnerType != null)
                {
                    model.PartnerType.Value = dc.PartnerType;
                    model.PartnerType.OriginalValue = model.PartnerType.Value;
                }
                if(dc.PartnerIdentificationNumber != null)
                {
                    model.PartnerIdentificationNumber.Value = dc.PartnerIdentificationNumber;
                    model.PartnerIdentificationNumber.OriginalValue = model.PartnerIdentificationNumber.Value;
                }
                if(dc.PartnerContactName != null)
                {
                    model.PartnerContactName.Value = dc.PartnerContactName;
                    model.PartnerContactName.OriginalValue = model.PartnerContactName.Value;
                }
                if(dc.PartnerExperience != null)
                {
                    model.PartnerExperience.Value = dc.PartnerExperience;
                    model.PartnerExperience.OriginalValue = model.PartnerExperience.Value;
                }
                if(dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if(dc.CompanyPartnerCompaniesId != null)
                {
                    model.CompanyPartnerCompaniesId.Value = dc.CompanyPartnerCompaniesId;
                    model.CompanyPartnerCompaniesId.OriginalValue = model.CompanyPartnerCompaniesId.Value;
                }

                // Audit data is filled last, after all field values have been set, by
                // ModelAdapterHelper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the data contract list to a model list.
        /// </summary>
        /// <param name="list">The model list.</param>
        /// <param name="dcs">The data contract list.</param>
        /// <returns>The transformed model list.</returns>
        public static NodeBase<PartnerCompanyModelValueNode> Transform(NodeBase<PartnerCompanyModelValueNode> list, CustomListDataContract<PartnerCompanyDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<PartnerCompanyModelValueNode>();

                // The paging flag is overwritten from the contract list on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                var allAddedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (PartnerCompanyDataContract dc in dcs.Items)
                {
                    // Example: the list holds A, and the contracts are A, B, B. A is refilled in
                    // place, B is added as one new node, and the second B refills that same new
                    // model.
                    if(!allAddedModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new PartnerCompanyModelValueNode(model));
                        // Registering the new model here is what stops a duplicate InternalUID
                        // later in the same batch from adding a second node.
                        allAddedModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Refills the existing model in place. Its node stays where it was, and
                        // the return value is not needed.
                        Transform(allAddedModels[dc.InternalUID], dc);
                    }
                }
            }

            // The same list instance is returned when one was passed in. A new one is created only
            // when the list was null and contracts were present.
            return list;
        }

    }
}
