/*
 * Converts edited collections of certificate validation rules, recognized certificate issuers and
 * certificate info between view-model nodes and create/update/delete list contracts. Each
 * TransformToCUDList walks a collection node once. It sorts every row into a new or existing
 * bucket by its Id and copies the node's RemovedIds into a deleted bucket. The result and each
 * bucket are created only when something goes into them. Each Transform overload passes a returned
 * contract and the current node list to ModelsAdapterHelper.TransformLists, along with the
 * Transform overloads of this partial class that fit its delegate types.
 */
using Fenlalio.CommonLibrary.Interface;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Common;


namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        #region CertificateValidationRules Transform methods
        public static CertificateValidationRulesCUDListDataContract TransformToCUDList(CertificateValidationRulesModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry is collected, so a null model, or one with no rows
            // and no removed Ids, returns null rather than an empty contract, and callers must
            // handle that.
            CertificateValidationRulesCUDListDataContract result = null;
            if (model != null)
            {
                // When the node has no value the loop is skipped but RemovedIds is still read
                // below, so a list whose rows were all removed still yields a contract holding
                // only DeletedEntities.
                if (model.HasValue)
                {
                    foreach (CertificateValidationRulesModelValueNode mdl in model.Value)
                    {
                        // A missing, zero or negative Id sends the row to NewEntities, and any
                        // positive Id sends it to ExistingEntities. Ids null, 0 and 5 give two
                        // creates and one update. Each node's Value is read without a null check,
                        // so every node must carry a model.
                        if (!mdl.Value.Id.HasValue || mdl.Value.Id.Value <= 0)
                        {
                            if (result == null) result = new CertificateValidationRulesCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                // Built at most once per call and given an empty Items collection
                                // before the first Add, so later rows append to the same list.
                                result.NewEntities = new CustomListDataContract<CertificateValidationRulesCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateValidationRulesCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(mdl.Value));
                        }
                        else
                        {
                            if (result == null) result = new CertificateValidationRulesCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<CertificateValidationRulesUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateValidationRulesUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(mdl.Value));
                        }
                    }
                }
                // Deletions are taken by Id alone, with no check against the rows above, and
                // duplicate Ids are copied as they stand.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CertificateValidationRulesCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long removed in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removed);
                    }
                }
            }
            // Example: rows with Ids null and 5 plus RemovedIds [7] give one create, one update
            // and DeletedEntities [7].
            return result;
        }

        /// <summary>
        /// Maps a returned CUD contract back onto the node list, with a fresh empty NodeBase passed
        /// as the target.
        /// </summary>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CertificateValidationRulesCUDListDataContract dc)
        {
            // The two Transform method groups bind, by overload resolution, to whichever Transform
            // overloads of this class match the delegate types TransformLists expects for the
            // create and update contract types.
            return ModelsAdapterHelper.TransformLists<CertificateValidationRulesCUDListDataContract, CertificateValidationRulesCreateDataContract, CertificateValidationRulesUpdateDataContract, CertificateValidationRulesModelValueNode, CertificateValidationRulesModel>
            (dc, list, new NodeBase<CertificateValidationRulesModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region RecognizedCertificateIssuers Transform methods
        /// <summary>
        /// Same splitting as for validation rules, applied to recognized certificate issuers. It
        /// returns null when no row and no removed Id was collected.
        /// </summary>
        public static RecognizedCertificateIssuersCUDListDataContract TransformToCUDList(RecognizedCertificateIssuersModelValueNodeCollectionValueNode model)
        {
            RecognizedCertificateIssuersCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (RecognizedCertificateIssuersModelValueNode mdl in model.Value)
                    {
                        // Rows without a positive Id become creates and all others become updates,
                        // and each row's Value must be non-null.
                        if (!mdl.Value.Id.HasValue || mdl.Value.Id.Value <= 0)
                        {
                            if (result == null) result = new RecognizedCertificateIssuersCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<RecognizedCertificateIssuersCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(mdl.Value));
                        }
                        else
                        {
                            if (result == null) result = new RecognizedCertificateIssuersCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(mdl.Value));
                        }
                    }
                }
                // Runs whether or not the node had a value, appending every removed Id in order,
                // duplicates included.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new RecognizedCertificateIssuersCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long removed in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removed);
                    }
                }
            }
            // Null here means there is nothing to create, update or delete for issuers.
            return result;
        }

        /// <summary>
        /// Rebuilds the issuer node list from a returned contract through the shared helper, into a
        /// new empty NodeBase.
        /// </summary>
        public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list, RecognizedCertificateIssuersCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<RecognizedCertificateIssuersCUDListDataContract, RecognizedCertificateIssuersCreateDataContract, RecognizedCertificateIssuersUpdateDataContract, RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>
            (dc, list, new NodeBase<RecognizedCertificateIssuersModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region CertificateInfo Transform methods
        /// <summary>
        /// Same splitting again, for certificate info rows, with the same null result on empty
        /// input.
        /// </summary>
        public static CertificateInfoCUDListDataContract TransformToCUDList(CertificateInfoModelValueNodeCollectionValueNode model)
        {
            CertificateInfoCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CertificateInfoModelValueNode mdl in model.Value)
                    {
                        // A null, zero or negative Id marks a row to create, and a positive Id
                        // marks one to update.
                        if (!mdl.Value.Id.HasValue || mdl.Value.Id.Value <= 0)
                        {
                            if (result == null) result = new CertificateInfoCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<CertificateInfoCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateInfoCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(mdl.Value));
                        }
                        else
                        {
                            if (result == null) result = new CertificateInfoCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<CertificateInfoUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateInfoUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(mdl.Value));
                        }
                    }
                }
                // Collects deletions even when no rows were present, creating the result and its
                // DeletedEntities list only if needed.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CertificateInfoCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long removed in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removed);
                    }
                }
            }
            // Callers get null instead of an empty contract when no change was collected.
            return result;
        }

        /// <summary>
        /// Rebuilds the certificate info node list from a returned contract into a new empty
        /// NodeBase, using the matching Transform overloads as item converters.
        /// </summary>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CertificateInfoCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CertificateInfoCUDListDataContract, CertificateInfoCreateDataContract, CertificateInfoUpdateDataContract, CertificateInfoModelValueNode, CertificateInfoModel>
            (dc, list, new NodeBase<CertificateInfoModelValueNode>(), Transform, Transform);
        }
        #endregion

    }
}
