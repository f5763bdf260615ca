/*
 * Converts a company-search parameters model from the MVC layer into the service layer's
 * query-parameters data contract, either one model at a time or for every child of a tree node.
 * Each single conversion builds a new contract and copies only the wrapped criteria that report
 * HasValue, so criteria that were left out keep the contract's defaults. The tree overload hands
 * each child's Value to the single-model overload and collects the results in the order of the
 * children.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
   /// <summary>
   /// Provides methods for converting an instance of type <see cref="CompanySearchAllCompaniesQueryParametersModel"/> to an instance of type <see cref="AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract"/>.
   /// </summary>
   public static partial class CompaniesModelsAdapter
   {
      /// <summary>
      /// Converts the MVC client layer model equivalent of the <see cref="CompanySearchAllCompaniesQueryParametersModel"/>. Basically the instance of type <see cref="CompanySearchAllCompaniesQueryParametersModel"/> is converted to the corresponding data contract of the service layer
      /// </summary>
      /// <param name="model">The MVC client layer model</param>
      /// <returns>The corresponding service data contract</returns>
      public static AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract Transform(CompanySearchAllCompaniesQueryParametersModel model)
      {
         // Stays null when model is null, so callers get null rather than an empty contract for a
         // missing model.
         AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract dc = null;
         if (model != null)
         {
            dc = new AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract();


            if (model != null)
            {
               // InternalUID is copied without any HasValue test, unlike the search criteria
               // below, so it always reaches the contract.
               dc.InternalUID = model.InternalUID;
            }

            // Each criterion below is copied only when its wrapper exists and reports HasValue;
            // otherwise the contract field keeps whatever its constructor set. For example, a
            // model whose Name wrapper has HasValue false leaves dc.Name untouched, while a VAT
            // that is set is still copied.
            if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
            {
               dc.AllWords2Search = model.AllWords2Search.Value;
            }
            if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
            {
               dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
            }
            if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
            {
               dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
            }
            if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
            {
               dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
               dc.Name = model.Name.Value;
            }
            if (model.CommercialName != null && model.CommercialName.HasValue)
            {
               dc.CommercialName = model.CommercialName.Value;
            }
            if (model.VAT != null && model.VAT.HasValue)
            {
               dc.VAT = model.VAT.Value;
            }
            if (model.Country != null && model.Country.HasValue)
            {
               dc.Country = model.Country.Value;
            }
            if (model.IBAN != null && model.IBAN.HasValue)
            {
               dc.IBAN = model.IBAN.Value;
            }
            // The two creation-date bounds are checked separately, so a search can carry only
            // CreateDateFrom, only CreateDateTo, both or neither.
            if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
            {
               dc.CreateDateFrom = model.CreateDateFrom.Value;
            }
            if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
            {
               dc.CreateDateTo = model.CreateDateTo.Value;
            }
            if (model.Active != null && model.Active.HasValue)
            {
               dc.Active = model.Active.Value;
            }
            if (model.Group != null && model.Group.HasValue)
            {
               dc.Group = model.Group.Value;
            }
            if (model.MarketplaceIds != null && model.MarketplaceIds.HasValue)
            {
               dc.MarketplaceIds = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
               // The contract ends up holding the list returned by ToNonNullableValueList, which
               // replaces the record created on the line before.
               dc.MarketplaceIds = model.MarketplaceIds.ToNonNullableValueList();
            }
            if (model.Offers != null && model.Offers.HasValue)
            {
               // Offers and the admin-mode company codes are each copied into a new
               // StringListDataRecord built from ToValueList, whereas MarketplaceIds use
               // ToNonNullableValueList.
               dc.Offers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Offers.ToValueList());
            }
            if (model.InAdminModeFilterCompanyCodes != null && model.InAdminModeFilterCompanyCodes.HasValue)
            {
               dc.InAdminModeFilterCompanyCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.InAdminModeFilterCompanyCodes.ToValueList());
            }
            if (model.NameVAT != null && model.NameVAT.HasValue)
            {
               dc.NameVAT = model.NameVAT.Value;
            }
            if (model.CreationType != null && model.CreationType.HasValue)
            {
               // CreationType and OrderParam are unwrapped twice, because the wrapper's Value is
               // itself unwrapped once more to reach the type the contract field takes.
               dc.CreationType = model.CreationType.Value.Value;
            }
            if (model.StartIdx != null && model.StartIdx.HasValue)
            {
               // StartIdx and EndIdx are passed through as they are; nothing here checks that
               // StartIdx is not greater than EndIdx.
               dc.StartIdx = model.StartIdx.Value;
            }
            if (model.EndIdx != null && model.EndIdx.HasValue)
            {
               dc.EndIdx = model.EndIdx.Value;
            }
            if (model.OrderParam != null && model.OrderParam.HasValue)
            {
               dc.OrderParam = model.OrderParam.Value.Value;
            }
         }
         return dc;
      }

      /// <summary>
      /// Converts the MVC client layer list of models equivalent of the <see cref="CompanySearchAllCompaniesQueryParametersModel"/>. Basically the list of models is converted to the corresponding list of data contracts of the service layer
      /// </summary>
      /// <param name="models">The list of MVC client layer models</param>
      /// <returns>The corresponding list of service data contracts</returns>
      public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchAllCompaniesQueryParametersModelValueNode> models)
      {
         Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract> dcs = null;
         // A null tree, or one without child nodes, returns null rather than an empty list, so
         // callers must treat null as the zero-item case.
         if (models != null && models.HasChildNodes)
         {
            dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract>();
            dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract>();
            foreach (var m in models.ChildNodes)
            {
               // Each child goes through the single-model overload, so a child whose Value is null
               // adds a null item to the list, in the child's position.
               dcs.Items.Add(Transform(m.Value));
            }
         }
         return dcs;
      }
   }
}
