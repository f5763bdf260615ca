using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Services.Community.Contracts.Administration;

#region Fenlalio AutoProtectRegion Libraries

using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

#region Fenlalio AutoProtectRegion Namespaces

#endregion

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// <para>
    /// Represents a model, that was auto-generated from the related service view model: <see cref="R:AlneDex.Services.Administration.AdminSupport.API.Contracts.SkinContactsViewModelGenerated" />.
    /// </para>
    /// <para>
    /// <b>Summary:</b> Skin Contacts containing Social networks, mailing contacts, news, blog, etc.
    /// </para>
    /// <para>
    /// <b>Remarks:</b> A model should contain node instances that are used to manage various data about the instance. Models have basic properies that should take into account when developing: <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinContactsModelGenerated.IsNew" />, <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinContactsModelGenerated.IsDirty" />, <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinContactsModelGenerated.IsValid" />. To take even more advantage of the model, nodes should be added as often as possible, so that a tree-like structure is acquired that can be utilized by validators, views and so on.
    /// </para>
    /// </summary>
    /// <conceptualEntity>
    ///   <name>SkinContacts</name>
    ///   <description> Skin Contacts containing Social networks, mailing contacts, news, blog, etc.</description>
    /// </conceptualEntity>
    [Serializable]
    public class SkinContactsModel : SkinContactsModelGenerated
    {
        #region Fenlalio AutoProtectRegion SkinContactsModel Members

        /// <summary>
        /// Saves through one create, update or delete call. The default language is stamped before
        /// the transform, so the value sent always comes from the argument.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            this.DefaultLanguage.Value = defaultLanguage;
            CUDSkinContactsRequestMessage request = new CUDSkinContactsRequestMessage(UserContext.CurrentUserContext);

            // IsNew decides between a create and an update. It is read again after the call, so it
            // must not change during the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<SkinContactsCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinContactsCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<SkinContactsUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinContactsUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }

            CUDSkinContactsResponseMessage response;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.CUDSkinContacts(request);
            }

            // The result of the service copies back into this model, for example the id of a newly
            // created record. Only the first returned item is used, and an empty result list
            // throws.
            if (IsNew)
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Sends one delete request for this record's id. It needs a stored id, because a model
        /// with no id throws when the value is read.
        /// </summary>
        public void Delete()
        {
            CUDSkinContactsRequestMessage request = new CUDSkinContactsRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDSkinContacts(request);
            }
        }

        /// <summary>
        /// Removes several records in a single request. Duplicate ids are passed through as given;
        /// an empty sequence still makes the call.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDSkinContactsRequestMessage request = new CUDSkinContactsRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDSkinContacts(request);
            }
        }

        #endregion
    }

    /// <summary>
    /// <para>
    /// Represents a model value node for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public class SkinContactsModelValueNode : SkinContactsModelValueNodeGenerated
    {
        public SkinContactsModelValueNode()
        {
        }

        public SkinContactsModelValueNode(SkinContactsModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model collection for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public class SkinContactsModelCollection : SkinContactsModelCollectionGenerated
    {
    }

    /// <summary>
    /// <para>
    /// Represents a model value node collection for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public class SkinContactsModelValueNodeCollectionValueNode : SkinContactsModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// <para>
    /// Represents a model, that was auto-generated from the related service view model: <see cref="R:AlneDex.Services.Administration.AdminSupport.API.Contracts.SkinContactsViewModelGenerated" />.
    /// </para>
    /// </summary>
    [Serializable]
    public class SkinContactsModelValidator : SkinContactsModelValidatorGenerated
    {
    }
}
