/*
 * Converts between tendering service data contracts and MVC view models for three record kinds:
 * contract execution plan item lines, contract notice document query results and contract notice
 * date query results. Each Transform(model, dc) writes a field into a model property's Value and
 * then copies that into OriginalValue. The list overloads merge a CustomListDataContract into a
 * NodeBase tree keyed by InternalUID: existing nodes are updated in place and new ones are
 * appended. Transform(model) goes the other way, filling a new data contract only from model
 * properties that are non-null and report HasValue, and its list overload applies that to every
 * child node in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using Models = AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{

		/// <summary>
		/// Transforms the <see cref="AlneDex.Services.Community.Contracts.Tendering.ContractExecutionPlanItemLineUpdateDataContract"/> to <see cref="AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanItemLineModel"/>.
		/// </summary>
		/// <param name="model">the model instance</param>
		/// <param name="dc">the TransferObject instance</param>
		/// <returns>the model instance</returns>
		public static AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanItemLineModel Transform(ContractExecutionPlanItemLineModel model, AlneDex.Services.Community.Contracts.Tendering.ContractExecutionPlanItemLineUpdateDataContract dc)
		{
			// A null dc returns the given model untouched, which may itself be null; no field is
			// written.
			if (dc != null)
			{
				// The assignments below dereference every property wrapper, such as Id, so a newly
				// created model must expose them as non-null objects.
				if (model == null)
				{
					model = new ContractExecutionPlanItemLineModel();
				}
				model.InternalUID = dc.InternalUID;
				// Setting OriginalValue right after Value means the two agree straight after
				// loading; only a later edit to Value makes them differ.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.BusinessItemLineId.Value = dc.BusinessItemLineId;
				model.BusinessItemLineId.OriginalValue = model.BusinessItemLineId.Value;
				model.BusinessItemLineIdentifier.Value = dc.BusinessItemLineIdentifier;
				model.BusinessItemLineIdentifier.OriginalValue = model.BusinessItemLineIdentifier.Value;
				// Nullable fields are copied only when dc carries a value, so a null in dc leaves
				// the model's existing Value and OriginalValue as they were. For example, a model
				// already holding quantity 5 still holds 5 after merging a dc whose quantity is
				// null.
				if (dc.BusinessItemLineItemCode != null)
				{
					model.BusinessItemLineItemCode.Value = dc.BusinessItemLineItemCode;
					model.BusinessItemLineItemCode.OriginalValue = model.BusinessItemLineItemCode.Value;					
				}
				if (dc.BusinessItemLineDescription != null)
				{
					model.BusinessItemLineDescription.Value = dc.BusinessItemLineDescription;
					model.BusinessItemLineDescription.OriginalValue = model.BusinessItemLineDescription.Value;					
				}
				if (dc.BusinessItemLineUnit != null)
				{
					model.BusinessItemLineUnit.Value = dc.BusinessItemLineUnit;
					model.BusinessItemLineUnit.OriginalValue = model.BusinessItemLineUnit.Value;					
				}
				if (dc.BusinessItemLineQuantity != null)
				{
					model.BusinessItemLineQuantity.Value = dc.BusinessItemLineQuantity;
					model.BusinessItemLineQuantity.OriginalValue = model.BusinessItemLineQuantity.Value;					
				}
				if (dc.ReceivedQuanity != null)
				{
					model.ReceivedQuanity.Value = dc.ReceivedQuanity;
					model.ReceivedQuanity.OriginalValue = model.ReceivedQuanity.Value;					
				}
				if (dc.QuantityToReceive != null)
				{
					model.QuantityToReceive.Value = dc.QuantityToReceive;
					model.QuantityToReceive.OriginalValue = model.QuantityToReceive.Value;					
				}
				if (dc.ContractExecutionPlanItemLinesId != null)
				{
					model.ContractExecutionPlanItemLinesId.Value = dc.ContractExecutionPlanItemLinesId;
					model.ContractExecutionPlanItemLinesId.OriginalValue = model.ContractExecutionPlanItemLinesId.Value;					
				}
				// VersionNumber is copied unconditionally, like Id and the item line id and
				// identifier above.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms the <paramref name="dcs"/> to <see cref="AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanItemLineModelValueNode[]"/>.
		/// </summary>
		/// <param name="dcs">the TransferObject instances</param>
		/// <returns>the model instances</returns>
		public static NodeBase<ContractExecutionPlanItemLineModelValueNode> Transform(NodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanItemLineModelValueNode> list, CustomListDataContract<ContractExecutionPlanItemLineUpdateDataContract> dcs)
		{
			// A null or empty dcs returns list exactly as passed, possibly null, and leaves its
			// HasMoreChildNodes flag unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ContractExecutionPlanItemLineModelValueNode>();
				}
				// The paging flag from the service is carried onto the tree so the view can tell
				// that more entities exist beyond this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the nodes already in the tree by InternalUID; ToDictionary throws if two
				// existing nodes share the same InternalUID.
				var _list = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ContractExecutionPlanItemLineUpdateDataContract dc in dcs.Items)
				{
					// Each new InternalUID is added to the index as well as to the tree, so a
					// second dc with the same InternalUID later in this batch updates that node
					// instead of appending a duplicate.
					if (!_list.ContainsKey(dc.InternalUID))
					{
						ContractExecutionPlanItemLineModel newItem = Transform(null, dc);
						list.AddChildNode(new ContractExecutionPlanItemLineModelValueNode(newItem));
						_list.Add(dc.InternalUID, newItem);
					}
					else
					{
						// A known InternalUID is merged into the existing model in place, so the
						// node keeps its position in the tree and the null-skipping rules above
						// apply.
						Transform(_list[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms the <see cref="AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDocumentsByPPIQueryResultSetModel"/> to <see cref="AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDocumentsByPPIQueryResultSetDataContract"/>.
		/// </summary>
		/// <param name="model">the model instance</param>
		/// <returns>the TransferObject instance</returns>
		public static GetContractNoticeDocumentsByPPIQueryResultSetDataContract Transform(GetContractNoticeDocumentsByPPIQueryResultSetModel model)
		{
			// Stays null when model is null, so callers receive null rather than an empty
			// contract.
			GetContractNoticeDocumentsByPPIQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetContractNoticeDocumentsByPPIQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// A property is copied only when its wrapper exists and reports HasValue;
				// otherwise the contract field keeps whatever default the new contract has.
				if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
				{
					dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
				}
				if (model.FileId != null && model.FileId.HasValue)
				{
					dc.FileId = model.FileId.Value;
				}
				if (model.KeyLocation != null && model.KeyLocation.HasValue)
				{
					dc.KeyLocation = model.KeyLocation.Value;
				}
				if (model.DocumentName != null && model.DocumentName.HasValue)
				{
					dc.DocumentName = model.DocumentName.Value;
				}
				if (model.DocumentState != null && model.DocumentState.HasValue)
				{
					// The model's DocumentState value has its own Value member, and that inner
					// value is what the contract receives.
					dc.DocumentState = model.DocumentState.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms the <paramref name="models"/> to <see cref="AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDocumentsByPPIQueryResultSetDataContract"/> list.
		/// </summary>
		/// <param name="models">the model instances</param>
		/// <returns>the TransferObject instances</returns>
		public static CustomListDataContract<GetContractNoticeDocumentsByPPIQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetContractNoticeDocumentsByPPIQueryResultSetDataContract> dcs = null;
			// Null input or a tree without child nodes yields null, not an empty list, so callers
			// must check for null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetContractNoticeDocumentsByPPIQueryResultSetDataContract>();
				// Items is assigned explicitly before adding, so the loop does not depend on how
				// the contract initialises its collection.
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDocumentsByPPIQueryResultSetDataContract>();
				foreach (GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode item in models.ChildNodes)
				{
					// Contracts are added in child-node order; a node whose Value is null adds a
					// null entry, because the single-item overload returns null for null input.
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Transforms the <see cref="AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDocumentsByPPIQueryResultSetDataContract"/> to <see cref="AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDocumentsByPPIQueryResultSetModel"/>.
		/// </summary>
		/// <param name="model">the model instance</param>
		/// <param name="dc">the TransferObject instance</param>
		/// <returns>the model instance</returns>
		public static AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDocumentsByPPIQueryResultSetModel Transform(GetContractNoticeDocumentsByPPIQueryResultSetModel model, AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDocumentsByPPIQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetContractNoticeDocumentsByPPIQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				// Unlike the execution plan item line overload, only FileId is guarded by a null
				// check; RequestUniqueIdentifier, KeyLocation, DocumentName and DocumentState are
				// always overwritten, so a null in dc replaces a previously loaded value.
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				if (dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;					
				}
				model.KeyLocation.Value = dc.KeyLocation;
				model.KeyLocation.OriginalValue = model.KeyLocation.Value;
				model.DocumentName.Value = dc.DocumentName;
				model.DocumentName.OriginalValue = model.DocumentName.Value;
				// DocumentState from the contract is assigned straight to Value, the inverse of
				// the Value.Value unwrapping done when building a contract.
				model.DocumentState.Value = dc.DocumentState;
				model.DocumentState.OriginalValue = model.DocumentState.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms the <paramref name="dcs"/> to <see cref="AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode[]"/>.
		/// </summary>
		/// <param name="dcs">the TransferObject instances</param>
		/// <returns>the model instances</returns>
		public static NodeBase<GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode> Transform(NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeDocumentsByPPIQueryResultSetDataContract> dcs)
		{
			// Same merge as the item line list: null or empty input returns list unchanged, and
			// the InternalUID index makes repeated identifiers update one node.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var _list = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetContractNoticeDocumentsByPPIQueryResultSetDataContract dc in dcs.Items)
				{
					if (!_list.ContainsKey(dc.InternalUID))
					{
						// The Models alias names this same class, so this calls the single-item
						// overload above with a null model to create a fresh one.
						GetContractNoticeDocumentsByPPIQueryResultSetModel newItem = Models.TenderingModelsAdapter.Transform(null, dc);
						list.AddChildNode(new GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode(newItem));
						_list.Add(dc.InternalUID, newItem);
					}
					else
					{
						Models.TenderingModelsAdapter.Transform(_list[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms the <see cref="AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel"/> to <see cref="AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract"/>.
		/// </summary>
		/// <param name="model">the model instance</param>
		/// <returns>the TransferObject instance</returns>
		public static GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract Transform(GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModel model)
		{
			// Returns null for a null model, matching the other model-to-contract overloads.
			GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// The date is copied only when the wrapper exists and holds a value; otherwise the
				// contract keeps its default date.
				if (model.SelectedDateTimeOnContractNotice != null && model.SelectedDateTimeOnContractNotice.HasValue)
				{
					dc.SelectedDateTimeOnContractNotice = model.SelectedDateTimeOnContractNotice.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms the <paramref name="models"/> to <see cref="AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract"/> list.
		/// </summary>
		/// <param name="models">the model instances</param>
		/// <returns>the TransferObject instances</returns>
		public static CustomListDataContract<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract> dcs = null;
			// As with the document results, null or childless input gives null rather than an
			// empty contract list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetDataContract>();
				foreach (GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValueNode item in models.ChildNodes)
				{
					// Each child's model is converted independently and appended in node order; no
					// deduplication by InternalUID happens in this direction.
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}
	}
}
