/*
 * Converts a CalvalioObjectModel, whose fields are wrapper objects with HasValue and Value, into
 * three kinds of service data contracts (general, update and create), and converts a general
 * contract back into a model. Each single-object converter copies a field only when its wrapper is
 * non-null and has a value, so unset fields keep whatever the new contract starts with. Each list
 * converter walks a tree node's child nodes and passes each child's Value to the matching
 * single-object converter. The reverse Transform fills an existing or new model and sets each
 * copied field's OriginalValue equal to its Value. Audit data is copied only on the
 * general-contract paths, outward by FillAuditData and back by FillModelAudit.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise builds a fresh contract and fills it field by
		/// field from the model's wrappers.
		/// </summary>
		public static CalvalioObjectDataContract Transform(CalvalioObjectModel model)
		{
			CalvalioObjectDataContract dc = null;
			if (model != null)
			{
				dc = new CalvalioObjectDataContract();

				if (model != null)
				{
					// InternalUID is copied as is, with no HasValue test, so a null or empty value
					// on the model reaches the contract unchanged.
					dc.InternalUID = model.InternalUID;
				}
				if (model.ObjectClassificationCALVALIODescription != null && model.ObjectClassificationCALVALIODescription.HasValue)
				{
					dc.ObjectClassificationCALVALIODescription = model.ObjectClassificationCALVALIODescription.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id needs a second .Value because the wrapper's Value is itself wrapped; in
					// this file only Id and VersionNumber are unwrapped twice.
					dc.Id = model.Id.Value.Value;
				}
				if (model.ClassificationCALVALIOCode != null && model.ClassificationCALVALIOCode.HasValue)
				{
					dc.ClassificationCALVALIOCode = model.ClassificationCALVALIOCode.Value;
				}
				if (model.ClassificationCALVALIOVersion != null && model.ClassificationCALVALIOVersion.HasValue)
				{
					dc.ClassificationCALVALIOVersion = model.ClassificationCALVALIOVersion.Value;
				}
				if (model.ClassificationCALVALIONorm != null && model.ClassificationCALVALIONorm.HasValue)
				{
					dc.ClassificationCALVALIONorm = model.ClassificationCALVALIONorm.Value;
				}
				if (model.ClassificationCALVALIODefaultCategoryCode != null && model.ClassificationCALVALIODefaultCategoryCode.HasValue)
				{
					dc.ClassificationCALVALIODefaultCategoryCode = model.ClassificationCALVALIODefaultCategoryCode.Value;
				}
				if (model.CompanyCALVALIOMainCategoryId != null && model.CompanyCALVALIOMainCategoryId.HasValue)
				{
					dc.CompanyCALVALIOMainCategoryId = model.CompanyCALVALIOMainCategoryId.Value;
				}
				if (model.ContractNoticeCategoriesSelectionId != null && model.ContractNoticeCategoriesSelectionId.HasValue)
				{
					dc.ContractNoticeCategoriesSelectionId = model.ContractNoticeCategoriesSelectionId.Value;
				}
				// Audit data is copied after the plain fields, and only in this general
				// conversion; the update and create conversions skip it.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes, so callers
		/// must check for null. Because Transform returns null for a null model, a child whose
		/// Value is null adds a null entry. For example, three children with one null Value give a
		/// three-item list holding one null.
		/// </summary>
		public static CustomListDataContract<CalvalioObjectDataContract> Transform(NodeBase<CalvalioObjectModelValueNode> models)
		{
			CustomListDataContract<CalvalioObjectDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CalvalioObjectDataContract>();
				dcs.Items = new CustomList<CalvalioObjectDataContract>();

				foreach (CalvalioObjectModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// Uses the same guarded field mapping as Transform, adds VersionNumber and copies no audit
		/// data.
		/// </summary>
		public static CalvalioObjectUpdateDataContract TransformToUpdate(CalvalioObjectModel model)
		{
			CalvalioObjectUpdateDataContract uDC = null;
			if (model != null)
			{
				uDC = new CalvalioObjectUpdateDataContract();

				if (model != null)
				{
					uDC.InternalUID = model.InternalUID;
				}
				if (model.ObjectClassificationCALVALIODescription != null && model.ObjectClassificationCALVALIODescription.HasValue)
				{
					uDC.ObjectClassificationCALVALIODescription = model.ObjectClassificationCALVALIODescription.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					uDC.Id = model.Id.Value.Value;
				}
				if (model.ClassificationCALVALIOCode != null && model.ClassificationCALVALIOCode.HasValue)
				{
					uDC.ClassificationCALVALIOCode = model.ClassificationCALVALIOCode.Value;
				}
				if (model.ClassificationCALVALIOVersion != null && model.ClassificationCALVALIOVersion.HasValue)
				{
					uDC.ClassificationCALVALIOVersion = model.ClassificationCALVALIOVersion.Value;
				}
				if (model.ClassificationCALVALIONorm != null && model.ClassificationCALVALIONorm.HasValue)
				{
					uDC.ClassificationCALVALIONorm = model.ClassificationCALVALIONorm.Value;
				}
				if (model.ClassificationCALVALIODefaultCategoryCode != null && model.ClassificationCALVALIODefaultCategoryCode.HasValue)
				{
					uDC.ClassificationCALVALIODefaultCategoryCode = model.ClassificationCALVALIODefaultCategoryCode.Value;
				}
				if (model.CompanyCALVALIOMainCategoryId != null && model.CompanyCALVALIOMainCategoryId.HasValue)
				{
					uDC.CompanyCALVALIOMainCategoryId = model.CompanyCALVALIOMainCategoryId.Value;
				}
				if (model.ContractNoticeCategoriesSelectionId != null && model.ContractNoticeCategoriesSelectionId.HasValue)
				{
					uDC.ContractNoticeCategoriesSelectionId = model.ContractNoticeCategoriesSelectionId.Value;
				}
				// VersionNumber is unwrapped twice, like Id, and is copied only onto the update
				// contract.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					uDC.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return uDC;
		}
		/// <summary>
		/// Same null and empty rules as the general list converter: null when there are no
		/// children, and one entry per child even when that entry is null.
		/// </summary>
		public static CustomListDataContract<CalvalioObjectUpdateDataContract> TransformToUpdate(NodeBase<CalvalioObjectModelValueNode> models)
		{
			CustomListDataContract<CalvalioObjectUpdateDataContract> uDCs = null;
			if (models != null && models.HasChildNodes)
			{
				uDCs = new CustomListDataContract<CalvalioObjectUpdateDataContract>();
				uDCs.Items = new CustomList<CalvalioObjectUpdateDataContract>();

				foreach (CalvalioObjectModelValueNode model in models.ChildNodes)
				{
					uDCs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return uDCs;
		}
		/// <summary>
		/// Maps the same fields as the general Transform but copies neither VersionNumber nor audit
		/// data.
		/// </summary>
		public static CalvalioObjectCreateDataContract TransformToCreate(CalvalioObjectModel model)
		{
			CalvalioObjectCreateDataContract cDC = null;
			if (model != null)
			{
				cDC = new CalvalioObjectCreateDataContract();
				if (model != null)
				{
					cDC.InternalUID = model.InternalUID;
				}
				if (model.ObjectClassificationCALVALIODescription != null && model.ObjectClassificationCALVALIODescription.HasValue)
				{
					cDC.ObjectClassificationCALVALIODescription = model.ObjectClassificationCALVALIODescription.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					cDC.Id = model.Id.Value.Value;
				}
				if (model.ClassificationCALVALIOCode != null && model.ClassificationCALVALIOCode.HasValue)
				{
					cDC.ClassificationCALVALIOCode = model.ClassificationCALVALIOCode.Value;
				}
				if (model.ClassificationCALVALIOVersion != null && model.ClassificationCALVALIOVersion.HasValue)
				{
					cDC.ClassificationCALVALIOVersion = model.ClassificationCALVALIOVersion.Value;
				}
				if (model.ClassificationCALVALIONorm != null && model.ClassificationCALVALIONorm.HasValue)
				{
					cDC.ClassificationCALVALIONorm = model.ClassificationCALVALIONorm.Value;
				}
				if (model.ClassificationCALVALIODefaultCategoryCode != null && model.ClassificationCALVALIODefaultCategoryCode.HasValue)
				{
					cDC.ClassificationCALVALIODefaultCategoryCode = model.ClassificationCALVALIODefaultCategoryCode.Value;
				}
				if (model.CompanyCALVALIOMainCategoryId != null && model.CompanyCALVALIOMainCategoryId.HasValue)
				{
					cDC.CompanyCALVALIOMainCategoryId = model.CompanyCALVALIOMainCategoryId.Value;
				}
				if (model.ContractNoticeCategoriesSelectionId != null && model.ContractNoticeCategoriesSelectionId.HasValue)
				{
					cDC.ContractNoticeCategoriesSelectionId = model.ContractNoticeCategoriesSelectionId.Value;
				}
			}
			return cDC;
		}
		/// <summary>
		/// Same null and empty rules as the other list converters, with each child's Value passed
		/// to TransformToCreate.
		/// </summary>
		public static CustomListDataContract<CalvalioObjectCreateDataContract> TransformToCreate(NodeBase<CalvalioObjectModelValueNode> models)
		{
			CustomListDataContract<CalvalioObjectCreateDataContract> cDCs = null;
			if (models != null && models.HasChildNodes)
			{
				cDCs = new CustomListDataContract<CalvalioObjectCreateDataContract>();
				cDCs.Items = new CustomList<CalvalioObjectCreateDataContract>();

				foreach (CalvalioObjectModelValueNode model in models.ChildNodes)
				{
					cDCs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return cDCs;
		}
		/// <summary>
		/// When dc is null, the model passed in is returned untouched, which may be null. Otherwise
		/// a null model is replaced by a new one, and each field wrapper must already exist,
		/// because values are written through the wrappers with no null check.
		/// </summary>
		public static CalvalioObjectModel Transform(CalvalioObjectModel model, CalvalioObjectDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CalvalioObjectModel();
				}
				model.InternalUID = dc.InternalUID;

				// Id is copied unconditionally, unlike the other fields, which are copied only
				// when the contract's value is non-null.
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded makes Value and OriginalValue
				// match right after loading, for each field that was copied.
				model.Id.OriginalValue = model.Id.Value;

				// A null contract value leaves the model's existing Value and OriginalValue alone.
				// For example, if a passed-in model already holds a description "A" and dc carries
				// null, the model keeps "A".
				if (dc.ObjectClassificationCALVALIODescription != null)
				{
					model.ObjectClassificationCALVALIODescription.Value = dc.ObjectClassificationCALVALIODescription;
					model.ObjectClassificationCALVALIODescription.OriginalValue = model.ObjectClassificationCALVALIODescription.Value;
				}
				if (dc.ClassificationCALVALIOCode != null)
				{
					model.ClassificationCALVALIOCode.Value = dc.ClassificationCALVALIOCode;
					model.ClassificationCALVALIOCode.OriginalValue = model.ClassificationCALVALIOCode.Value;
				}
				if (dc.ClassificationCALVALIOVersion != null)
				{
					model.ClassificationCALVALIOVersion.Value = dc.ClassificationCALVALIOVersion;
					model.ClassificationCALVALIOVersion.OriginalValue = model.ClassificationCALVALIOVersion.Value;
				}
				if (dc.ClassificationCALVALIONorm != null)
				{
					model.ClassificationCALVALIONorm.Value = dc.ClassificationCALVALIONorm;
					model.ClassificationCALVALIONorm.OriginalValue = model.ClassificationCALVALIONorm.Value;
				}
				if (dc.ClassificationCALVALIODefaultCategoryCode != null)
				{
					model.ClassificationCALVALIODefaultCategoryCode.Value = dc.ClassificationCALVALIODefaultCategoryCode;
					model.ClassificationCALVALIODefaultCategoryCode.OriginalValue = model.ClassificationCALVALIODefaultCategoryCode.Value;
				}
				if (dc.CompanyCALVALIOMainCategoryId != null)
				{
					model.CompanyCALVALIOMainCategoryId.Value = dc.CompanyCALVALIOMainCategoryId;
					model.CompanyCALVALIOMainCategoryId.OriginalValue = model.CompanyCALVALIOMainCategoryId.Value;
				}
				if (dc.ContractNoticeCategoriesSelectionId != null)
				{
					model.ContractNoticeCategoriesSelectionId.Value = dc.ContractNoticeCategoriesSelectionId;
					model.ContractNoticeCategoriesSelectionId.OriginalValue = model.ContractNoticeCategoriesSelectionId.Value;
				}
				// Audit data goes from the contract back onto the model after all fields are set,
				// and only when dc is non-null.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
	}
}
