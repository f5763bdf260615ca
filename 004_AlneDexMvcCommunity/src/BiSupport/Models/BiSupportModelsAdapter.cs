/*
 * Converts the BiSupport area's view models to service data contracts and back, for several record
 * kinds, each with the same group of static overloads. In the model-to-contract direction a field
 * is copied only when its wrapper exists and holds a value, and node trees are flattened into
 * CustomListDataContract lists. In the contract-to-model direction every field is written, and
 * OriginalValue is set equal to Value, so freshly loaded models carry no pending change. List
 * contracts are merged into node trees by InternalUID. No state is kept between calls, so the
 * overloads can be called in any order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.BiSupport;
using AlneDex.Services.Community.Contracts.BiSupport.Generated;
namespace AlneDex.Mvc.Community.BiSupport.Models
{
	public static partial class BiSupportModelsAdapter
	{
		// Adapter class used to transform CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel to CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract and vice versa
		public static CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract Transform(CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel model)
		{
			// The result stays null for a null model, so callers receive null rather than an empty
			// contract.
			CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract();
				dataContract.InternalUID = model.InternalUID;
				// A field is copied only when its wrapper exists and reports HasValue. Otherwise
				// the contract property keeps its constructor default, so on the contract side an
				// unset model field looks the same as one set to that default.
				if (model.CompanyUsualSupplier != null && model.CompanyUsualSupplier.HasValue)
				{
					dataContract.CompanyUsualSupplier = model.CompanyUsualSupplier.Value;
				}
			}
			// This type carries only InternalUID and one field, and it fills no audit data.
			return dataContract;
		}
		/// <summary>
		/// Flattens a tree root into a contract list with one item per child node, in ChildNodes
		/// order, by calling the single-model overload on each node's Value.
		/// </summary>
		public static CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract> Transform(NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract> dataContracts = null;
			// A null root or a root with no children yields null, not an empty list, so callers
			// must check for null before reading Items.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract>();
				dataContracts.Items = new CustomList<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract>();
				foreach (CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					// A node whose Value is null adds a null item, because the single-model
					// overload returns null for a null model.
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Loads a contract into a model and returns it. It reuses the passed model when there is
		/// one and creates a model only when none is given. With a null contract the model argument
		/// comes back unchanged, even if it is null.
		/// </summary>
		public static CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel Transform(CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel model, CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				// The field wrapper is dereferenced without a check, so the model's wrapper
				// properties must already be non-null. Unlike the model-to-contract direction, the
				// value is written even when it is only the contract's default.
				model.CompanyUsualSupplier.Value = dc.CompanyUsualSupplier;
				// Setting OriginalValue to the value just loaded makes the field compare equal to
				// its original, so a freshly loaded model shows no change for it.
				model.CompanyUsualSupplier.OriginalValue = model.CompanyUsualSupplier.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges one page of contracts into a node tree and matches entries by InternalUID.
		/// Existing nodes that are missing from the page are kept, never removed, and new entries
		/// are appended after them.
		/// </summary>
		public static NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list does nothing: the tree comes back as passed, possibly
			// null, and HasMoreChildNodes keeps its previous value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode>();
				}
				// The tree takes the service's paging flag, so it reflects whether more entries
				// exist beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the nodes already in the tree. ToDictionary throws if
				// two existing nodes share an InternalUID, so the tree must hold unique keys
				// before the call.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract dc in dcs.Items)
				{
					// Example: the tree holds A and B, and the page holds B, C, C. B is updated in
					// place, the first C adds a node, and the second C finds that new entry and
					// updates it, so the tree ends as A, B, C.
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode(model));
						// Recording the new model here lets a repeated InternalUID later in the
						// same page update this node instead of adding a second one.
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the stored model object is changed
						// in place, so the node holding it already sees the new values.
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform CompanyUsualClientsListModel to CompanyUsualClientsListDataContract and vice versa
		public static CompanyUsualClientsListDataContract Transform(CompanyUsualClientsListModel model)
		{
			CompanyUsualClientsListDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyUsualClientsListDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanySupplier != null && model.CompanySupplier.HasValue)
				{
					dataContract.CompanySupplier = model.CompanySupplier.Value;
				}
				if (model.CompanyUsualClient != null && model.CompanyUsualClient.HasValue)
				{
					dataContract.CompanyUsualClient = model.CompanyUsualClient.Value;
				}
				// The Id wrapper's Value is itself a nullable value, so it is unwrapped once more
				// to fit the contract's Id; the guard tests only the wrapper's HasValue.
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// The helper copies audit data from the model onto the contract. The create and
				// update variants below do not make this call.
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}
		/// <summary>
		/// Flattens the clients-list tree the same way: null for a null or childless root,
		/// otherwise one contract per child node, in order.
		/// </summary>
		public static CustomListDataContract<CompanyUsualClientsListDataContract> Transform(NodeBase<CompanyUsualClientsListModelValueNode> models)
		{
			CustomListDataContract<CompanyUsualClientsListDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyUsualClientsListDataContract>();
				dataContracts.Items = new CustomList<CompanyUsualClientsListDataContract>();
				foreach (CompanyUsualClientsListModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Builds the contract used to create a record. It copies InternalUID and the same three
		/// guarded fields as the plain transform, including Id when it is set, but fills no audit
		/// data.
		/// </summary>
		public static CompanyUsualClientsListCreateDataContract TransformToCreate(CompanyUsualClientsListModel model)
		{
			CompanyUsualClientsListCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyUsualClientsListCreateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanySupplier != null && model.CompanySupplier.HasValue)
				{
					dataContract.CompanySupplier = model.CompanySupplier.Value;
				}
				if (model.CompanyUsualClient != null && model.CompanyUsualClient.HasValue)
				{
					dataContract.CompanyUsualClient = model.CompanyUsualClient.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds a list of create contracts from the child nodes. A null or childless root gives
		/// null, and a node with a null Value gives a null item.
		/// </summary>
		public static CustomListDataContract<CompanyUsualClientsListCreateDataContract> TransformToCreate(NodeBase<CompanyUsualClientsListModelValueNode> models)
		{
			CustomListDataContract<CompanyUsualClientsListCreateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyUsualClientsListCreateDataContract>();
				dataContracts.Items = new CustomList<CompanyUsualClientsListCreateDataContract>();
				foreach (CompanyUsualClientsListModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Builds the update contract. It holds the same fields as the create contract plus
		/// VersionNumber, and like the create contract it fills no audit data.
		/// </summary>
		public static CompanyUsualClientsListUpdateDataContract TransformToUpdate(CompanyUsualClientsListModel model)
		{
			CompanyUsualClientsListUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyUsualClientsListUpdateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanySupplier != null && model.CompanySupplier.HasValue)
				{
					dataContract.CompanySupplier = model.CompanySupplier.Value;
				}
				if (model.CompanyUsualClient != null && model.CompanyUsualClient.HasValue)
				{
					dataContract.CompanyUsualClient = model.CompanyUsualClient.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// VersionNumber is unwrapped twice like Id. When it is unset the contract keeps
				// its default, which the receiving side may treat as a real version.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dataContract.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds a list of update contracts, one per child node, with the same null result for a
		/// null or childless root.
		/// </summary>
		public static CustomListDataContract<CompanyUsualClientsListUpdateDataContract> TransformToUpdate(NodeBase<CompanyUsualClientsListModelValueNode> models)
		{
			CustomListDataContract<CompanyUsualClientsListUpdateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyUsualClientsListUpdateDataContract>();
				dataContracts.Items = new CustomList<CompanyUsualClientsListUpdateDataContract>();
				foreach (CompanyUsualClientsListModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Loads InternalUID, Id, both company fields and the audit data into the model, and aligns
		/// each field's OriginalValue with the loaded value.
		/// </summary>
		public static CompanyUsualClientsListModel Transform(CompanyUsualClientsListModel model, CompanyUsualClientsListDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyUsualClientsListModel();
				}
				model.InternalUID = dc.InternalUID;
				// The contract's Id goes straight into the wrapper's nullable Value. This is the
				// reverse of the double unwrap used in the model-to-contract direction.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanySupplier.Value = dc.CompanySupplier;
				model.CompanySupplier.OriginalValue = model.CompanySupplier.Value;
				model.CompanyUsualClient.Value = dc.CompanyUsualClient;
				model.CompanyUsualClient.OriginalValue = model.CompanyUsualClient.Value;
				// The helper brings the contract's audit fields into the model, the counterpart of
				// FillAuditData above.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Merges a clients-list page into the tree by InternalUID: matching models are updated in
		/// place, new ones are appended, and untouched nodes stay.
		/// </summary>
		public static NodeBase<CompanyUsualClientsListModelValueNode> Transform(NodeBase<CompanyUsualClientsListModelValueNode> list, CustomListDataContract<CompanyUsualClientsListDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyUsualClientsListModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The keys come from existing nodes, so duplicate InternalUIDs already in the tree
				// make this line throw before any merge happens.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (CompanyUsualClientsListDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						CompanyUsualClientsListModel model = Transform(null, dc);
						list.AddChildNode(new CompanyUsualClientsListModelValueNode(model));
						// Adding the key right away makes a later contract with the same
						// InternalUID in this page update this model rather than append a
						// duplicate node.
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The lookup holds the same model instance the node wraps, so updating it
						// here changes the tree without replacing the node.
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel to GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract and vice versa
		public static GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract Transform(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel model)
		{
			// The query parameter contract carries BuyerCompanyCode and Buyer only, with no Id and
			// no audit data in either direction.
			GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract();
				dataContract.InternalUID = model.InternalUID;
				// An unset BuyerCompanyCode leaves the contract property at its default, so the
				// receiving side cannot tell it apart from a value set to that default.
				if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
				{
					dataContract.BuyerCompanyCode = model.BuyerCompanyCode.Value;
				}
				if (model.Buyer != null && model.Buyer.HasValue)
				{
					dataContract.Buyer = model.Buyer.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Turns a tree of parameter models into a contract list. The result is null for a null or
		/// childless root, and items follow the child order.
		/// </summary>
		public static CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract> Transform(NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract>();
				dataContracts.Items = new CustomList<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract>();
				foreach (GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Both parameter fields are written unconditionally, and each OriginalValue is matched to
		/// the loaded value so the model starts unchanged.
		/// </summary>
		public static GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel Transform(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel model, GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
				model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
				model.Buyer.Value = dc.Buyer;
				model.Buyer.OriginalValue = model.Buyer.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges parameter contracts into the tree by InternalUID, under the same rules as the
		/// other merge overloads: a null or empty page returns the tree untouched.
		/// </summary>
		public static NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode> Transform(NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes must have distinct InternalUIDs, or ToDictionary throws here.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode(model));
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// A contract whose InternalUID is already present overwrites both fields
						// of that model and resets their OriginalValue.
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform CompanyUsualSuppliersListModel to CompanyUsualSuppliersListDataContract and vice versa
		public static CompanyUsualSuppliersListDataContract Transform(CompanyUsualSuppliersListModel model)
		{
			// As with the clients list, Id and the two company fields are copied only when set,
			// and audit data follows.
			CompanyUsualSuppliersListDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyUsualSuppliersListDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanySupplier != null && model.CompanySupplier.HasValue)
				{
					dataContract.CompanySupplier = model.CompanySupplier.Value;
				}
				if (model.CompanyUsualSupplier != null && model.CompanyUsualSupplier.HasValue)
				{
					dataContract.CompanyUsualSupplier = model.CompanyUsualSupplier.Value;
				}
				// The model's Id Value is unwrapped a second time, so the contract receives the
				// inner value itself, not a nullable one.
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// Audit data is copied last, after the guarded field copies, onto the same
				// contract instance.
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}
		/// <summary>
		/// Flattens the usual-suppliers tree. A null or childless root gives null, and each child
		/// gives one contract, or null when its Value is null.
		/// </summary>
		public static CustomListDataContract<CompanyUsualSuppliersListDataContract> Transform(NodeBase<CompanyUsualSuppliersListModelValueNode> models)
		{
			CustomListDataContract<CompanyUsualSuppliersListDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyUsualSuppliersListDataContract>();
				dataContracts.Items = new CustomList<CompanyUsualSuppliersListDataContract>();
				foreach (CompanyUsualSuppliersListModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Writes Id, CompanySupplier and CompanyUsualSupplier without guards, then fills the audit
		/// data from the contract. The wrappers on a newly created model must therefore exist.
		/// </summary>
		public static CompanyUsualSuppliersListModel Transform(CompanyUsualSuppliersListModel model, CompanyUsualSuppliersListDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyUsualSuppliersListModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanySupplier.Value = dc.CompanySupplier;
				model.CompanySupplier.OriginalValue = model.CompanySupplier.Value;
				model.CompanyUsualSupplier.Value = dc.CompanyUsualSupplier;
				// After this line every loaded field has Value equal to OriginalValue, so only
				// edits made later show up as differences.
				model.CompanyUsualSupplier.OriginalValue = model.CompanyUsualSupplier.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Merges supplier contracts into the tree. Later duplicates in the page update the model
		/// created by the first one, and nodes not in the page remain.
		/// </summary>
		public static NodeBase<CompanyUsualSuppliersListModelValueNode> Transform(NodeBase<CompanyUsualSuppliersListModelValueNode> list, CustomListDataContract<CompanyUsualSuppliersListDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyUsualSuppliersListModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keys come only from nodes already in the tree, and entries added during the loop
				// are inserted into this lookup as they are created.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (CompanyUsualSuppliersListDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						CompanyUsualSuppliersListModel model = Transform(null, dc);
						list.AddChildNode(new CompanyUsualSuppliersListModelValueNode(model));
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel to CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract and vice versa
		public static CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract Transform(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model)
		{
			// Copies InternalUID and the two guarded parameter fields; this type fills no audit
			// data.
			CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
				{
					dataContract.BuyerCompanyCode = model.BuyerCompanyCode.Value;
				}
				if (model.Buyer != null && model.Buyer.HasValue)
				{
					dataContract.Buyer = model.Buyer.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Produces one parameter contract per child node in order, or null when the root is null
		/// or has no children.
		/// </summary>
		public static CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract> Transform(NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract>();
				dataContracts.Items = new CustomList<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract>();
				foreach (CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Reuses the given model or creates one, then writes both fields and resets their
		/// OriginalValue. A null contract returns the model argument as passed.
		/// </summary>
		public static CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel Transform(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model, CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
				model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
				model.Buyer.Value = dc.Buyer;
				model.Buyer.OriginalValue = model.Buyer.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges the page by InternalUID. HasMoreChildNodes is set only when the page is
		/// non-empty.
		/// </summary>
		public static NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode> Transform(NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// A repeated InternalUID among the tree's existing nodes makes ToDictionary throw
				// before any contract is processed.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode(model));
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// Updates the matched model in place; the discarded return value is the
						// same object.
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform BuyerObjectiveModel to BuyerObjectiveDataContract and vice versa
		public static BuyerObjectiveDataContract Transform(BuyerObjectiveModel model)
		{
			// Copies CompanyCode, Year and YearlyBaseTargetForBuyerArea when each is set, then the
			// audit data.
			BuyerObjectiveDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new BuyerObjectiveDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.YearlyBaseTargetForBuyerArea != null && model.YearlyBaseTargetForBuyerArea.HasValue)
				{
					dataContract.YearlyBaseTargetForBuyerArea = model.YearlyBaseTargetForBuyerArea.Value;
				}
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}
		/// <summary>
		/// Returns null for a null or childless root. Otherwise it returns one contract per child
		/// node in ChildNodes order, built by the single-model overload.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveDataContract> Transform(NodeBase<BuyerObjectiveModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<BuyerObjectiveDataContract>();
				dataContracts.Items = new CustomList<BuyerObjectiveDataContract>();
				foreach (BuyerObjectiveModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// The create contract takes the same three guarded fields and InternalUID, without audit
		/// data.
		/// </summary>
		public static BuyerObjectiveCreateDataContract TransformToCreate(BuyerObjectiveModel model)
		{
			BuyerObjectiveCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new BuyerObjectiveCreateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.YearlyBaseTargetForBuyerArea != null && model.YearlyBaseTargetForBuyerArea.HasValue)
				{
					dataContract.YearlyBaseTargetForBuyerArea = model.YearlyBaseTargetForBuyerArea.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds create contracts for every child node, and gives null when there are none.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveCreateDataContract> TransformToCreate(NodeBase<BuyerObjectiveModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveCreateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<BuyerObjectiveCreateDataContract>();
				dataContracts.Items = new CustomList<BuyerObjectiveCreateDataContract>();
				foreach (BuyerObjectiveModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// The update contract copies the same three guarded fields as the create contract. It
		/// takes no VersionNumber, unlike the clients-list update, and no audit data.
		/// </summary>
		public static BuyerObjectiveUpdateDataContract TransformToUpdate(BuyerObjectiveModel model)
		{
			BuyerObjectiveUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new BuyerObjectiveUpdateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.YearlyBaseTargetForBuyerArea != null && model.YearlyBaseTargetForBuyerArea.HasValue)
				{
					dataContract.YearlyBaseTargetForBuyerArea = model.YearlyBaseTargetForBuyerArea.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds update contracts for every child node, and gives null when the root is null or
		/// childless.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveUpdateDataContract> TransformToUpdate(NodeBase<BuyerObjectiveModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveUpdateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<BuyerObjectiveUpdateDataContract>();
				dataContracts.Items = new CustomList<BuyerObjectiveUpdateDataContract>();
				foreach (BuyerObjectiveModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Writes the three objective fields unconditionally, aligns each OriginalValue, then fills
		/// the audit data from the contract.
		/// </summary>
		public static BuyerObjectiveModel Transform(BuyerObjectiveModel model, BuyerObjectiveDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new BuyerObjectiveModel();
				}
				model.InternalUID = dc.InternalUID;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.Year.Value = dc.Year;
				model.Year.OriginalValue = model.Year.Value;
				model.YearlyBaseTargetForBuyerArea.Value = dc.YearlyBaseTargetForBuyerArea;
				model.YearlyBaseTargetForBuyerArea.OriginalValue = model.YearlyBaseTargetForBuyerArea.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Merges objective contracts by InternalUID. Existing matches are updated, new ones are
		/// appended in page order, and nodes not in the page are kept.
		/// </summary>
		public static NodeBase<BuyerObjectiveModelValueNode> Transform(NodeBase<BuyerObjectiveModelValueNode> list, CustomListDataContract<BuyerObjectiveDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BuyerObjectiveModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Duplicate InternalUIDs already in the tree make ToDictionary throw here.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (BuyerObjectiveDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						BuyerObjectiveModel model = Transform(null, dc);
						list.AddChildNode(new BuyerObjectiveModelValueNode(model));
						// Recording the new model lets a second contract with the same InternalUID
						// in this page update it instead of adding another node.
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform ResourceDefinitionModel to ResourceDefinitionDataContract and vice versa
		public static ResourceDefinitionDataContract Transform(ResourceDefinitionModel model)
		{
			// Copies Year, ResourceType, Month and NumberOfResources, each only when set, then the
			// audit data.
			ResourceDefinitionDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new ResourceDefinitionDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.ResourceType != null && model.ResourceType.HasValue)
				{
					dataContract.ResourceType = model.ResourceType.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dataContract.Month = model.Month.Value;
				}
				// An unset NumberOfResources leaves the contract at its default, which may read as
				// a real count on the receiving side.
				if (model.NumberOfResources != null && model.NumberOfResources.HasValue)
				{
					dataContract.NumberOfResources = model.NumberOfResources.Value;
				}
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}
		/// <summary>
		/// Gives one contract per child node in order, or null for a null or childless root.
		/// </summary>
		public static CustomListDataContract<ResourceDefinitionDataContract> Transform(NodeBase<ResourceDefinitionModelValueNode> models)
		{
			CustomListDataContract<ResourceDefinitionDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<ResourceDefinitionDataContract>();
				dataContracts.Items = new CustomList<ResourceDefinitionDataContract>();
				foreach (ResourceDefinitionModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// The create contract takes the four guarded fields and InternalUID, without audit data.
		/// </summary>
		public static ResourceDefinitionCreateDataContract TransformToCreate(ResourceDefinitionModel model)
		{
			ResourceDefinitionCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new ResourceDefinitionCreateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.ResourceType != null && model.ResourceType.HasValue)
				{
					dataContract.ResourceType = model.ResourceType.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dataContract.Month = model.Month.Value;
				}
				if (model.NumberOfResources != null && model.NumberOfResources.HasValue)
				{
					dataContract.NumberOfResources = model.NumberOfResources.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds create contracts for every child node, and returns null when there are none.
		/// </summary>
		public static CustomListDataContract<ResourceDefinitionCreateDataContract> TransformToCreate(NodeBase<ResourceDefinitionModelValueNode> models)
		{
			CustomListDataContract<ResourceDefinitionCreateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<ResourceDefinitionCreateDataContract>();
				dataContracts.Items = new CustomList<ResourceDefinitionCreateDataContract>();
				foreach (ResourceDefinitionModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// The update contract copies the same four guarded fields as the create contract, with no
		/// version number and no audit data.
		/// </summary>
		public static ResourceDefinitionUpdateDataContract TransformToUpdate(ResourceDefinitionModel model)
		{
			ResourceDefinitionUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new ResourceDefinitionUpdateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.ResourceType != null && model.ResourceType.HasValue)
				{
					dataContract.ResourceType = model.ResourceType.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dataContract.Month = model.Month.Value;
				}
				if (model.NumberOfResources != null && model.NumberOfResources.HasValue)
				{
					dataContract.NumberOfResources = model.NumberOfResources.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds update contracts per child node, and returns null for a null or childless root.
		/// </summary>
		public static CustomListDataContract<ResourceDefinitionUpdateDataContract> TransformToUpdate(NodeBase<ResourceDefinitionModelValueNode> models)
		{
			CustomListDataContract<ResourceDefinitionUpdateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<ResourceDefinitionUpdateDataContract>();
				dataContracts.Items = new CustomList<ResourceDefinitionUpdateDataContract>();
				foreach (ResourceDefinitionModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Writes all four fields without guards, so the model's wrappers must exist. It then
		/// resets each OriginalValue and fills the audit data.
		/// </summary>
		public static ResourceDefinitionModel Transform(ResourceDefinitionModel model, ResourceDefinitionDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ResourceDefinitionModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Year.Value = dc.Year;
				model.Year.OriginalValue = model.Year.Value;
				model.ResourceType.Value = dc.ResourceType;
				model.ResourceType.OriginalValue = model.ResourceType.Value;
				model.Month.Value = dc.Month;
				model.Month.OriginalValue = model.Month.Value;
				model.NumberOfResources.Value = dc.NumberOfResources;
				model.NumberOfResources.OriginalValue = model.NumberOfResources.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Merges resource definitions by InternalUID. A null or empty page leaves the tree and its
		/// HasMoreChildNodes flag as they were.
		/// </summary>
		public static NodeBase<ResourceDefinitionModelValueNode> Transform(NodeBase<ResourceDefinitionModelValueNode> list, CustomListDataContract<ResourceDefinitionDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ResourceDefinitionModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup starts from the tree's current nodes and must not meet duplicate
				// keys, because ToDictionary throws on them.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ResourceDefinitionDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						ResourceDefinitionModel model = Transform(null, dc);
						list.AddChildNode(new ResourceDefinitionModelValueNode(model));
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// A match updates all four fields of the existing model and resets their
						// OriginalValue.
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		// Adapter class used to transform BuyerObjectiveMonthlyPonderationModel to BuyerObjectiveMonthlyPonderationDataContract and vice versa
		public static BuyerObjectiveMonthlyPonderationDataContract Transform(BuyerObjectiveMonthlyPonderationModel model)
		{
			// Copies CompanyCode, Year, Month and MonthlyPonderation when each is set, then the
			// audit data from the model.
			BuyerObjectiveMonthlyPonderationDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new BuyerObjectiveMonthlyPonderationDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dataContract.Month = model.Month.Value;
				}
				if (model.MonthlyPonderation != null && model.MonthlyPonderation.HasValue)
				{
					dataContract.MonthlyPonderation = model.MonthlyPonderation.Value;
				}
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}
		/// <summary>
		/// Gives one contract per child node in order. A null or childless root yields null, and a
		/// node with a null Value yields a null item.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract> Transform(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract>();
				dataContracts.Items = new CustomList<BuyerObjectiveMonthlyPonderationDataContract>();
				foreach (BuyerObjectiveMonthlyPonderationModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// The create contract takes the four guarded fields and InternalUID, but no audit data.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationCreateDataContract TransformToCreate(BuyerObjectiveMonthlyPonderationModel model)
		{
			BuyerObjectiveMonthlyPonderationCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new BuyerObjectiveMonthlyPonderationCreateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dataContract.Month = model.Month.Value;
				}
				if (model.MonthlyPonderation != null && model.MonthlyPonderation.HasValue)
				{
					dataContract.MonthlyPonderation = model.MonthlyPonderation.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds create contracts for all child nodes, and returns null when there are none.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract> TransformToCreate(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract>();
				dataContracts.Items = new CustomList<BuyerObjectiveMonthlyPonderationCreateDataContract>();
				foreach (BuyerObjectiveMonthlyPonderationModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// The update contract holds the same four guarded fields as the create contract, with no
		/// version number and no audit data.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationUpdateDataContract TransformToUpdate(BuyerObjectiveMonthlyPonderationModel model)
		{
			BuyerObjectiveMonthlyPonderationUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new BuyerObjectiveMonthlyPonderationUpdateDataContract();
				dataContract.InternalUID = model.InternalUID;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dataContract.Year = model.Year.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dataContract.Month = model.Month.Value;
				}
				if (model.MonthlyPonderation != null && model.MonthlyPonderation.HasValue)
				{
					dataContract.MonthlyPonderation = model.MonthlyPonderation.Value;
				}
			}
			return dataContract;
		}
		/// <summary>
		/// Builds update contracts for all child nodes, and returns null for a null or childless
		/// root.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract> TransformToUpdate(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract>();
				dataContracts.Items = new CustomList<BuyerObjectiveMonthlyPonderationUpdateDataContract>();
				foreach (BuyerObjectiveMonthlyPonderationModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// Writes the four fields unconditionally, aligns their OriginalValue, and fills the audit
		/// data last. A null contract returns the model argument unchanged.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationModel Transform(BuyerObjectiveMonthlyPonderationModel model, BuyerObjectiveMonthlyPonderationDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new BuyerObjectiveMonthlyPonderationModel();
				}
				model.InternalUID = dc.InternalUID;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.Year.Value = dc.Year;
				model.Year.OriginalValue = model.Year.Value;
				model.Month.Value = dc.Month;
				model.Month.OriginalValue = model.Month.Value;
				model.MonthlyPonderation.Value = dc.MonthlyPonderation;
				model.MonthlyPonderation.OriginalValue = model.MonthlyPonderation.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Merges the last record kind by InternalUID, under the same rules: new entries are
		/// appended, matches are updated in place, and nothing is removed.
		/// </summary>
		public static NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> Transform(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> list, CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes with repeated InternalUIDs make ToDictionary throw before the
				// loop starts.
				var entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (BuyerObjectiveMonthlyPonderationDataContract dc in dcs.Items)
				{
					if (!entityDictionary.ContainsKey((dc.InternalUID)))
					{
						BuyerObjectiveMonthlyPonderationModel model = Transform(null, dc);
						list.AddChildNode(new BuyerObjectiveMonthlyPonderationModelValueNode(model));
						entityDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The matched model is changed in place, so the tree needs no node
						// replacement for updates.
						Transform(entityDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
