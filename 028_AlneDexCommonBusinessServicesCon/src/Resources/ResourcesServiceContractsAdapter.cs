using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Tests;
using AlneDex.CommonBusiness.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;

namespace AlneDex.CommonBusiness.Services.Contracts.Resources
{
    /// <summary>
    /// Copies read contracts into create or update contracts. Property values are assigned
    /// directly, not deep-copied, so ResourceType references are shared.
    /// </summary>
    public static class ResourcesServiceContractsAdapter
    {
        #region TransformTo Create contracts

        #region Convert Create single

        /// <summary>
        /// Converts Create Entity to Create DataContract.
        /// If the conversion needed specific data or properties from other entities, it could be done by using applicable service (if exist).
        /// </summary>
        /// <param name="ent">Create Entity to be converted</param>
        /// <returns>Create DataContract created from Entity</returns>
        public static ResourceCreateDataContract TransformToCreateAttributeGroup(ResourceDataContract ent)
        {
            // A null input gives a null result rather than an exception.
            ResourceCreateDataContract create = null;
            if (ent != null)
            {
                create = new ResourceCreateDataContract();
                if (ent != null)
                {
                    // Carries InternalUID across so the new contract can be matched to its source.
                    create.InternalUID = ent.InternalUID;
                }
                create.Code = ent.Code;
                create.Name = ent.Name;
                create.ResourceType = ent.ResourceType;
                create.Id = ent.Id;
            }

            return create;
        }

        #endregion

        #region Convert Create list

        /// <summary>
        /// Converts Create EntityList to Create DataContractList.
        /// </summary>
        /// <param name="ents">Create EntityList to be converted</param>
        /// <returns>Create DataContractList created from EntityList</returns>
        public static CustomListDataContract<ResourceCreateDataContract> TransformToCreateAttributeGroup(CustomList<ResourceDataContract> ents)
        {
            // A null or empty input list both return null, never an empty list.
            CustomListDataContract<ResourceCreateDataContract> creates = null;
            if (ents != null && ents.Count > 0)
            {
                creates = new CustomListDataContract<ResourceCreateDataContract>();
                creates.Items = new CustomList<ResourceCreateDataContract>();
                // Keeps the paging flag from the source list.
                creates.HasMoreEntities = ents.HasMoreEntities;
                foreach (ResourceDataContract ent in ents)
                {
                    // Order is preserved, one output per input. A null entry yields a null item.
                    creates.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return creates;
        }

        #endregion

        #endregion

        #region TransformTo Update contracts

        #region Convert Update single

        /// <summary>
        /// Converts Update Entity to Update DataContract.
        /// If the conversion needed specific data or properties from other entities, it could be done by using applicable service (if exist).
        /// </summary>
        /// <param name="ent">Update Entity to be converted</param>
        /// <returns>Update DataContract created from Entity</returns>
        public static ResourceUpdateDataContract TransformToUpdateAttributeGroup(ResourceDataContract ent)
        {
            // A null input gives a null result.
            ResourceUpdateDataContract update = null;
            if (ent != null)
            {
                update = new ResourceUpdateDataContract();
                if (ent != null)
                {
                    update.InternalUID = ent.InternalUID;
                }
                update.Code = ent.Code;
                update.Name = ent.Name;
                update.ResourceType = ent.ResourceType;
                update.Id = ent.Id;
                // The version number is copied for the update contract.
                update.VersionNumber = ent.VersionNumber;
            }

            return update;
        }

        #endregion

        #region Convert Update list

        /// <summary>
        /// Converts Update EntityList to Update DataContractList.
        /// </summary>
        /// <param name="ents">Update EntityList to be converted</param>
        /// <returns>Update DataContractList created from EntityList</returns>
        public static CustomListDataContract<ResourceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ResourceDataContract> ents)
        {
            // A null or empty input list both return null.
            CustomListDataContract<ResourceUpdateDataContract> updates = null;
            if (ents != null && ents.Count > 0)
            {
                updates = new CustomListDataContract<ResourceUpdateDataContract>();
                updates.Items = new CustomList<ResourceUpdateDataContract>();
                updates.HasMoreEntities = ents.HasMoreEntities;
                foreach (ResourceDataContract ent in ents)
                {
                    // Order is preserved, one output per input.
                    updates.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return updates;
        }

        #endregion

        #endregion
    }
}
