/*
 * Maps service data contracts for company group details onto MVC view models, in two flavours, one
 * for create contracts and one for update contracts that also carry a version number. Each
 * single-item Transform fills a model, creating one if none is given, and copies every field it
 * sets into both Value and OriginalValue. Each list Transform merges a batch into a tree node by
 * InternalUID, calling the matching single-item Transform either on a fresh model or on the model
 * already in the node. Callers may pass null for the target and must use the returned reference.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Copies a create contract onto the model, returning the same instance when one is passed
        /// so repeated calls refresh it in place; a null contract returns the model untouched,
        /// which may itself be null.
        /// </summary>
        public static CompanyGroupDetailModel Transform(CompanyGroupDetailModel model, CompanyGroupDetailCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new CompanyGroupDetailModel();
                }

                // InternalUID is the merge key used by the list Transform below, so it is always
                // overwritten, even with a default value.
                model.InternalUID = dc.InternalUID;

                // Id and ChangeType are copied every time, while the remaining fields are copied
                // only when the contract supplies a value, so a missing value keeps whatever the
                // model already holds instead of blanking it.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the new Value makes the freshly loaded state the
                // baseline, so the field starts with no difference between its current and
                // original value.
                model.Id.OriginalValue = model.Id.Value;
                // Nullable value-type fields are tested with HasValue and reference fields with a
                // null check; either way an absent value leaves the model field as it was.
                if(dc.TargetFieldName.HasValue)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }

                model.ChangeType.Value = dc.ChangeType;
                model.ChangeType.OriginalValue = model.ChangeType.Value;
                if(dc.OldValue != null)
                {
                    model.OldValue.Value = dc.OldValue;
                    model.OldValue.OriginalValue = model.OldValue.Value;
                }

                if(dc.NewValue != null)
                {
                    model.NewValue.Value = dc.NewValue;
                    model.NewValue.OriginalValue = model.NewValue.Value;
                }

                if(dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                if(dc.Justification != null)
                {
                    model.Justification.Value = dc.Justification;
                    model.Justification.OriginalValue = model.Justification.Value;
                }

                if(dc.ResponsibleUser != null)
                {
                    model.ResponsibleUser.Value = dc.ResponsibleUser;
                    model.ResponsibleUser.OriginalValue = model.ResponsibleUser.Value;
                }

                if(dc.RegistrationDateTime.HasValue)
                {
                    model.RegistrationDateTime.Value = dc.RegistrationDateTime;
                    model.RegistrationDateTime.OriginalValue = model.RegistrationDateTime.Value;
                }

                if(dc.CompanyDetailsId.HasValue)
                {
                    model.CompanyDetailsId.Value = dc.CompanyDetailsId;
                    model.CompanyDetailsId.OriginalValue = model.CompanyDetailsId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into the node list: a contract whose InternalUID is
        /// unknown becomes a new child node, and a known one updates its model in place. For
        /// example, a list holding UID A and a batch of A and B ends with A refreshed and B
        /// appended.
        /// </summary>
        public static NodeBase<CompanyGroupDetailModelValueNode> Transform(NodeBase<CompanyGroupDetailModelValueNode> list, CustomListDataContract<CompanyGroupDetailCreateDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<CompanyGroupDetailModelValueNode>();
                }

                // Carries the paging flag from the batch so the tree can offer loading further
                // entries.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from the nodes already present; ToDictionary throws an ArgumentException
                // if two existing nodes share an InternalUID.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyGroupDetailModel model;
                foreach(var c in dcs.Items)
                {
                    if(modelDictionary.ContainsKey(c.InternalUID) == false)
                    {
                        model = CompaniesModelsAdapter.Transform(null, c);

                        list.AddChildNode(new CompanyGroupDetailModelValueNode(model));
                        // Registering the new model here makes a later contract in the same batch
                        // with the same InternalUID update this model instead of adding a second
                        // node.
                        modelDictionary.Add(c.InternalUID, model);
                    }
                    else
                    {
                        // The returned reference is ignored because the model is already held by
                        // its node and is modified in place.
                        CompaniesModelsAdapter.Transform(modelDictionary[c.InternalUID], c);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the create variant, plus the version number that only update contracts
        /// carry.
        /// </summary>
        public static CompanyGroupDetailModel Transform(CompanyGroupDetailModel model, CompanyGroupDetailUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new CompanyGroupDetailModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.TargetFieldName.HasValue)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }

                model.ChangeType.Value = dc.ChangeType;
                model.ChangeType.OriginalValue = model.ChangeType.Value;
                if(dc.OldValue != null)
                {
                    model.OldValue.Value = dc.OldValue;
                    model.OldValue.OriginalValue = model.OldValue.Value;
                }

                if(dc.NewValue != null)
                {
                    model.NewValue.Value = dc.NewValue;
                    model.NewValue.OriginalValue = model.NewValue.Value;
                }

                if(dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                if(dc.Justification != null)
                {
                    model.Justification.Value = dc.Justification;
                    model.Justification.OriginalValue = model.Justification.Value;
                }

                if(dc.ResponsibleUser != null)
                {
                    model.ResponsibleUser.Value = dc.ResponsibleUser;
                    model.ResponsibleUser.OriginalValue = model.ResponsibleUser.Value;
                }

                if(dc.RegistrationDateTime.HasValue)
                {
                    model.RegistrationDateTime.Value = dc.RegistrationDateTime;
                    model.RegistrationDateTime.OriginalValue = model.RegistrationDateTime.Value;
                }

                if(dc.CompanyDetailsId.HasValue)
                {
                    model.CompanyDetailsId.Value = dc.CompanyDetailsId;
                    model.CompanyDetailsId.OriginalValue = model.CompanyDetailsId.Value;
                }

                // VersionNumber is copied unconditionally, so every update contract overwrites the
                // model's version and its baseline.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the create list, dispatching to the update overload so each
        /// model also receives the version number.
        /// </summary>
        public static NodeBase<CompanyGroupDetailModelValueNode> Transform(NodeBase<CompanyGroupDetailModelValueNode> list, CustomListDataContract<CompanyGroupDetailUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<CompanyGroupDetailModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes may have been filled by either contract type; they are matched
                // only by InternalUID.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyGroupDetailModel model;
                foreach(var c in dcs.Items)
                {
                    if(modelDictionary.ContainsKey(c.InternalUID) == false)
                    {
                        model = CompaniesModelsAdapter.Transform(null, c);

                        list.AddChildNode(new CompanyGroupDetailModelValueNode(model));
                        modelDictionary.Add(c.InternalUID, model);
                    }
                    else
                    {
                        CompaniesModelsAdapter.Transform(modelDictionary[c.InternalUID], c);
                    }
                }
            }

            return list;
        }
    }
}
