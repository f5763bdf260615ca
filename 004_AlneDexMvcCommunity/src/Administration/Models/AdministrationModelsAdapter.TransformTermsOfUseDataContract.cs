/*
 * Copies terms-of-use data contracts, in both the read form and the create form, into
 * TermsOfUseModel objects and into node lists of them. Most fields are written to Value and then
 * mirrored into OriginalValue, so after loading both hold the contract's value. The list overloads
 * index existing child nodes by InternalUID. They update matching models in place through the
 * single-item overloads and append nodes for the rest. Only the read-form overload fills audit
 * data.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Static class for transformation between data contract and target models.
	/// </summary>
	public static partial class AdministrationModelsAdapter
	{
		public static TermsOfUseModel Transform(TermsOfUseModel model, TermsOfUseDataContract dc)
		{
			if (dc != null)
			{
				// A null model is created here, so callers can pass null to build a new one; a
				// null contract returns the model untouched, possibly null.
				if (model == null) { model = new TermsOfUseModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Name != null)
				{
					// Languages are merged one at a time, so in a reused model, languages absent
					// from the contract keep their earlier text.
					foreach (MultiLanguageDataContractValue<string> val in dc.Name)
					{
						model.Name.SetValueFromCulture(val.Language, val.Value);
					}
				}
				model.Target.Value = dc.Target;
				model.Target.OriginalValue = model.Target.Value;
				model.Blocking.Value = dc.Blocking;
				model.Blocking.OriginalValue = model.Blocking.Value;
				// Nullable fields are copied only when present, so a null in the contract keeps
				// the model's prior value.
				if (dc.BlockTargetType.HasValue)
				{
					model.BlockTargetType.Value = dc.BlockTargetType;
					model.BlockTargetType.OriginalValue = model.BlockTargetType.Value;
				}
				if (dc.InformUsers.HasValue)
				{
					model.InformUsers.Value = dc.InformUsers;
					model.InformUsers.OriginalValue = model.InformUsers.Value;
				}
				if (dc.Versions != null)
				{
					// Existing version nodes are passed in so that versions are merged into them
					// rather than rebuilt.
					model.Versions.Value = Transform(model.Versions.Value, dc.Versions);
					model.Versions.OriginalValue = model.Versions.Value;
				}
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit fields are copied only by this overload; the create-contract overload has
				// no such step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		public static NodeBase<TermsOfUseModelValueNode> Transform(NodeBase<TermsOfUseModelValueNode> list, CustomListDataContract<TermsOfUseDataContract> dcs)
		{
			// A null or empty contract list returns the list as given, without touching
			// HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<TermsOfUseModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children share an InternalUID.
				var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						// The cast picks the single-model overload, since a bare null would be
						// ambiguous between the two overloads.
						var val = Transform((TermsOfUseModel)null, dc);
						list.AddChildNode(new TermsOfUseModelValueNode(val));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a second node.
						// For example, items with UIDs A, B, A give two nodes, and the second A
						// overwrites the first.
						dic.Add(dc.InternalUID, val);
					}
					else
					{
						// The model is updated in place, so its node keeps its position in the
						// list.
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as the read-form overload, but without audit data.
		/// </summary>
		public static TermsOfUseModel Transform(TermsOfUseModel model, TermsOfUseCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new TermsOfUseModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Name != null)
				{
					foreach (MultiLanguageDataContractValue<string> val in dc.Name)
					{
						model.Name.SetValueFromCulture(val.Language, val.Value);
					}
				}
				model.Target.Value = dc.Target;
				model.Target.OriginalValue = model.Target.Value;
				model.Blocking.Value = dc.Blocking;
				model.Blocking.OriginalValue = model.Blocking.Value;
				if (dc.BlockTargetType.HasValue)
				{
					model.BlockTargetType.Value = dc.BlockTargetType;
					model.BlockTargetType.OriginalValue = model.BlockTargetType.Value;
				}
				if (dc.InformUsers.HasValue)
				{
					model.InformUsers.Value = dc.InformUsers;
					model.InformUsers.OriginalValue = model.InformUsers.Value;
				}
				if (dc.Versions != null)
				{
					model.Versions.Value = Transform(model.Versions.Value, dc.Versions);
					model.Versions.OriginalValue = model.Versions.Value;
				}
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge as the read-form list overload, applied to create contracts.
		/// </summary>
		public static NodeBase<TermsOfUseModelValueNode> Transform(NodeBase<TermsOfUseModelValueNode> list, CustomListDataContract<TermsOfUseCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<TermsOfUseModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						var val = Transform((TermsOfUseModel)null, dc);
						list.AddChildNode(new TermsOfUseModelValueNode(val));
						dic.Add(dc.InternalUID, val);
					}
					else
					{
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
