/*
 * Converts search query parameter models into service data contracts, either one at a time or as a
 * list. The single-model Transform builds a new contract and copies across each field whose value
 * node reports HasValue, so unset fields keep the contract's defaults. The list Transform walks a
 * tree node's child nodes in order and runs the single Transform on each child's Value. A null
 * model gives null, and a null or childless node also gives null rather than an empty list.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Utility = Fenlalio.CommonLibrary.MvcLib.Models.Utility;
	
	/// <summary>Adapter used to transform implemented Model objects to other object types</summary>
	public static partial class AdministrativedocumentsModelsAdapter
	{

        /// <summary>Transform the specified model object to a Administrativedocuments data contract object.</summary>
		/// <param name="model">The model to be transformed.</param>
		/// <returns>A Administrativedocuments data contract.</returns>
		public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract Transform(AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel model)
		{
			// Stays null when no model is supplied, so callers get null instead of an empty
			// contract.
			AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract returnValue = null;
		
			if(model != null)
			{
				
				returnValue = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract();

                // This check repeats the outer one. InternalUID is copied directly without a
                // HasValue test, unlike every field below it.
                if (model!= null)
				{
					returnValue.InternalUID = model.InternalUID;
				}
				// Each optional field is copied only when its node exists and reports HasValue;
				// otherwise the contract property keeps its default. For example, a model with
				// only DocumentTemplateCode set yields a contract holding that code plus
				// InternalUID.
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					returnValue.AllWords2Search = model.AllWords2Search.Value;
				}
				if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
				{
					returnValue.ExactPhrase2Search = model.ExactPhrase2Search.Value;
				}
				if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
				{
					returnValue.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
				}
				if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
				{
					returnValue.WordsToExclude2Search = model.WordsToExclude2Search.Value;
				}
				if (model.DocumentTemplateName != null && model.DocumentTemplateName.HasValue)
				{
					returnValue.DocumentTemplateName = model.DocumentTemplateName.Value;
				}
				if (model.DocumentTemplateCode != null && model.DocumentTemplateCode.HasValue)
				{
					returnValue.DocumentTemplateCode = model.DocumentTemplateCode.Value;
				}
				if (model.DossierTemplateName != null && model.DossierTemplateName.HasValue)
				{
					returnValue.DossierTemplateName = model.DossierTemplateName.Value;
				}
				if (model.ValidationTime != null && model.ValidationTime.HasValue)
				{
					returnValue.ValidationTime = model.ValidationTime.Value;
				}
				if (model.Periodicity != null && model.Periodicity.HasValue)
				{
					returnValue.Periodicity = model.Periodicity.Value;
				}
				if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
				{
					returnValue.SpecificLanguage = model.SpecificLanguage.Value;
				}
				if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
				{
					returnValue.CreateDateFrom = model.CreateDateFrom.Value;
				}
				if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
				{
					returnValue.CreateDateTo = model.CreateDateTo.Value;
				}
				if (model.Active != null && model.Active.HasValue)
				{
					returnValue.Active = model.Active.Value;
				}
				if (model.DossierTemplateCode != null && model.DossierTemplateCode.HasValue)
				{
					returnValue.DossierTemplateCode = model.DossierTemplateCode.Value;
				}
				if (model.CountryCode != null && model.CountryCode.HasValue)
				{
					returnValue.CountryCode = model.CountryCode.Value;
				}
				if (model.FamilyList != null && model.FamilyList.HasValue)
				{
                    returnValue.FamilyList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
					// The list returned by ToNonNullableValueList is cast to
					// EntityIdListDataRecord, and the cast throws at runtime if the returned
					// object is not of that type. The result replaces the record assigned on the
					// line above.
					returnValue.FamilyList = (Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord) model.FamilyList.ToNonNullableValueList();
				}
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					// StartIdx and EndIdx are checked separately, so the contract can carry one
					// bound without the other.
					returnValue.StartIdx = model.StartIdx.Value;
				}
				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					returnValue.EndIdx = model.EndIdx.Value;
				}
				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
					// OrderParam needs a double Value: the node's Value is itself a wrapper, and
					// the contract takes that wrapper's inner Value.
					returnValue.OrderParam = model.OrderParam.Value.Value;
				}
			}
			
			return returnValue;
		}

        /// <summary>Transform the specified model objects to a Administrativedocuments data contract list.</summary>
		/// <param name="models">The models to be transformed.</param>
		/// <returns>A Administrativedocuments data contract list.</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode> models)
		{
			// Stays null unless there is at least one child node to convert.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract> returnValue = null;
			
			// A node with no children returns null, not an empty list, so callers must handle both
			// null and populated results.
			if(models != null && models.HasChildNodes)
			{
				returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract>();
				
				returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract>();
				// Items keep the child order. Each child's Value goes through the single-model
				// Transform, so a child with a null Value adds a null entry to Items.
				foreach (AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode node in models.ChildNodes)
				{
					returnValue.Items.Add(Transform(node.Value));
				}
			}
			return returnValue;
		}
    }
}
