using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Common Model Adapter Class used for Transforming Models from and to the Service Layer, as well as for modifying/handling them in their own MVC context.
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        #region Auto Generated Model Adapter Methods



        /// <summary>
        /// Transforms <see cref="CertificateModel"/> to <see cref="CertificateCreateDataContract"/>.
        /// </summary>
        /// <param name="model"></param>
        /// <returns>An <see cref="CertificateCreateDataContract"/> based upon the provided <see cref="CertificateModel"/>, if it is defined - otherwise null.</returns>
        public static CertificateCreateDataContract TransformToCreate(CertificateModel model)
        {
            CertificateCreateDataContract dc = null;

            if (model != null)
            {
                dc = new CertificateCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID; // GUID - Not Nullable
                }
                // Each optional field is copied only when its wrapper exists and reports a value.
                // Otherwise the contract property keeps the default it was constructed with.
                if (model.DestinationDirectory != null && model.DestinationDirectory.HasValue)
                {
                    dc.DestinationDirectory = model.DestinationDirectory.Value; // string - Nullable - { Required = false, Length = 1073741823 }
                }
                if (model.Password != null && model.Password.HasValue)
                {
                    dc.Password = model.Password.Value; // string - Nullable - { Required = false, Length = 100 }
                }
                if (model.BinaryData != null && model.BinaryData.HasValue)
                {
                    dc.BinaryData = model.BinaryData.Value; // byte[] - Nullable - {}
                }
                if (model.ThumbPrint != null && model.ThumbPrint.HasValue)
                {
                    dc.ThumbPrint = model.ThumbPrint.Value; // string - Nullable - { Required = false, Length = 512 }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Two Value reads unwrap the model's Id down to the plain long the contract
                    // takes. When Id has no value, the contract's Id stays at its default.
                    dc.Id = model.Id.Value.Value; // long - Not Nullable
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/> to a <see cref="CustomListDataContract{CertificateCreateDataContract}"/>.
        /// </summary>
        /// <param name="models">The models that we wish to transform.</param>
        /// <returns>A <see cref="CustomListDataContract{CertificateCreateDataContract}"/> if <paramref name="models"/> and its child objects are defined - otherwise null.</returns>
        public static CustomListDataContract<CertificateCreateDataContract> TransformToCreate(
            TreeModel.NodeBase<CertificateModelValueNode> models)
        {
            CustomListDataContract<CertificateCreateDataContract> dcs = null;

            // A null node or one without children yields null rather than an empty list. Callers
            // must treat null as "nothing to send".
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CertificateCreateDataContract>();

                dcs.Items = new CustomList<CertificateCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for a null model. The list keeps the same count and
                    // order as ChildNodes.
                    dcs.Items.Add(UsersModelsAdapter.TransformToCreate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms <see cref="CertificateModel"/> to <see cref="CertificateUpdateDataContract"/>.
        /// </summary>
        /// <param name="model"></param>
        /// <returns>An <see cref="CertificateUpdateDataContract"/> based upon the provided <see cref="CertificateModel"/>, if it is defined - otherwise null.</returns>
        public static CertificateUpdateDataContract TransformToUpdate(CertificateModel model)
        {
            CertificateUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new CertificateUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID; // GUID - Not Nullable
                }
                if (model.DestinationDirectory != null && model.DestinationDirectory.HasValue)
                {
                    dc.DestinationDirectory = model.DestinationDirectory.Value; // string - Nullable - { Required = false, Length = 1073741823 }
                }
                if (model.Password != null && model.Password.HasValue)
                {
                    dc.Password = model.Password.Value; // string - Nullable - { Required = false, Length = 100 }
                }
                if (model.BinaryData != null && model.BinaryData.HasValue)
                {
                    dc.BinaryData = model.BinaryData.Value; // byte[] - Nullable - {}
                }
                if (model.ThumbPrint != null && model.ThumbPrint.HasValue)
                {
                    dc.ThumbPrint = model.ThumbPrint.Value; // string - Nullable - { Required = false, Length = 512 }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Two Value reads unwrap Id to a long. When Id has no value, the contract
                    // keeps its default Id.
                    dc.Id = model.Id.Value.Value; // long - Not Nullable
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied only into the update contract. When the model has no
                    // version, the contract keeps its default.
                    dc.VersionNumber = model.VersionNumber.Value.Value; // int - Not Nullable
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/> to a <see cref="CustomListDataContract{CertificateUpdateDataContract}"/>.
        /// </summary>
        /// <param name="models">The models that we wish to transform.</param>
        /// <returns>A <see cref="CustomListDataContract{CertificateUpdateDataContract}"/> if <paramref name="models"/> and its child objects are defined - otherwise null.</returns>
        public static CustomListDataContract<CertificateUpdateDataContract> TransformToUpdate(
            TreeModel.NodeBase<CertificateModelValueNode> models)
        {
            CustomListDataContract<CertificateUpdateDataContract> dcs = null;

            // A null node or one without children yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CertificateUpdateDataContract>();

                dcs.Items = new CustomList<CertificateUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, so count and order follow
                    // ChildNodes.
                    dcs.Items.Add(UsersModelsAdapter.TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }






        /// <summary>
        /// Transforms a given <see cref="CertificateModel"/> with the given <see cref="CertificateDataContract"/> data and returns a model instance, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="model"/> was null.
        /// </summary>
        /// <param name="model">The original instance that we wish to overwrite, or null, which will create a new instance for us to overwrite.</param>
        /// <param name="dc">The <see cref="CertificateDataContract"/> which we wish to use to alter/create a <see cref="CertificateModel"/>, which could be originally passed in, or created by the method, in case the passed in <paramref name="model"/> was null.</param>
        /// <returns>A <see cref="CertificateModel"/>, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="model"/> was null.</returns>
        public static CertificateModel Transform(CertificateModel model, CertificateDataContract dc)
        {
            // A null contract returns model unchanged, which may be null. A new CertificateModel
            // is created only when there is data to put in it.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateModel();
                }

                // InternalUID is copied unconditionally because the list merge keys models on it.
                // A model must carry the contract's UID before the list overload stores it.
                model.InternalUID = dc.InternalUID;  // GUID

                model.Id.Value = dc.Id; // long
                // OriginalValue is set to the freshly loaded value, so right after loading every
                // copied field reads as equal to its original.
                model.Id.OriginalValue = model.Id.Value; // long

                // When the contract's string is null, the model's current value and OriginalValue
                // are kept as they were. When an existing model is refreshed, a null here does not
                // clear what the user already had.
                if (dc.DestinationDirectory != null) // string
                {
                    model.DestinationDirectory.Value = dc.DestinationDirectory;
                    model.DestinationDirectory.OriginalValue = model.DestinationDirectory.Value;
                }
                if (dc.Password != null) // string
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                if (dc.BinaryData != null) // byte[]
                {
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                // Unlike DestinationDirectory, Password and BinaryData, ThumbPrint is always
                // overwritten, including with null. A refresh can therefore clear it.
                model.ThumbPrint.Value = dc.ThumbPrint; // string
                model.ThumbPrint.OriginalValue = model.ThumbPrint.Value; // string


                // Only the read contract fills audit data into the model. The create and update
                // overloads below leave audit fields as they are.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms a given <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/> with the given <see cref="CustomListDataContract{CertificateDataContract}"/> data and returns a model instance, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="list"/> was null.
        /// </summary>
        /// <param name="list">The original instance that we wish to overwrite, or null, which will create a new instance for us to overwrite.</param>
        /// <param name="dcs">The <see cref="CustomListDataContract{CertificateDataContract}"/> which we wish to use to alter/create a <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/>, which could be originally passed in, or created by the method, in case the passed in <paramref name="list"/> was null.</param>
        /// <returns>A <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/>, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="list"/> was null.</returns>
        public static TreeModel.NodeBase<CertificateModelValueNode> Transform(
            TreeModel.NodeBase<CertificateModelValueNode> list,
            CustomListDataContract<CertificateDataContract> dcs)
        {
            // A null or empty dcs returns list exactly as passed, which may be null, and leaves
            // its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new TreeModel.NodeBase<CertificateModelValueNode>();
                }

                // The flag is overwritten by each call. After merging several pages, it reflects
                // only the most recently merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID, so every child already in the list
                // must have a distinct InternalUID. Dictionary construction throws
                // ArgumentException on a repeated key, and nothing in the list is changed before
                // it does.
                Dictionary<System.Guid, CertificateModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateModel modelTemp;

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        modelTemp = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CertificateModelValueNode(modelTemp));
                        // The new model is registered in the index straight away. If a later entry
                        // in the same dcs carries the same InternalUID, it updates this model
                        // instead of adding a second node. For example, three items with UIDs A,
                        // B, A on an empty list produce two nodes, and node A ends up holding the
                        // third item's data.
                        models.Add(dc.InternalUID, modelTemp);
                    }
                    else
                    {
                        // This updates the existing model in place. Its node keeps its position in
                        // the list, and the method never removes nodes, so children whose UID is
                        // absent from dcs stay untouched.
                        UsersModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }










        /// <summary>
        /// Transforms a given <see cref="CertificateModel"/> with the given <see cref="CertificateCreateDataContract"/> data and returns a model instance, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="model"/> was null.
        /// </summary>
        /// <param name="model">The original instance that we wish to overwrite, or null, which will create a new instance for us to overwrite.</param>
        /// <param name="dc">The <see cref="CertificateCreateDataContract"/> which we wish to use to alter/create a <see cref="CertificateModel"/>, which could be originally passed in, or created by the method, in case the passed in <paramref name="model"/> was null.</param>
        /// <returns>A <see cref="CertificateModel"/>, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="model"/> was null.</returns>
        public static CertificateModel Transform(CertificateModel model, CertificateCreateDataContract dc)
        {
            // A null contract returns model unchanged, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateModel();
                }

                model.InternalUID = dc.InternalUID;  // GUID

                model.Id.Value = dc.Id; // long
                model.Id.OriginalValue = model.Id.Value; // long

                // When the contract's string is null, the model's current value and OriginalValue
                // are kept.
                if (dc.DestinationDirectory != null) // string
                {
                    model.DestinationDirectory.Value = dc.DestinationDirectory;
                    model.DestinationDirectory.OriginalValue = model.DestinationDirectory.Value;
                }
                if (dc.Password != null) // string
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                if (dc.BinaryData != null) // byte[]
                {
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                // ThumbPrint is always overwritten, including with null, unlike the three guarded
                // fields above.
                model.ThumbPrint.Value = dc.ThumbPrint; // string
                model.ThumbPrint.OriginalValue = model.ThumbPrint.Value; // string


            }

            return model;
        }

        /// <summary>
        /// Transforms a given <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/> with the given <see cref="CustomListDataContract{CertificateCreateDataContract}"/> data and returns a model instance, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="list"/> was null.
        /// </summary>
        /// <param name="list">The original instance that we wish to overwrite, or null, which will create a new instance for us to overwrite.</param>
        /// <param name="dcs">The <see cref="CustomListDataContract{CertificateCreateDataContract}"/> which we wish to use to alter/create a <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/>, which could be originally passed in, or created by the method, in case the passed in <paramref name="list"/> was null.</param>
        /// <returns>A <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/>, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="list"/> was null.</returns>
        public static TreeModel.NodeBase<CertificateModelValueNode> Transform(
            TreeModel.NodeBase<CertificateModelValueNode> list,
            CustomListDataContract<CertificateCreateDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new TreeModel.NodeBase<CertificateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Matching works the same way as in the read-contract merge: existing children
                // must have distinct InternalUIDs, and repeated UIDs within dcs collapse onto a
                // single node.
                Dictionary<System.Guid, CertificateModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateModel modelTemp;

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        modelTemp = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CertificateModelValueNode(modelTemp));
                        // This is registered so that a repeated InternalUID later in dcs updates
                        // this model rather than adding a duplicate node.
                        models.Add(dc.InternalUID, modelTemp);
                    }
                    else
                    {
                        UsersModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }










        /// <summary>
        /// Transforms a given <see cref="CertificateModel"/> with the given <see cref="CertificateUpdateDataContract"/> data and returns a model instance, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="model"/> was null.
        /// </summary>
        /// <param name="model">The original instance that we wish to overwrite, or null, which will create a new instance for us to overwrite.</param>
        /// <param name="dc">The <see cref="CertificateUpdateDataContract"/> which we wish to use to alter/create a <see cref="CertificateModel"/>, which could be originally passed in, or created by the method, in case the passed in <paramref name="model"/> was null.</param>
        /// <returns>A <see cref="CertificateModel"/>, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="model"/> was null.</returns>
        public static CertificateModel Transform(CertificateModel model, CertificateUpdateDataContract dc)
        {
            // A null contract returns model unchanged, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateModel();
                }

                model.InternalUID = dc.InternalUID;  // GUID

                model.Id.Value = dc.Id; // long
                model.Id.OriginalValue = model.Id.Value; // long

                // When the contract's string is null, the model's current value and OriginalValue
                // are kept.
                if (dc.DestinationDirectory != null) // string
                {
                    model.DestinationDirectory.Value = dc.DestinationDirectory;
                    model.DestinationDirectory.OriginalValue = model.DestinationDirectory.Value;
                }
                if (dc.Password != null) // string
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                if (dc.BinaryData != null) // byte[]
                {
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                // ThumbPrint is always overwritten, including with null, unlike the three guarded
                // fields above.
                model.ThumbPrint.Value = dc.ThumbPrint; // string
                model.ThumbPrint.OriginalValue = model.ThumbPrint.Value; // string
                // VersionNumber is copied only by the update-contract overload. The read and
                // create overloads leave the model's version as it was.
                model.VersionNumber.Value = dc.VersionNumber; // int
                model.VersionNumber.OriginalValue = model.VersionNumber.Value; // int
            }

            return model;
        }

        /// <summary>
        /// Transforms a given <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/> with the given <see cref="CustomListDataContract{CertificateUpdateDataContract}"/> data and returns a model instance, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="list"/> was null.
        /// </summary>
        /// <param name="list">The original instance that we wish to overwrite, or null, which will create a new instance for us to overwrite.</param>
        /// <param name="dcs">The <see cref="CustomListDataContract{CertificateUpdateDataContract}"/> which we wish to use to alter/create a <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/>, which could be originally passed in, or created by the method, in case the passed in <paramref name="list"/> was null.</param>
        /// <returns>A <see cref="TreeModel.NodeBase{CertificateModelValueNode}"/>, which is either the original instance which was passed in for transformation, was overwritten by the method, or was created by the method, in case the passed in <paramref name="list"/> was null.</returns>
        public static TreeModel.NodeBase<CertificateModelValueNode> Transform(
            TreeModel.NodeBase<CertificateModelValueNode> list,
            CustomListDataContract<CertificateUpdateDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new TreeModel.NodeBase<CertificateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, or building the index throws
                // before any change is made.
                Dictionary<System.Guid, CertificateModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateModel modelTemp;

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        modelTemp = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CertificateModelValueNode(modelTemp));
                        // This is registered so that a repeated InternalUID later in dcs updates
                        // this model rather than adding a duplicate node.
                        models.Add(dc.InternalUID, modelTemp);
                    }
                    else
                    {
                        UsersModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }










        #endregion Auto Generated Model Adapter Methods



    }

}
