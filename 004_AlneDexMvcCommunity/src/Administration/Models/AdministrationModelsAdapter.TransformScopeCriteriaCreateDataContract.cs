/*
 * Converts between administration view models and service data contracts for scope criteria and
 * terms of use. The scope-criteria Transform merges a page of create contracts into a tree node
 * list keyed by InternalUID, updating models already present and appending new ones. The
 * terms-of-use methods map one TermsOfUseModel, or every child of a node list, into a full, create
 * or update contract. The single-model mappers copy only fields that are non-null and report
 * HasValue, so unset fields keep the contract's defaults, and the list mappers delegate each child
 * node to the matching single-model mapper.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// When dcs is null or empty the method returns list untouched, which may be null; a new
        /// node list is created only when there is at least one contract to merge.
        /// </summary>
        public static NodeBase<ScopeCriteriaModelValueNode> Transform(NodeBase<ScopeCriteriaModelValueNode> list, CustomListDataContract<ScopeCriteriaCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<ScopeCriteriaModelValueNode>();
                }
                // The paging flag is copied only on the non-empty path, so an empty page leaves an
                // existing list's HasMoreChildNodes as it was.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the current child values by InternalUID; ToDictionary throws if two
                // existing children share the same InternalUID.
                var ScopeCriterias = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var ScopeCriteriaDc in dcs.Items)
                {
                    ScopeCriteriaModel ScopeCriteriaModel;
                    // Example: list holds A and dcs holds A, B, B; A is updated in place, the
                    // first B builds a new model and node, and the second B finds that model in
                    // the dictionary and updates it instead of adding a second node.
                    if(!ScopeCriterias.ContainsKey(ScopeCriteriaDc.InternalUID))
                    {
                        ScopeCriteriaModel = Transform(null, ScopeCriteriaDc);
                        list.AddChildNode(new ScopeCriteriaModelValueNode(ScopeCriteriaModel));
                        // Registering the new model here is what makes a repeated InternalUID
                        // later in the same page hit the update branch.
                        ScopeCriterias.Add(ScopeCriteriaDc.InternalUID, ScopeCriteriaModel);
                    }
                    else
                    {
                        // The return value is discarded, so the existing node keeps its model
                        // instance and only changes the call makes to that instance take effect.
                        Transform(ScopeCriterias[ScopeCriteriaDc.InternalUID], ScopeCriteriaDc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds the full contract and, unlike the create and update mappers, finishes by filling
        /// audit data; a null model gives a null contract.
        /// </summary>
        public static TermsOfUseDataContract Transform(TermsOfUseModel model)
        {
            TermsOfUseDataContract dc = null;
            if(model != null)
            {
                dc = new TermsOfUseDataContract();
                if(model != null) { dc.InternalUID = model.InternalUID; };
                // Name is rebuilt as a new collection with one entry per language value; when Name
                // has no value, dc.Name is left at its default.
                if(model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var v in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = v.Language,
                            Value = v.Value
                        });
                    }
                }
                // HasValue on the wrapper is the only guard before the double .Value unwrap used
                // for Target, Blocking, BlockTargetType and Id; InformUsers, UniqueIdentifier and
                // DefaultLanguage take a single .Value.
                if(model.Target != null && model.Target.HasValue) { dc.Target = model.Target.Value.Value; }
                if(model.Blocking != null && model.Blocking.HasValue) { dc.Blocking = model.Blocking.Value.Value; }
                if(model.BlockTargetType != null && model.BlockTargetType.HasValue) { dc.BlockTargetType = model.BlockTargetType.Value.Value; }
                if(model.InformUsers != null && model.InformUsers.HasValue) { dc.InformUsers = model.InformUsers.Value; }
                // Versions has no HasValue test, so any non-null collection, even an empty one, is
                // passed to TransformToCUDList.
                if(model.Versions != null) { dc.Versions = TransformToCUDList(model.Versions ); }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if(model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
                // Runs after every field is set, copying the model's audit information onto the
                // contract.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes; each child's
        /// Value is mapped in order, and a null Value adds a null item.
        /// </summary>
        public static CustomListDataContract<TermsOfUseDataContract> Transform(NodeBase<TermsOfUseModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseDataContract> dc = null;
            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TermsOfUseDataContract>();
                dc.Items = new CustomList<TermsOfUseDataContract>();
                foreach(var item in models.ChildNodes)
                {
                    dc.Items.Add(Transform(item.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies the same fields as Transform(TermsOfUseModel) but fills no audit data and, unlike
        /// TransformToUpdate, sets no VersionNumber.
        /// </summary>
        public static TermsOfUseCreateDataContract TransformToCreate(TermsOfUseModel model)
        {
            TermsOfUseCreateDataContract dc = null;
            if(model != null)
            {
                dc = new TermsOfUseCreateDataContract();
                if(model != null) { dc.InternalUID = model.InternalUID; };
                if(model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var v in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = v.Language,
                            Value = v.Value
                        });
                    }
                }
                if(model.Target != null && model.Target.HasValue) { dc.Target = model.Target.Value.Value; }
                if(model.Blocking != null && model.Blocking.HasValue) { dc.Blocking = model.Blocking.Value.Value; }
                if(model.BlockTargetType != null && model.BlockTargetType.HasValue) { dc.BlockTargetType = model.BlockTargetType.Value.Value; }
                if(model.InformUsers != null && model.InformUsers.HasValue) { dc.InformUsers = model.InformUsers.Value; }
                if(model.Versions != null) { dc.Versions = TransformToCUDList(model.Versions ); }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if(model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Same null-or-no-children rule as the other list mappers, producing create contracts in
        /// child order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseCreateDataContract> TransformToCreate(NodeBase<TermsOfUseModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseCreateDataContract> dc = null;
            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TermsOfUseCreateDataContract>();
                dc.Items = new CustomList<TermsOfUseCreateDataContract>();
                foreach(var item in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Same field mapping as the create mapper plus VersionNumber, and no audit data.
        /// </summary>
        public static TermsOfUseUpdateDataContract TransformToUpdate(TermsOfUseModel model)
        {
            TermsOfUseUpdateDataContract dc = null;
            if(model != null)
            {
                dc = new TermsOfUseUpdateDataContract();
                if(model != null) { dc.InternalUID = model.InternalUID; };
                if(model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var v in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = v.Language,
                            Value = v.Value
                        });
                    }
                }
                if(model.Target != null && model.Target.HasValue) { dc.Target = model.Target.Value.Value; }
                if(model.Blocking != null && model.Blocking.HasValue) { dc.Blocking = model.Blocking.Value.Value; }
                if(model.BlockTargetType != null && model.BlockTargetType.HasValue) { dc.BlockTargetType = model.BlockTargetType.Value.Value; }
                if(model.InformUsers != null && model.InformUsers.HasValue) { dc.InformUsers = model.InformUsers.Value; }
                if(model.Versions != null) { dc.Versions = TransformToCUDList(model.Versions ); }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if(model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
                // VersionNumber is the only field the update contract carries beyond the create
                // contract; it uses the same double unwrap as Id.
                if(model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes; otherwise one update contract per child, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseUpdateDataContract> TransformToUpdate(NodeBase<TermsOfUseModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseUpdateDataContract> dc = null;
            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TermsOfUseUpdateDataContract>();
                dc.Items = new CustomList<TermsOfUseUpdateDataContract>();
                foreach(var item in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return dc;
        }
    }
}
