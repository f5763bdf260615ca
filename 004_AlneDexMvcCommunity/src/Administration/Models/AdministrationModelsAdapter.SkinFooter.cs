/*
 * Converts MVC skin-footer models into service data contracts in three shapes: a general contract,
 * a create contract and an update contract. Each single-model method copies InternalUID
 * unconditionally. It copies every other field only when that field's wrapper is non-null and
 * reports HasValue, and it rebuilds the multi-language Name and URL entry by entry from
 * GetAllValues. Each tree overload walks the direct child nodes of a node and passes each child's
 * Value to the matching single-model method, so the items keep the child order. Only the general
 * Transform fills audit data, and only the update form copies VersionNumber.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	public static partial class AdministrationModelsAdapter
	{
		#region SkinFooter
		/// <summary>
		/// Returns null for a null model. Any field whose wrapper is null or lacks a value is left
		/// at whatever the newly created contract holds by default, so the service cannot tell an
		/// absent field from one set to that default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract Transform(SkinFooterModel model)
		{
			AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract retVal = null;

			if (model != null)
			{
				retVal = new AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract();
				retVal.InternalUID = model.InternalUID;
				// TempId, Position, Id and ActivationState are unwrapped through two Value levels,
				// while FooterItemType, SkinId and DefaultLanguage are taken after a single Value;
				// keep that difference when adding fields of either kind.
				if (model.TempId != null && model.TempId.HasValue)
					retVal.TempId = model.TempId.Value.Value;

				if (model.Position != null && model.Position.HasValue)
					retVal.Position = model.Position.Value.Value;

				if (model.Name != null && model.Name.HasValue)
				{
					// A new collection is built with one new contract entry per language/value
					// pair, so the contract does not share the model's collection. If GetAllValues
					// yields no entries, Name becomes an empty collection rather than null.
					retVal.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (var mvcModelMultiLanguageValue in model.Name.GetAllValues())
					{
						retVal.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
							Language = mvcModelMultiLanguageValue.Language,
							Value = mvcModelMultiLanguageValue.Value
						});
					}
				}

				if (model.URL != null && model.URL.HasValue)
				{
					// URL follows the same per-language copy as Name. When the wrapper is missing
					// or empty, URL stays unset instead of becoming an empty collection.
					retVal.URL = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (var mvcModelMultiLanguageValue in model.URL.GetAllValues())
					{
						retVal.URL.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
							Language = mvcModelMultiLanguageValue.Language,
							Value = mvcModelMultiLanguageValue.Value
						});
					}
				}

				if (model.FooterItemType != null && model.FooterItemType.HasValue) retVal.FooterItemType = model.FooterItemType.Value;

				if (model.SkinId != null && model.SkinId.HasValue) retVal.SkinId = model.SkinId.Value;

				if (model.Id != null && model.Id.HasValue) retVal.Id = model.Id.Value.Value;

				if (model.ActivationState != null && model.ActivationState.HasValue) retVal.ActivationState = model.ActivationState.Value.Value;

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) retVal.DefaultLanguage = model.DefaultLanguage.Value;

				// Runs after every field is copied and is applied only in this conversion; the
				// create and update conversions below never call it.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(retVal, model);
			}

			return retVal;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must check for null. Only direct children are visited. For example, a node with three
		/// children yields three items in ChildNodes order, and a child whose Value is null adds a
		/// null item.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract> retVal = null;

			if (models != null && models.HasChildNodes)
			{
				retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract>();
				retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract>();
				foreach (var skinFooterModelValueNode in models.ChildNodes)
				{
					retVal.Items.Add(Transform(skinFooterModelValueNode.Value));
				}
			}

			return retVal;
		}

		/// <summary>
		/// Maps the same fields, with the same presence checks, as the general Transform, but
		/// produces the create contract and skips the audit-data step.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract TransformToCreate(SkinFooterModel model)
		{
			AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract retVal = null;

			if (model != null)
			{
				retVal = new AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract();

				// InternalUID is copied even when it is unset, unlike the guarded fields below.
				retVal.InternalUID = model.InternalUID;

				if (model.TempId != null && model.TempId.HasValue)
					retVal.TempId = model.TempId.Value.Value;

				if (model.Position != null && model.Position.HasValue)
					retVal.Position = model.Position.Value.Value;

				if (model.Name != null && model.Name.HasValue)
				{
					retVal.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (var mvcModelMultiLanguageValue in model.Name.GetAllValues())
					{
						retVal.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
							Language = mvcModelMultiLanguageValue.Language,
							Value = mvcModelMultiLanguageValue.Value
						});
					}
				}

				if (model.URL != null && model.URL.HasValue)
				{
					retVal.URL = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (var mvcModelMultiLanguageValue in model.URL.GetAllValues())
					{
						retVal.URL.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
							Language = mvcModelMultiLanguageValue.Language,
							Value = mvcModelMultiLanguageValue.Value
						});
					}
				}

				if (model.FooterItemType != null && model.FooterItemType.HasValue) retVal.FooterItemType = model.FooterItemType.Value;

				if (model.SkinId != null && model.SkinId.HasValue) retVal.SkinId = model.SkinId.Value;

				if (model.Id != null && model.Id.HasValue) retVal.Id = model.Id.Value.Value;

				if (model.ActivationState != null && model.ActivationState.HasValue) retVal.ActivationState = model.ActivationState.Value.Value;

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) retVal.DefaultLanguage = model.DefaultLanguage.Value;
			}

			return retVal;
		}

		/// <summary>
		/// Same null-on-empty rule and child-order walk as the general list overload, but each
		/// child goes through TransformToCreate.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract> retVal = null;

			if (models != null && models.HasChildNodes)
			{
				retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract>();
				retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract>();
				foreach (var skinFooterModelValueNode in models.ChildNodes)
				{
					retVal.Items.Add(TransformToCreate(skinFooterModelValueNode.Value));
				}
			}

			return retVal;
		}

		/// <summary>
		/// Produces the update contract with the same field rules as Transform, adds VersionNumber,
		/// and skips the audit-data step.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract TransformToUpdate(SkinFooterModel model)
		{
			AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract retVal = null;

			if (model != null)
			{
				retVal = new AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract();
				retVal.InternalUID = model.InternalUID;
				if (model.TempId != null && model.TempId.HasValue)
					retVal.TempId = model.TempId.Value.Value;

				if (model.Position != null && model.Position.HasValue)
					retVal.Position = model.Position.Value.Value;

				if (model.Name != null && model.Name.HasValue)
				{
					retVal.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (var mvcModelMultiLanguageValue in model.Name.GetAllValues())
					{
						retVal.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
							Language = mvcModelMultiLanguageValue.Language,
							Value = mvcModelMultiLanguageValue.Value
						});
					}
				}

				if (model.URL != null && model.URL.HasValue)
				{
					retVal.URL = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (var mvcModelMultiLanguageValue in model.URL.GetAllValues())
					{
						retVal.URL.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
							Language = mvcModelMultiLanguageValue.Language,
							Value = mvcModelMultiLanguageValue.Value
						});
					}
				}

				if (model.FooterItemType != null && model.FooterItemType.HasValue) retVal.FooterItemType = model.FooterItemType.Value;

				if (model.SkinId != null && model.SkinId.HasValue) retVal.SkinId = model.SkinId.Value;

				if (model.Id != null && model.Id.HasValue) retVal.Id = model.Id.Value.Value;

				if (model.ActivationState != null && model.ActivationState.HasValue) retVal.ActivationState = model.ActivationState.Value.Value;

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) retVal.DefaultLanguage = model.DefaultLanguage.Value;

				// VersionNumber is copied only in this conversion; if its wrapper is missing or
				// empty, the update contract keeps its default version value.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) retVal.VersionNumber = model.VersionNumber.Value.Value;

			}

			return retVal;
		}

		/// <summary>
		/// Same null-on-empty rule and child-order walk as the other list overloads, with each
		/// child going through TransformToUpdate, so each item carries its own VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract> retVal = null;

			if (models != null && models.HasChildNodes)
			{
				retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract>();
				retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract>();
				foreach (var skinFooterModelValueNode in models.ChildNodes)
				{
					retVal.Items.Add(TransformToUpdate(skinFooterModelValueNode.Value));
				}
			}

			return retVal;
		}
		#endregion
	}
}
