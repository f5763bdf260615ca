using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para xml:lang="en">Class for the implementation of static methods for adapting the context of BlockingPolicies in the MVC and SOA layers.</para>
    /// <para xml:lang="ka">მეთოდებისა და ფუნქციების იმპლემენტაციის კლასი BlockingPolicy-ს კონტექსტის პროექციისათვის MVC-სა და SOA-ს ფენებში.</para>
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// <para xml:lang="en">Transforms a MVC model into a SOA data contract which will be used when creating a new blocking policy.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის პროექციას SOA (მონაცემთა ობიექტი) კლასში, რომელიც შეიქმნება blocking policy-ს შექმნისას.</para>
        /// </summary>
        public static BlockingPolicyCreateDataContract TransformToCreate(BlockingPolicyModel model)
        {
            BlockingPolicyCreateDataContract soaData = null;
            if (model != null)
            {
                soaData = new BlockingPolicyCreateDataContract();
                if (model != null)
                {
                    soaData.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    soaData.Name = model.Name.Value;
                }
                if (model.BlockingPeriod != null && model.BlockingPeriod.HasValue)
                {
                    soaData.BlockingPeriod = model.BlockingPeriod.Value.Value;
                }
                if (model.BlockingPeriodType != null && model.BlockingPeriodType.HasValue)
                {
                    soaData.BlockingPeriodType = model.BlockingPeriodType.Value.Value;
                }
                if (model.CompaniesIds != null)
                {
                    soaData.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                }
                if (model.EmailToUnblockUser != null && model.EmailToUnblockUser.HasValue)
                {
                    soaData.EmailToUnblockUser = model.EmailToUnblockUser.Value;
                }
                if (model.ActivationDate != null && model.ActivationDate.HasValue)
                {
                    soaData.ActivationDate = model.ActivationDate.Value;
                }
                if (model.DeactivationDate != null && model.DeactivationDate.HasValue)
                {
                    soaData.DeactivationDate = model.DeactivationDate.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    soaData.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    soaData.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    soaData.Code = model.Code.Value;
                }
            }
            return soaData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms the MVC model nodes tree into Custom list SOA data to be used when creating blocking policy.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის კვანძების ხის პროექციას SOA-ში Custom list მონაცემთა ობიექტში, რომელიც გამოყენებული იქმნება blocking policy-ს შექმნისას.</para>
        /// </summary>
        public static CustomListDataContract<BlockingPolicyCreateDataContract> TransformToCreate(NodeBase<BlockingPolicyModelValueNode> models)
        {
            CustomListDataContract<BlockingPolicyCreateDataContract> soaCustomListData = null;
            if (models != null && models.HasChildNodes)
            {
                soaCustomListData = new CustomListDataContract<BlockingPolicyCreateDataContract>();
                soaCustomListData.Items = new CustomList<BlockingPolicyCreateDataContract>();
                foreach (BlockingPolicyModelValueNode node in models.ChildNodes)
                {
                    soaCustomListData.Items.Add(TransformToCreate(node.Value));
                }
            }
            return soaCustomListData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms a MVC model into a SOA data contract which will be used when updating an existing blocking policy.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის პროექციას SOA (მონაცემთა ობიექტი) კლასში, რომელიც გამოყენებული იქმნება არსებული blocking policy-ს განახლებისას.</para>
        /// </summary>
        public static BlockingPolicyUpdateDataContract TransformToUpdate(BlockingPolicyModel model)
        {
            BlockingPolicyUpdateDataContract soaData = null;
            if (model != null)
            {
                soaData = new BlockingPolicyUpdateDataContract();
                if (model != null)
                {
                    soaData.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    soaData.Name = model.Name.Value;
                }
                if (model.BlockingPeriod != null && model.BlockingPeriod.HasValue)
                {
                    soaData.BlockingPeriod = model.BlockingPeriod.Value.Value;
                }
                if (model.BlockingPeriodType != null && model.BlockingPeriodType.HasValue)
                {
                    soaData.BlockingPeriodType = model.BlockingPeriodType.Value.Value;
                }
                if (model.CompaniesIds != null)
                {
                    soaData.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                }
                if (model.EmailToUnblockUser != null && model.EmailToUnblockUser.HasValue)
                {
                    soaData.EmailToUnblockUser = model.EmailToUnblockUser.Value;
                }
                if (model.ActivationDate != null && model.ActivationDate.HasValue)
                {
                    soaData.ActivationDate = model.ActivationDate.Value;
                }
                if (model.DeactivationDate != null && model.DeactivationDate.HasValue)
                {
                    soaData.DeactivationDate = model.DeactivationDate.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    soaData.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    soaData.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    soaData.Code = model.Code.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    soaData.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return soaData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms the MVC model nodes tree into Custom list SOA data to be used when updating an existing blocking policy.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის კვანძების ხის პროექციას SOA-ში Custom list მონაცემთა ობიექტში, რომელიც გამოყენებული იქმნება არსებული blocking policy-ს განახლებისას.</para>
        /// </summary>
        public static CustomListDataContract<BlockingPolicyUpdateDataContract> TransformToUpdate(NodeBase<BlockingPolicyModelValueNode> models)
        {
            CustomListDataContract<BlockingPolicyUpdateDataContract> soaCustomListData = null;
            if (models != null && models.HasChildNodes)
            {
                soaCustomListData = new CustomListDataContract<BlockingPolicyUpdateDataContract>();
                soaCustomListData.Items = new CustomList<BlockingPolicyUpdateDataContract>();
                foreach (BlockingPolicyModelValueNode node in models.ChildNodes)
                {
                    soaCustomListData.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return soaCustomListData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms a MVC model into a SOA data contract which will be used for searching blocking policies by their id, name.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის პროექციას SOA (მონაცემთა ობიექტი) კლასში, რომელიც გამოყენებული იქმნება blocking policy-ს მოძებნისას მისი იდენტიფიკატორის, ასევე სახელის მიხედვით.</para>
        /// </summary>
        public static BlockingPolicyDropDownDataContract TransformToDropDown(BlockingPolicyModel model)
        {
            BlockingPolicyDropDownDataContract soaData = null;
            if (model != null)
            {
                soaData = new BlockingPolicyDropDownDataContract();
                if (model != null)
                {
                    soaData.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    soaData.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    soaData.Name = model.Name.Value;
                }
            }
            return soaData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms the MVC model nodes tree into Custom list SOA data to be used for searching blocking policies by their id, name.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის კვანძების ხის პროექციას SOA-ში Custom list მონაცემთა ობიექტში, რომელიც გამოყენებული იქმნება blocking policy-ს მოძებნისას მისი იდენტიფიკატორის, ასევე სახელის მიხედვით.</para>
        /// </summary>
        public static CustomListDataContract<BlockingPolicyDropDownDataContract> TransformToDropDown(NodeBase<BlockingPolicyModelValueNode> models)
        {
            CustomListDataContract<BlockingPolicyDropDownDataContract> soaCustomListData = null;
            if (models != null && models.HasChildNodes)
            {
                soaCustomListData = new CustomListDataContract<BlockingPolicyDropDownDataContract>();
                soaCustomListData.Items = new CustomList<BlockingPolicyDropDownDataContract>();
                foreach (BlockingPolicyModelValueNode node in models.ChildNodes)
                {
                    soaCustomListData.Items.Add(TransformToDropDown(node.Value));
                }
            }
            return soaCustomListData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms a MVC model into a SOA data contract which will be used used to work with referenced by code blocking policy attribute group.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის პროექციას SOA (მონაცემთა ობიექტი) კლასში, რომელიც გამოყენებული იქმნება მითითებული კოდით ატრიბუტის ჯგუფთან მუშაობისას.</para>
        /// </summary>
        public static BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract TransformToReferencedBlockingPolicyByCodeAttrGroup(BlockingPolicyModel model)
        {
            BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract soaData = null;
            if (model != null)
            {
                soaData = new BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract();
                if (model != null)
                {
                    soaData.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    soaData.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    soaData.Name = model.Name.Value;
                }
                if (model.EmailToUnblockUser != null && model.EmailToUnblockUser.HasValue)
                {
                    soaData.EmailToUnblockUser = model.EmailToUnblockUser.Value;
                }
            }
            return soaData;
        }
        /// <summary>
        /// <para xml:lang="en">Transforms the MVC model nodes tree into Custom list SOA data to be used working with referenced by code blocking policy attribute group.</para>
        /// <para xml:lang="ka">ახდენს MVC მოდელის კვანძების ხის პროექციას SOA-ში Custom list მონაცემთა ობიექტში, რომელიც გამოყენებული იქმნება მითითებული კოდით ატრიბუტის ჯგუფთან მუშაობისას.</para>
        /// </summary>
        public static CustomListDataContract<BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract> TransformToReferencedBlockingPolicyByCodeAttrGroup(NodeBase<BlockingPolicyModelValueNode> models)
        {
            CustomListDataContract<BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract> soaCustomListData = null;
            if (models != null && models.HasChildNodes)
            {
                soaCustomListData = new CustomListDataContract<BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract>();
                soaCustomListData.Items = new CustomList<BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract>();
                foreach (BlockingPolicyModelValueNode node in models.ChildNodes)
                {
                    soaCustomListData.Items.Add(
                        TransformToReferencedBlockingPolicyByCodeAttrGroup(node.Value)
                    );
                }
            }
            return soaCustomListData;
        }
    }
}
