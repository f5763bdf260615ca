/*
 * Converts AdType view models, one at a time or as the child nodes of a tree root, into three
 * service contract shapes: a plain contract, a create contract and an update contract. Each
 * single-model method copies InternalUID unconditionally and copies each other field only when the
 * model's wrapper is non-null and reports HasValue, so unset fields keep whatever default the new
 * contract holds. The list overloads walk the root's direct children in order and hand each node's
 * Value to the matching single-model method. Only the plain Transform adds audit data through
 * ModelHelper, and only the update shape carries VersionNumber.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Advertising;


namespace AlneDex.Mvc.Community.Advertising.Models
{
    #region AdTypeModel
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Builds the plain contract; a null model returns null instead of an empty contract, and
        /// the list overload relies on this when a child node has no value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract Transform(AdTypeModel model)
        {
            AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract();


                #region AdTypeMetadata fields

                // InternalUID is the one field copied without a HasValue check, so a default
                // identifier on the model is passed on as is.
                dataContract.InternalUID = model.InternalUID;
                // Name is read through one Value level, while the fields below are read through
                // two; a null wrapper or one without a value leaves the contract's Name untouched.
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }

                if (model.Format != null && model.Format.HasValue)
                {
                    // For example, if Format is set but Id's wrapper is null, the contract gets
                    // the Format value and keeps its own default Id.
                    dataContract.Format = model.Format.Value.Value;
                }
                if (model.DisplayTextOnly != null && model.DisplayTextOnly.HasValue)
                {
                    dataContract.DisplayTextOnly = model.DisplayTextOnly.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                // Audit fields are filled after the metadata has been copied; TransformToCreate
                // and TransformToUpdate make no such call, so only this contract carries audit
                // data from the model.
                ModelHelper.FillAuditData(dataContract, model);

                #endregion



            }

            return dataContract;
        }

        /// <summary>
        /// Converts the direct children of a tree root into a list contract of plain contracts,
        /// keeping the order of ChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract> Transform(NodeBase<AdTypeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract> dataContracts = null;

            // A null root and a root with no children both return null rather than an empty list,
            // so callers must handle null in both cases.
            if ((models != null) && (models.HasChildNodes))
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract>();
                dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeDataContract>();

                foreach (AdTypeModelValueNode modelNode in models.ChildNodes)
                {
                    // Only direct children are read; grandchildren are not visited. A child whose
                    // Value is null adds a null entry, because Transform returns null for a null
                    // model.
                    dataContracts.Items.Add(Transform(modelNode.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Copies the same metadata fields as Transform into a create contract, but fills no audit
        /// data and leaves out VersionNumber.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract TransformToCreate(AdTypeModel model)
        {
            AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract();


                #region AdTypeMetadata fields

                dataContract.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }

                if (model.Format != null && model.Format.HasValue)
                {
                    dataContract.Format = model.Format.Value.Value;
                }
                if (model.DisplayTextOnly != null && model.DisplayTextOnly.HasValue)
                {
                    dataContract.DisplayTextOnly = model.DisplayTextOnly.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                #endregion



            }

            return dataContract;
        }

        /// <summary>
        /// Same walk as the plain list overload, delegating each child to TransformToCreate; an
        /// empty or null root again yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract> TransformToCreate(NodeBase<AdTypeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract> dataContracts = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract>();
                dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract>();

                foreach (AdTypeModelValueNode modelNode in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(modelNode.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Builds an update contract from the same fields as the create contract, plus
        /// VersionNumber.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract TransformToUpdate(AdTypeModel model)
        {
            AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract();


                #region AdTypeMetadata fields

                dataContract.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }

                if (model.Format != null && model.Format.HasValue)
                {
                    dataContract.Format = model.Format.Value.Value;
                }
                if (model.DisplayTextOnly != null && model.DisplayTextOnly.HasValue)
                {
                    dataContract.DisplayTextOnly = model.DisplayTextOnly.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                // VersionNumber is copied only in this method, under the same wrapper and HasValue
                // checks, so an unset version leaves the contract's default in place.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

                #endregion



            }

            return dataContract;
        }

        /// <summary>
        /// Same walk as the other list overloads, delegating each child to TransformToUpdate; an
        /// empty or null root yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract> TransformToUpdate(NodeBase<AdTypeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract> dataContracts = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract>();
                dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract>();

                foreach (AdTypeModelValueNode modelNode in models.ChildNodes)
                {
                    // A null child Value adds a null entry here as well, since TransformToUpdate
                    // returns null for a null model.
                    dataContracts.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }
            return dataContracts;
        }
    }
    #endregion

}
