/*
 * Maps between view models and service data contracts for two record kinds. Search-result data
 * contracts come in and are copied into models, either one at a time or merged into a tree node's
 * children, matched by InternalUID. Notice models go out as plain, create or update data
 * contracts, either one at a time or as a list built from a node's child nodes. Null input is
 * passed through rather than rejected: each outward single method returns null for a null model,
 * and each outward list method returns null for a null or childless node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        #region SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel

        /// <summary>
        /// Creates a model only when none is passed, then copies every dc field into both Value and
        /// OriginalValue, so each field starts equal to its baseline. If dc is null, the model is
        /// returned exactly as passed, which may be null. The method dereferences model.Id,
        /// model.Entity and the other wrappers directly, so a model passed in must already have
        /// them set.
        /// </summary>
        public static SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel Transform(SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel model, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel();

                model.InternalUID = dc.InternalUID; 
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Entity.Value = dc.Entity;
                model.Entity.OriginalValue = model.Entity.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                // PublishingDate, GlobalValue and Modified are copied only when the incoming value
                // is non-null. A null therefore leaves an existing model's old Value and
                // OriginalValue in place. Every other field is overwritten even when the incoming
                // value is null or default.
                if(dc.PublishingDate != null)
                {
                    model.PublishingDate.Value = dc.PublishingDate; 
                    model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                }
                if (dc.GlobalValue != null)
                {
                    model.GlobalValue.Value = dc.GlobalValue; 
                    model.GlobalValue.OriginalValue = model.GlobalValue.Value;
                }
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
                if(dc.Modified != null)
                {
                    model.Modified.Value = dc.Modified; 
                    model.Modified.OriginalValue = model.Modified.Value;
                }
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.CurrencyCode.Value = dc.CurrencyCode;
                model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
                model.DecimalPlaces.Value = dc.DecimalPlaces;
                model.DecimalPlaces.OriginalValue = model.DecimalPlaces.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;

            }

            return model;
        }
        /// <summary>
        /// Merges one batch of data contracts into the children of list, matching them by
        /// InternalUID, and returns list. When dcs is null or empty, list is returned untouched and
        /// may be null. In that case HasMoreChildNodes is also left unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode>();
                }
                // The flag is taken from the current batch on every non-empty merge, so the most
                // recent batch decides it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup from each existing child's InternalUID to its model.
                // ToDictionary throws on a repeated key, so the existing children must have
                // distinct InternalUIDs.
                Dictionary<Guid, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel model;
                foreach (var dataContract in dcs.Items)
                {
                    // An unseen UID gets a new node appended after the existing ones, and it is
                    // also added to the lookup. A UID repeated later in the same batch therefore
                    // updates that new model instead of adding a second node. Example: children A
                    // and B plus a batch of A', C, C' gives A updated in place, B unchanged, and
                    // one C node holding C' values.
                    if (!dictionary.ContainsKey(dataContract.InternalUID))
                    {
                        // The explicit cast fixes which Transform overload the null argument binds
                        // to; passing null makes the single-item overload create a fresh model.
                        model = AppModelsAdapter.Transform((SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel)null, dataContract);
                        list.AddChildNode(new SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode(model));
                        dictionary.Add(dataContract.InternalUID, model);
                    }
                    else
                    {
                        // A known UID is updated in place, so its node keeps its position and its
                        // object identity.
                        AppModelsAdapter.Transform(dictionary[dataContract.InternalUID], dataContract);
                    }
                }

            }

            return list;
        }
        #endregion SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel
	#region NoticeRelatedToAcquisitionModel


        /// <summary>
        /// Builds a plain data contract from a notice model and returns null for a null model.
        /// InternalUID is copied unconditionally. Each other field is copied only when its wrapper
        /// exists and HasValue; otherwise the contract keeps its property default. After the field
        /// copies, the contract and the model are passed to ModelHelper.FillAuditData. This is the
        /// only outward method in the file that makes that call.
        /// </summary>
        public static NoticeRelatedToAcquisitionDataContract Transform(NoticeRelatedToAcquisitionModel model)
        {
            NoticeRelatedToAcquisitionDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new NoticeRelatedToAcquisitionDataContract();

                if(model != null)
                {
                    dataContract.InternalUID = (System.Guid)model.InternalUID;
                }

                if(model.NoticeUniqueIdentifier != null && model.NoticeUniqueIdentifier.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionDataContract).NoticeUniqueIdentifier = model.NoticeUniqueIdentifier.Value;
                }

                if(model.NoticeReference != null && model.NoticeReference.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionDataContract).NoticeReference = model.NoticeReference.Value;
                }

                if(model.NoticePPI != null && model.NoticePPI.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionDataContract).NoticePPI = model.NoticePPI.Value;
                }

                // NoticeId and Id are cast to Int64 and NoticeCanceled to Boolean, so each
                // wrapper's Value must be convertible to that type.
                if(model.NoticeId != null && model.NoticeId.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionDataContract).NoticeId = (System.Int64)model.NoticeId.Value;
                }

                if(model.NoticeCanceled != null && model.NoticeCanceled.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionDataContract).NoticeCanceled = (System.Boolean)model.NoticeCanceled.Value;
                }

                if(model.Id != null && model.Id.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionDataContract).Id = (System.Int64)model.Id.Value;
                }

                // This call runs after all field copies. The create and update variants have no
                // such step, so only this contract type gets it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }
        /// <summary>
        /// Converts each child node's Value in child order with the single-item Transform. A null
        /// or childless node gives null, not an empty list, so callers must check for null. A child
        /// whose Value is null adds a null item, because the single-item method returns null for
        /// it.
        /// </summary>
        public static CustomListDataContract<NoticeRelatedToAcquisitionDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NoticeRelatedToAcquisitionModelValueNode> models)
        {
            CustomListDataContract<NoticeRelatedToAcquisitionDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<NoticeRelatedToAcquisitionDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NoticeRelatedToAcquisitionDataContract>();

                foreach (NoticeRelatedToAcquisitionModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }

            return dataContracts;
        }


        /// <summary>
        /// Copies the same six notice fields, with the same HasValue checks, into a create
        /// contract. It has no audit step and no VersionNumber.
        /// </summary>
        public static NoticeRelatedToAcquisitionCreateDataContract TransformToCreate(NoticeRelatedToAcquisitionModel model)
        {
            NoticeRelatedToAcquisitionCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new NoticeRelatedToAcquisitionCreateDataContract();

                if(model != null)
                {
                    dataContract.InternalUID = (System.Guid)model.InternalUID;
                }

                if(model.NoticeUniqueIdentifier != null && model.NoticeUniqueIdentifier.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionCreateDataContract).NoticeUniqueIdentifier = model.NoticeUniqueIdentifier.Value;
                }

                if(model.NoticeReference != null && model.NoticeReference.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionCreateDataContract).NoticeReference = model.NoticeReference.Value;
                }

                if(model.NoticePPI != null && model.NoticePPI.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionCreateDataContract).NoticePPI = model.NoticePPI.Value;
                }

                if(model.NoticeId != null && model.NoticeId.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionCreateDataContract).NoticeId = (System.Int64)model.NoticeId.Value;
                }

                if(model.NoticeCanceled != null && model.NoticeCanceled.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionCreateDataContract).NoticeCanceled = (System.Boolean)model.NoticeCanceled.Value;
                }

                if(model.Id != null && model.Id.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionCreateDataContract).Id = (System.Int64)model.Id.Value;
                }

            }

            return dataContract;
        }
        /// <summary>
        /// Applies the same null-or-childless rule as the plain list method, returning null instead
        /// of an empty list. Items keep the child order.
        /// </summary>
        public static CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NoticeRelatedToAcquisitionModelValueNode> models)
        {
            CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NoticeRelatedToAcquisitionCreateDataContract>();

                foreach (NoticeRelatedToAcquisitionModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dataContracts;
        }


        /// <summary>
        /// Copies the same fields as the create variant, with the same HasValue checks, into an
        /// update contract. It also carries VersionNumber, and it has no audit step.
        /// </summary>
        public static NoticeRelatedToAcquisitionUpdateDataContract TransformToUpdate(NoticeRelatedToAcquisitionModel model)
        {
            NoticeRelatedToAcquisitionUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new NoticeRelatedToAcquisitionUpdateDataContract();

                if(model != null)
                {
                    dataContract.InternalUID = (System.Guid)model.InternalUID;
                }

                if(model.NoticeUniqueIdentifier != null && model.NoticeUniqueIdentifier.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).NoticeUniqueIdentifier = model.NoticeUniqueIdentifier.Value;
                }

                if(model.NoticeReference != null && model.NoticeReference.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).NoticeReference = model.NoticeReference.Value;
                }

                if(model.NoticePPI != null && model.NoticePPI.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).NoticePPI = model.NoticePPI.Value;
                }

                if(model.NoticeId != null && model.NoticeId.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).NoticeId = (System.Int64)model.NoticeId.Value;
                }

                if(model.NoticeCanceled != null && model.NoticeCanceled.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).NoticeCanceled = (System.Boolean)model.NoticeCanceled.Value;
                }

                if(model.Id != null && model.Id.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).Id = (System.Int64)model.Id.Value;
                }

                // VersionNumber is cast to Int32 and set only when present. If the model has no
                // version, the update contract keeps its default value.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    (dataContract as NoticeRelatedToAcquisitionUpdateDataContract).VersionNumber = (System.Int32)model.VersionNumber.Value;
                }

            }

            return dataContract;
        }
        /// <summary>
        /// Converts each child's Value into an update contract in child order. A null or childless
        /// node returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NoticeRelatedToAcquisitionModelValueNode> models)
        {
            CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NoticeRelatedToAcquisitionUpdateDataContract>();

                foreach (NoticeRelatedToAcquisitionModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dataContracts;
        }
        #endregion NoticeRelatedToAcquisitionModel

	}
}
