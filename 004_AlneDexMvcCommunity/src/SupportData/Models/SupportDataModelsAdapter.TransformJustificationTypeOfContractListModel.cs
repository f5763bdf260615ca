/*
 * Copies a JustificationTypeOfContractListModel into three kinds of service data contract: the
 * plain one, the update one and the create one. Each single-model method builds a new contract
 * only when the model is non-null, copies each wrapped field that holds a value, and hands the
 * nested JustificationTypeOfContracts collection to TransformToCUDList. The three overloads that
 * take a NodeBase walk that node's direct children and call the matching single-model method on
 * each child's Value. The variants differ in a few steps: only the plain Transform calls
 * ModelHelper.FillAuditData, and only TransformToUpdate copies VersionNumber.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region ToDataContract
        /// <summary>
        /// Transform
        /// </summary>
        public static JustificationTypeOfContractListDataContract Transform(JustificationTypeOfContractListModel model)
        {

            // Stays null when model is null, so a null model yields a null contract rather than an
            // empty one.
            JustificationTypeOfContractListDataContract dataContract = null;
            if (model != null)
            {

                dataContract = new JustificationTypeOfContractListDataContract();



                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }


                // The nested collection is converted only when present; a null collection leaves
                // the property as the new contract set it.
                if (model.JustificationTypeOfContracts != null)
                {
                    dataContract.JustificationTypeOfContracts = TransformToCUDList(model.JustificationTypeOfContracts);
                }
                // Each optional field is a wrapper: the null check covers a missing wrapper and
                // HasValue covers an empty one, and a field failing either test is skipped, so the
                // contract keeps its initial value. Id, AccessType, ActivationState and Type are
                // read through Value twice to reach the stored value.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // The contract gets its own new collection; a description holding two
                    // languages, for example, yields two entries, each with its Language and Value
                    // copied from one item of GetAllValues.
                    dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var _item in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
                       {
                           Language = _item.Language,
                           Value = _item.Value
                       });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    // OwnerPortalCode, OwnerCompanyCode, UniqueIdentifier and DefaultLanguage are
                    // read through Value only once, unlike Id and the other doubly unwrapped
                    // fields above.
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }



                // Audit data is filled only in this plain variant, after every other field has
                // been set; TransformToUpdate and TransformToCreate never call it.
                ModelHelper.FillAuditData(dataContract, model);
            }
            // Returns the filled contract, or null when model was null.
            return dataContract;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// adds one contract per direct child in ChildNodes order, so a node with three children
        /// gives Items holding three contracts. A child whose Value is null gives a null entry,
        /// because Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<JustificationTypeOfContractListDataContract> Transform(NodeBase<JustificationTypeOfContractListModelValueNode> models)
        {
            CustomListDataContract<JustificationTypeOfContractListDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JustificationTypeOfContractListDataContract>();
                result.Items = new CustomList<JustificationTypeOfContractListDataContract>();
                foreach (var _node in models.ChildNodes)
                {
                    // The child's Value is passed rather than the node, so this loop reads only
                    // one level of the tree.
                    result.Items.Add(Transform(_node.Value));
                }
            }

            return result;
        }
        #endregion

        #region ToUpdateDataContract
        /// <summary>
        /// TransformToUpdate
        /// </summary>
        public static JustificationTypeOfContractListUpdateDataContract TransformToUpdate(JustificationTypeOfContractListModel model)
        {

            // Mirrors Transform field for field, except that audit data is not filled and
            // VersionNumber is copied as well.
            JustificationTypeOfContractListUpdateDataContract dataContract = null;
            if (model != null)
            {

                dataContract = new JustificationTypeOfContractListUpdateDataContract();



                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }


                if (model.JustificationTypeOfContracts != null)
                {
                    // Uses the same TransformToCUDList call as Transform, so the nested collection
                    // is converted alike in all three variants.
                    dataContract.JustificationTypeOfContracts = TransformToCUDList(model.JustificationTypeOfContracts);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Description is rebuilt here in the same way as in Transform, into a fresh
                    // collection for this contract.
                    dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var _item in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
                       {
                           Language = _item.Language,
                           Value = _item.Value
                       });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // VersionNumber is copied only by this update variant; like Id it is read through
                // Value twice.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Same shape as the list overload of Transform: null for a null or childless node,
        /// otherwise one update contract per direct child, kept in child order.
        /// </summary>
        public static CustomListDataContract<JustificationTypeOfContractListUpdateDataContract> TransformToUpdate(NodeBase<JustificationTypeOfContractListModelValueNode> models)
        {
            CustomListDataContract<JustificationTypeOfContractListUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JustificationTypeOfContractListUpdateDataContract>();
                result.Items = new CustomList<JustificationTypeOfContractListUpdateDataContract>();
                foreach (var _node in models.ChildNodes)
                {
                    // A null child Value leads to a null entry here too, since TransformToUpdate
                    // returns null for it.
                    result.Items.Add(TransformToUpdate(_node.Value));
                }
            }

            return result;
        }
        #endregion

        #region ToCreateDataContract
        /// <summary>
        /// TransformToCreate
        /// </summary>
        public static JustificationTypeOfContractListCreateDataContract TransformToCreate(JustificationTypeOfContractListModel model)
        {

            // Copies the same fields as Transform but neither fills audit data nor copies
            // VersionNumber, so those contract members keep their initial values.
            JustificationTypeOfContractListCreateDataContract dataContract = null;
            if (model != null)
            {

                dataContract = new JustificationTypeOfContractListCreateDataContract();



                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }


                if (model.JustificationTypeOfContracts != null)
                {
                    // The nested collection goes through the same TransformToCUDList call as in
                    // the other two variants.
                    dataContract.JustificationTypeOfContracts = TransformToCUDList(model.JustificationTypeOfContracts);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Each language and value pair of the description is copied into a new
                    // collection, as in the other variants.
                    dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var _item in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
                       {
                           Language = _item.Language,
                           Value = _item.Value
                       });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Same shape as the other list overloads: null for a null or childless node, otherwise one
        /// create contract per direct child; a node with two children gives two items.
        /// </summary>
        public static CustomListDataContract<JustificationTypeOfContractListCreateDataContract> TransformToCreate(NodeBase<JustificationTypeOfContractListModelValueNode> models)
        {
            CustomListDataContract<JustificationTypeOfContractListCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JustificationTypeOfContractListCreateDataContract>();
                result.Items = new CustomList<JustificationTypeOfContractListCreateDataContract>();
                foreach (var _node in models.ChildNodes)
                {
                    // Each child's Value goes through TransformToCreate, so audit data and
                    // VersionNumber are absent from every item.
                    result.Items.Add(TransformToCreate(_node.Value));
                }
            }

            return result;
        }
        #endregion
    }
}
