/*
 * Converts administration data between tree-node view models and service data contracts, covering
 * notification recipients, terms-of-use version query parameters, active-skin result rows and skin
 * contacts. Model-to-contract methods copy a field only when its wrapper exists and reports a
 * value, and the node-list overloads run each child through them. Contract-to-model methods fill a
 * given or new model, setting each Value and OriginalValue together. Merge overloads match
 * incoming contracts to existing nodes by InternalUID, updating matches in place and appending the
 * rest.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Models
{
	#region AdministrationModelsAdapter
	public static partial class AdministrationModelsAdapter
	{
		#region SystemNotificationRecipientUpdateDataContract

		/// <summary>
		/// Merges a page of recipient contracts into the node list, matching by InternalUID. A null
		/// or empty contract list returns the input unchanged, possibly null. Each node's Value is
		/// cast to SystemNotificationRecipientModel, so every existing node must hold that type.
		/// </summary>
		public static NodeBase<SystemNotificationRecipientModelValueNode> Transform(NodeBase<SystemNotificationRecipientModelValueNode> list, CustomListDataContract<SystemNotificationRecipientUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SystemNotificationRecipientModelValueNode>();
				}
				// Copies the paging flag so the tree knows whether the service has more entities
				// than this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes existing nodes by InternalUID. ToDictionary throws if two existing nodes
				// share an InternalUID, so the list must stay unique on that key.
				var dictionary = list.ToDictionary(o => ((SystemNotificationRecipientModel)o.Value).InternalUID, o=>((SystemNotificationRecipientModel)o.Value));
				foreach (var dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform((SystemNotificationRecipientModel)null, dc);
						list.AddChildNode(new SystemNotificationRecipientModelValueNode(model));
						// Registering the new model makes a later contract with the same
						// InternalUID in this batch update it instead of adding a second node. For
						// a batch A, B, A, two nodes result, and the second A overwrites the first
						// A's fields.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// Updates the existing model object in place, so the node keeps its
						// identity and only its values change.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion SystemNotificationRecipientUpdateDataContract

		#region TermsOfUseGetVersionsByIdQueryParametersDataContract

		/// <summary>
		/// Returns null for a null model. Otherwise each field whose wrapper is null or has no
		/// value keeps the contract's default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract Transform(TermsOfUseGetVersionsByIdQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if ((model.Id != null) && (model.Id.HasValue))
				{
					dc.Id = (long)model.Id.Value;
				}
				if ((model.StartIdx != null) && (model.StartIdx.HasValue))
				{
					dc.StartIdx = (long)model.StartIdx.Value;
				}
				if ((model.EndIdx != null) && (model.EndIdx.HasValue))
				{
					dc.EndIdx = (long)model.EndIdx.Value;
				}
				if ((model.OrderParam != null) && (model.OrderParam.HasValue))
				{
					dc.OrderParam = (AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdOrderParamDataContract)model.OrderParam.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// A null or childless node list yields null, not an empty list. Children are converted in
		/// tree order, and a child whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract> Transform(NodeBase<TermsOfUseGetVersionsByIdQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract> dcs = null;
			if ((models != null) && (models.HasChildNodes))
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// With a null contract, the model is returned untouched, even if null. A new model is
		/// expected to create its wrapper objects, because Id and the other wrappers are
		/// dereferenced without null checks.
		/// </summary>
		public static TermsOfUseGetVersionsByIdQueryParametersModel Transform(TermsOfUseGetVersionsByIdQueryParametersModel model, AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new TermsOfUseGetVersionsByIdQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				// Id is overwritten on every call, since the contract's Id is read as a plain
				// long.
				model.Id.Value = new long?(dc.Id);
				// Setting OriginalValue equal to Value leaves the loaded field matching what the
				// service sent.
				model.Id.OriginalValue = model.Id.Value;
				// When the contract has no StartIdx, the model keeps whatever StartIdx it already
				// held; EndIdx and OrderParam below behave the same way.
				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = (long)(dc.StartIdx);
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = (long)(dc.EndIdx);
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = (AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdOrderParamDataContract)dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge as the recipient overload. Values are read as the query-parameter model
		/// directly without a cast, and duplicate InternalUIDs among existing nodes still make
		/// ToDictionary throw.
		/// </summary>
		public static NodeBase<TermsOfUseGetVersionsByIdQueryParametersModelValueNode> Transform(NodeBase<TermsOfUseGetVersionsByIdQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseGetVersionsByIdQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TermsOfUseGetVersionsByIdQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform((TermsOfUseGetVersionsByIdQueryParametersModel)null, dc);
						list.AddChildNode(new TermsOfUseGetVersionsByIdQueryParametersModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion TermsOfUseGetVersionsByIdQueryParametersDataContract

		#region SkinGetActiveSkinsQueryResultSetDataContract

		/// <summary>
		/// Converts an active-skin result row. A null model yields null, and a missing SkinId or
		/// SkinName leaves the contract default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract Transform(SkinGetActiveSkinsQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if ((model.SkinId != null) && (model.SkinId.HasValue))
				{
					dc.SkinId = (long)model.SkinId.Value;
				}
				if ((model.SkinName != null) && (model.SkinName.HasValue))
				{
					dc.SkinName = (string)model.SkinName.Value;
				}
			}
			return dc;
		}

		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract> Transform(NodeBase<SkinGetActiveSkinsQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract> dcs = null;
			if ((models != null) && (models.HasChildNodes))
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Unlike the query-parameter mapping, both fields are always overwritten. A null SkinName
		/// in the contract becomes a null Value and OriginalValue.
		/// </summary>
		public static SkinGetActiveSkinsQueryResultSetModel Transform(SkinGetActiveSkinsQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new SkinGetActiveSkinsQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.SkinId.Value = new long?(dc.SkinId);
				model.SkinId.OriginalValue = model.SkinId.Value;
				model.SkinName.Value = (string)dc.SkinName;
				model.SkinName.OriginalValue = model.SkinName.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges skin rows by InternalUID, using the same rules as the other merge overloads: an
		/// empty batch returns the input unchanged, HasMoreChildNodes follows HasMoreEntities, and
		/// repeats within a batch update the node added first.
		/// </summary>
		public static NodeBase<SkinGetActiveSkinsQueryResultSetModelValueNode> Transform(NodeBase<SkinGetActiveSkinsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinGetActiveSkinsQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SkinGetActiveSkinsQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform((SkinGetActiveSkinsQueryResultSetModel)null, dc);
						list.AddChildNode(new SkinGetActiveSkinsQueryResultSetModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion SkinGetActiveSkinsQueryResultSetDataContract

		#region SkinContactsDataContract

		/// <summary>
		/// Converts skin contacts, including multilingual text fields and a nested skin. A null
		/// model yields null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract Transform(SkinContactsModel model)
		{
			AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if ((model.PhoneNumber != null) && (model.PhoneNumber.HasValue))
				{
					dc.PhoneNumber = (string)model.PhoneNumber.Value;
				}
				if ((model.Email != null) && (model.Email.HasValue))
				{
					// Builds a fresh collection with one entry per language value returned by
					// GetAllValues. The contract never shares the model's collection.
					dc.Email = new MultiLanguageDataContractValueCollection<string>();
					foreach (var cloneSet in model.Email.GetAllValues())
					{
						dc.Email.Add(new MultiLanguageDataContractValue<string>() { Language = cloneSet.Language, Value = cloneSet.Value });
					}
				}
				if ((model.ScheduleInfo != null) && (model.ScheduleInfo.HasValue))
				{
					dc.ScheduleInfo = new MultiLanguageDataContractValueCollection<string>();
					foreach (var cloneSet in model.ScheduleInfo.GetAllValues())
					{
						dc.ScheduleInfo.Add(new MultiLanguageDataContractValue<string>() { Language = cloneSet.Language, Value = cloneSet.Value });
					}
				}
				if ((model.Skin != null) && (model.Skin.HasValue))
				{
					// The nested skin is converted by whichever Transform overload matches the
					// type of Skin's value. It is set only when the wrapper reports a value.
					dc.Skin = Transform(model.Skin.Value);
				}
				if ((model.Id != null) && (model.Id.HasValue))
				{
					dc.Id = (long)model.Id.Value;
				}
				if ((model.ActivationState != null) && (model.ActivationState.HasValue))
				{
					// Casts the model's activation state to BaseStateDataContract, so the model
					// value must be convertible to that type.
					dc.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
				}
				if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue))
				{
					dc.DefaultLanguage = (string)model.DefaultLanguage.Value;
				}
				// Passes both objects to ModelHelper.FillAuditData only after all field copies,
				// for every non-null model.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// A null or childless list yields null. Otherwise each child's Value goes through the
		/// single-model overload above, in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract> Transform(NodeBase<SkinContactsModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract> dcs = null;
			if ((models != null) && (models.HasChildNodes))
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Administration.SkinContactsDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		#endregion SkinContactsDataContract
	}
	#endregion AdministrationModelsAdapter
}
