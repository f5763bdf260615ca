/*
 * Converts Tsaproxy service data contracts into MVC models and back. For incoming contracts, each
 * tracked model field gets its Value and OriginalValue set to the same thing. The list overloads
 * merge a batch of contracts into an existing node tree, matching entries by InternalUID and
 * calling the single-item overload for each one. For outgoing data, a TSARuleParameterModel
 * becomes a data contract: only fields that hold a value are copied, and audit data is filled
 * last. The list form of that conversion applies the single-item conversion to each child node.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {

        /// <summary>
        /// Returns the model unchanged (possibly null) when dc is null. Otherwise it fills the
        /// given model, or a new one when none is passed, and returns that same instance.
        /// </summary>
        public static ProcedureReplyTimestampBalanceObjectModel Transform(ProcedureReplyTimestampBalanceObjectModel model, AlneDex.Services.Community.Contracts.Tsaproxy.ProcedureReplyTimestampBalanceObjectUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ProcedureReplyTimestampBalanceObjectModel();
                }

                model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value makes the loaded value its own baseline,
				// so the field starts out matching the contract.
				model.Id.OriginalValue = model.Id.Value;

				model.NumberOfReplies.Value = dc.NumberOfReplies;
				model.NumberOfReplies.OriginalValue = model.NumberOfReplies.Value;

				model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
				model.OpportunityDossierUniqueIdentifier.OriginalValue = model.OpportunityDossierUniqueIdentifier.Value;

				// A null or empty collection on the contract leaves the model's existing
				// UniqueIdentifiers tree as it was instead of clearing it.
				if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0) 
				{
					model.UniqueIdentifiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					// OriginalValue and Value refer to the same node object here, so the children
					// added below show up under both.
					model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
					foreach (var n in dc.UniqueIdentifiers.Items)
					{
						model.UniqueIdentifiers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(n));
					}
				}

				if (dc.TSAEvents != null && dc.TSAEvents.Count > 0) 
				{
					model.TSAEvents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.TSAEvents.OriginalValue = model.TSAEvents.Value;
					foreach (var n in dc.TSAEvents.Items)
					{
						model.TSAEvents.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(n));
					}
				}

				// Only the update contract carries VersionNumber; the create overload below leaves
				// this field untouched.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree and returns it. If dcs is null or empty, list is returned
        /// as passed, so a null list stays null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ProcedureReplyTimestampBalanceObjectUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode>();
                }

                // The paging flag is copied from the contract list whenever at least one item
                // arrived.
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // The lookup is built from the children already in the tree. ToDictionary throws
                // if two existing children share an InternalUID.
                var m = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ProcedureReplyTimestampBalanceObjectModel model;
                foreach (var dc in dcs.Items)
                {
					// For example, if the tree holds A and the batch brings A then B, A is updated
					// in place and B is appended as a new node.
					if (!m.ContainsKey(dc.InternalUID)) 
					{
						model = Transform(null, dc);
						list.AddChildNode(new ProcedureReplyTimestampBalanceObjectModelValueNode(model));
						// Recording the new model means a later item in the same batch with the
						// same InternalUID updates it rather than adding a second node.
						m.Add(dc.InternalUID, model);
					} 
					else 
					{
						Transform(m[dc.InternalUID], dc);
					}
                }
            }

            return list;
        }





        /// <summary>
        /// Same mapping as the update overload, minus VersionNumber. A null dc returns model as
        /// passed.
        /// </summary>
        public static ProcedureReplyTimestampBalanceObjectModel Transform(ProcedureReplyTimestampBalanceObjectModel model, AlneDex.Services.Community.Contracts.Tsaproxy.ProcedureReplyTimestampBalanceObjectCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ProcedureReplyTimestampBalanceObjectModel();
                }

                model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.NumberOfReplies.Value = dc.NumberOfReplies;
				model.NumberOfReplies.OriginalValue = model.NumberOfReplies.Value;

				model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
				model.OpportunityDossierUniqueIdentifier.OriginalValue = model.OpportunityDossierUniqueIdentifier.Value;

				if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0) 
				{
					model.UniqueIdentifiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
					foreach (var n in dc.UniqueIdentifiers.Items)
					{
						model.UniqueIdentifiers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(n));
					}
				}

				if (dc.TSAEvents != null && dc.TSAEvents.Count > 0) 
				{
					model.TSAEvents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.TSAEvents.OriginalValue = model.TSAEvents.Value;
					foreach (var n in dc.TSAEvents.Items)
					{
						model.TSAEvents.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(n));
					}
				}
            }

            return model;
        }


        /// <summary>
        /// Same merge as the update list overload, but each item is routed to the create-contract
        /// Transform.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ProcedureReplyTimestampBalanceObjectCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;


                var m = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ProcedureReplyTimestampBalanceObjectModel model;
                foreach (var dc in dcs.Items)
                {
					if (!m.ContainsKey(dc.InternalUID)) 
					{
						model = Transform(null, dc);
						list.AddChildNode(new ProcedureReplyTimestampBalanceObjectModelValueNode(model));
						m.Add(dc.InternalUID, model);
					} 
					else 
					{
						Transform(m[dc.InternalUID], dc);
					}
                }
            }

            return list;
        }





        /// <summary>
        /// Returns null for a null model. Otherwise a new contract is built and populated field by
        /// field.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract Transform(TSARuleParameterModel model)
        {
            AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;                
                // Each field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract keeps its default for that field.
                if (model.EventUniqueId != null && model.EventUniqueId.HasValue) dc.EventUniqueId = model.EventUniqueId.Value;
                if (model.EventDescription != null && model.EventDescription.HasValue) dc.EventDescription = model.EventDescription.Value;
                if (model.TSAProviderName != null && model.TSAProviderName.HasValue) dc.TSAProviderName = model.TSAProviderName.Value;
                // The first Value reads the wrapper's content and the second reads the number held
                // inside it. This is only reached after the HasValue check above.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.TSARuleTSARuleParametersId != null && model.TSARuleTSARuleParametersId.HasValue) dc.TSARuleTSARuleParametersId = model.TSARuleTSARuleParametersId.Value.Value;

                // Audit data is filled after the field copy, so it sees the fully populated
                // contract.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSARuleParameterModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract>();
                foreach (var data in models.ChildNodes)
                {
                    // Each child's model goes through the single-item Transform, so a child
                    // holding a null model adds a null entry.
                    dcs.Items.Add(Transform(data.Value));
                }
            }

            return dcs;
        }

    }
}
