/*
 * Converts company data between service data contracts and MVC field models. Loading copies each
 * contract field into the model and sets its OriginalValue equal to its Value. A list overload
 * merges contract rows into a tree node, matching existing children by InternalUID so that
 * repeated loads update nodes instead of adding them again. The reverse direction builds
 * group-detail contracts from models, copying only fields that exist and hold a value, then
 * filling audit data. Its list overload maps each child node in order.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model untouched, which may itself be null. A null model is
        /// replaced by a new one. The fields from Id through WebAddress, plus LegalName, are always
        /// copied, even when the contract holds null. The other fields are copied only when the
        /// contract value is non-null, so an earlier value survives. For example, a model with
        /// CommercialName "A" loaded from a contract whose CommercialName is null keeps "A" as both
        /// Value and OriginalValue.
        /// </summary>
        public static GetCompanyModelByCodeQueryResultSetModel Transform(GetCompanyModelByCodeQueryResultSetModel model, GetCompanyModelByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanyModelByCodeQueryResultSetModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue from the freshly assigned Value leaves each loaded field
                // with matching current and original values.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.CompanyTypeId.Value = dc.CompanyTypeId;
                model.CompanyTypeId.OriginalValue = model.CompanyTypeId.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.CountryOriginCode.Value = dc.CountryOriginCode;
                model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
                model.WebAddress.Value = dc.WebAddress;
                model.WebAddress.OriginalValue = model.WebAddress.Value;
                // From here on each optional field is guarded, so a null in the contract never
                // overwrites what the model already holds.
                if(dc.OtherMainSubjectsOfActivity != null)
                {
                    model.OtherMainSubjectsOfActivity.Value = dc.OtherMainSubjectsOfActivity;
                    model.OtherMainSubjectsOfActivity.OriginalValue = model.OtherMainSubjectsOfActivity.Value;
                }
                // The null check runs on a local copy of the same contract value, and the
                // assignment below then reads the contract again.
                bool? tmpIsSmallCompany = dc.IsSmallCompany;
                if (tmpIsSmallCompany != null)
                {
                    model.IsSmallCompany.Value = dc.IsSmallCompany;
                    model.IsSmallCompany.OriginalValue = model.IsSmallCompany.Value;
                }
                model.LegalName.Value = dc.LegalName;
                model.LegalName.OriginalValue = model.LegalName.Value;
                if(dc.IsGroup != null )
                {
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
                if(dc.VKZType != null )
                {
                    model.VKZType.Value = dc.VKZType;
                    model.VKZType.OriginalValue = model.VKZType.Value;
                }
                if(dc.CommercialName != null )
                {
                    model.CommercialName.Value = dc.CommercialName;
                    model.CommercialName.OriginalValue = model.CommercialName.Value;
                }
                if(dc.AccountName != null )
                {
                    model.AccountName.Value = dc.AccountName;
                    model.AccountName.OriginalValue = model.AccountName.Value;
                }
                if(dc.AccountBankName != null )
                {
                    model.AccountBankName.Value = dc.AccountBankName;
                    model.AccountBankName.OriginalValue = model.AccountBankName.Value;
                }
                if(dc.AccountIBAN != null )
                {
                    model.AccountIBAN.Value = dc.AccountIBAN;
                    model.AccountIBAN.OriginalValue = model.AccountIBAN.Value;
                }
                if(dc.AccountSWIFT != null )
                {
                    model.AccountSWIFT.Value = dc.AccountSWIFT;
                    model.AccountSWIFT.OriginalValue = model.AccountSWIFT.Value;
                }
                if(dc.DUNS != null )
                {
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
                }
                if(dc.AccountNIB != null )
                {
                    model.AccountNIB.Value = dc.AccountNIB;
                    model.AccountNIB.OriginalValue = model.AccountNIB.Value;
                }
                if(dc.NotificationsEmailAddress != null )
                {
                    model.NotificationsEmailAddress.Value = dc.NotificationsEmailAddress;
                    model.NotificationsEmailAddress.OriginalValue = model.NotificationsEmailAddress.Value;
                }
                if(dc.IdentifierTypeCode != null )
                {
                    model.IdentifierTypeCode.Value = dc.IdentifierTypeCode;
                    model.IdentifierTypeCode.OriginalValue = model.IdentifierTypeCode.Value;
                }
                if(dc.MainCategoryCode != null )
                {
                    model.MainCategoryCode.Value = dc.MainCategoryCode;
                    model.MainCategoryCode.OriginalValue = model.MainCategoryCode.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the node as given, possibly null, and leaves
        /// HasMoreChildNodes unchanged. Otherwise a missing node is created and the paging flag is
        /// taken from the contract list.
        /// </summary>
        public static NodeBase<GetCompanyModelByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyModelByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyModelByCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetCompanyModelByCodeQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. If two existing children share an
                // InternalUID, ToDictionary throws.
                Dictionary<Guid, GetCompanyModelByCodeQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanyModelByCodeQueryResultSetModel child;
                foreach (var dc in dcs.Items)
                {
                    // An unknown InternalUID adds a new child node. A known one is refreshed in
                    // place through the single-item overload. The node keeps its position, and
                    // null optional fields keep their previous values.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        child = Transform(null, dc);
                        list.AddChildNode(new GetCompanyModelByCodeQueryResultSetModelValueNode(child));
                        // Registering the new child means a later row with the same InternalUID
                        // updates it rather than adding a second node. For example, rows A, B, A
                        // produce two nodes, and A ends with the values of the last A row.
                        dictionary.Add(dc.InternalUID, child);
                    }
                    else
                        Transform(dictionary[dc.InternalUID], dc);
                }                
            }

            return list;
        }

        /// <summary>
        /// A null model yields a null contract. Any model field that is null or has no value leaves
        /// the contract property at its default.
        /// </summary>
        public static CompanyGroupDetailDataContract Transform(CompanyGroupDetailModel model)
        {
            CompanyGroupDetailDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyGroupDetailDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // For TargetFieldName, ChangeType and Id the code reads the inner Value of the
                // field's Value. The HasValue check guards that read.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    dc.TargetFieldName = model.TargetFieldName.Value.Value;

                if (model.ChangeType != null && model.ChangeType.HasValue)
                    dc.ChangeType = model.ChangeType.Value.Value;

                if (model.OldValue != null && model.OldValue.HasValue)
                    dc.OldValue = model.OldValue.Value;

                if (model.NewValue != null && model.NewValue.HasValue)
                    dc.NewValue = model.NewValue.Value;

                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    dc.ExtraInfo = model.ExtraInfo.Value;

                if (model.Justification != null && model.Justification.HasValue)
                    dc.Justification = model.Justification.Value;

                if (model.ResponsibleUser != null && model.ResponsibleUser.HasValue)
                    dc.ResponsibleUser = model.ResponsibleUser.Value;

                if (model.RegistrationDateTime != null && model.RegistrationDateTime.HasValue)
                    dc.RegistrationDateTime = model.RegistrationDateTime.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.CompanyDetailsId != null && model.CompanyDetailsId.HasValue)
                    dc.CompanyDetailsId = model.CompanyDetailsId.Value;

                // Audit data is filled by the shared helper, and only for a non-null model, after
                // all fields are copied.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// A null tree, or one without child nodes, returns null rather than an empty list.
        /// Otherwise the children are converted in order, one contract each. A child whose Value is
        /// null adds a null entry, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<CompanyGroupDetailDataContract> Transform(NodeBase<CompanyGroupDetailModelValueNode> models)
        {
            CustomListDataContract<CompanyGroupDetailDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyGroupDetailDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGroupDetailDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }
            return dcs;
        }
    }
}
