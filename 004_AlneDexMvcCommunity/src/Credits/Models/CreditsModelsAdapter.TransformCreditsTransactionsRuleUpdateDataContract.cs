/*
 * Copies credits transaction rule data contracts, in both update and create forms, into MVC view
 * models, and merges lists of them into a tree node keyed by InternalUID. It also turns a credit
 * pack collection node back into a create/update/delete list contract. Each single-item Transform
 * writes every field's Value and then sets its OriginalValue to match. The list Transforms call
 * the single-item ones, refreshing a model already in the list or appending a node for a new one.
 * The last Transform hands the reverse credit pack mapping to a library helper.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter{
         
        /// <summary>
        /// Maps the update contract onto a model; a null dc returns the model argument as given,
        /// even if it is null, and a null model with a non-null dc gets a new instance.
        /// </summary>
        public static CreditsTransactionsRuleModel Transform(CreditsTransactionsRuleModel model, 
                            AlneDex.Services.Community.Contracts.Credits.CreditsTransactionsRuleUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new CreditsTransactionsRuleModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is taken from Value right after the assignment, so both hold the
                // contract's value; every field below follows the same two-step pattern.
                model.Id.OriginalValue = model.Id.Value;
                model.CreditType.Value = dc.CreditType;
                model.CreditType.OriginalValue = model.CreditType.Value;
                model.Credits.Value = dc.Credits;
                model.Credits.OriginalValue = model.Credits.Value;
                model.TransactionType.Value = dc.TransactionType;
                model.TransactionType.OriginalValue = model.TransactionType.Value;
                model.NoCharge.Value = dc.NoCharge;
                model.NoCharge.OriginalValue = model.NoCharge.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.EventId.Value = dc.EventId;
                model.EventId.OriginalValue = model.EventId.Value;
                // Only this update overload copies VersionNumber; the create overload leaves it
                // untouched.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }
			return model;
		}
        
         
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Credits.CreditsTransactionsRuleUpdateDataContract> dcs
            )
		{
			// A null or empty contract list returns the list argument as given, even if null, and
			// leaves HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModelValueNode>();
            
				// The paging flag is overwritten on each merge, even when the list already held
				// nodes.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
				// Existing child nodes must have distinct InternalUID values, or ToDictionary
				// throws ArgumentException before any contract is merged.
				var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                

                foreach (var dc in dcs.Items)
					{
						if (!modelDictionary.ContainsKey(dc.InternalUID))
						{
						    var model = Transform(null, dc);
						    list.AddChildNode(new CreditsTransactionsRuleModelValueNode(model));
						    // Registering the new model means a later contract with the same
						    // InternalUID in the same batch updates this model instead of adding a
						    // second node; for example, two contracts with UID X yield one node
						    // holding the second contract's values.
						    modelDictionary.Add(dc.InternalUID, model);
						}
						else
						{
						    // The model is overwritten in place, so its node keeps its position,
						    // and nodes with no matching contract in this batch are left as they
						    // are.
						    Transform(modelDictionary[dc.InternalUID], dc);
						}
					}
                
			}
            
			return list;
        }
        /// <summary>
        /// Same mapping as the update overload, but for the create contract, which carries no
        /// VersionNumber here.
        /// </summary>
        public static CreditsTransactionsRuleModel Transform(CreditsTransactionsRuleModel model, 
                            AlneDex.Services.Community.Contracts.Credits.CreditsTransactionsRuleCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new CreditsTransactionsRuleModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CreditType.Value = dc.CreditType;
                model.CreditType.OriginalValue = model.CreditType.Value;
                model.Credits.Value = dc.Credits;
                model.Credits.OriginalValue = model.Credits.Value;
                model.TransactionType.Value = dc.TransactionType;
                model.TransactionType.OriginalValue = model.TransactionType.Value;
                model.NoCharge.Value = dc.NoCharge;
                model.NoCharge.OriginalValue = model.NoCharge.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.EventId.Value = dc.EventId;
                model.EventId.OriginalValue = model.EventId.Value;
         

            }
			return model;
		}
        
         
        /// <summary>
        /// Same merge as the update list overload, keyed by InternalUID, using the create-contract
        /// Transform for each item.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Credits.CreditsTransactionsRuleCreateDataContract> dcs
            )
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModelValueNode>();
            
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
				var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                

                foreach (var dc in dcs.Items)
					{
						if (!modelDictionary.ContainsKey(dc.InternalUID))
						{
						    var model = Transform(null, dc);
						    list.AddChildNode(new CreditsTransactionsRuleModelValueNode(model));
						    modelDictionary.Add(dc.InternalUID, model);
						}
						else
						{
						    Transform(modelDictionary[dc.InternalUID], dc);
						}
					}
                
			}
            
			return list;
        }
         
        /// <summary>
        /// Returns null when the node is null, or when it has no value and no removed ids;
        /// otherwise the contract holds only the lists that received entries.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract TransformToCUDList(CreditPackModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract dc=null;

            if (model != null)
            {
                // When HasValue is false the children are skipped, but RemovedIds below are still
                // turned into deletions.
                if (model.HasValue)
                {
                    foreach (var child in model.Value)
                    {
                        // A child whose Id has a value above zero becomes an update; a missing,
                        // zero or negative Id becomes a create. For example, Id 7 goes to
                        // ExistingEntities and Id 0 to NewEntities.
                        if (child.Value.Id.HasValue && !(child.Value.Id.Value <= 0))
                        {
                            if (dc == null)  dc = new AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract();
                            // Each list and its Items collection are created only on first use, so
                            // a list with no entries stays null in the returned contract.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Credits.CreditPackUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Credits.CreditPackUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(child.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Credits.CreditPackCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Credits.CreditPackCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(child.Value));
                        }
                    }
                }
                // Every id in RemovedIds is copied to DeletedEntities as a long; an empty
                // RemovedIds adds no delete list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }
            return dc;
        }
         
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditPackModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditPackModelValueNode> list,
            AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract dc
            )
		{
			// Passes the contract, the existing list, a new empty node and the Transform method
			// group twice to ModelsAdapterHelper.TransformLists, and returns its result unchanged.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Credits.CreditPackCUDListDataContract, 
                AlneDex.Services.Community.Contracts.Credits.CreditPackCreateDataContract, 
                AlneDex.Services.Community.Contracts.Credits.CreditPackUpdateDataContract, 
                CreditPackModelValueNode, 
                CreditPackModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditPackModelValueNode>(), Transform, Transform);
        }
        
        
            }
}
