/*
 * Converts company search data between service contracts and MVC view models in both directions.
 * Incoming registry-config results are copied into models whose fields each carry a current and an
 * original value, and a result list is merged into an existing node tree by InternalUID rather
 * than rebuilt. Outgoing contact models are copied into contracts field by field, skipping fields
 * that hold no value, and a node tree of contact models becomes a contract list built from those
 * single-item conversions.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;

    public static partial class CompaniesModelsAdapter
    {
        public static CompanyRegistryConfigSearchQueryResultSetModel Transform(CompanyRegistryConfigSearchQueryResultSetModel model, CompanyRegistryConfigSearchQueryResultSetDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null; a null
            // model with a non-null contract gets a fresh instance.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistryConfigSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-loaded Value makes each field start with
                // matching current and original values, and an update of an existing model also
                // overwrites any earlier original value.
                model.Id.OriginalValue = model.Id.Value;
                model.PortalCode.Value = dc.PortalCode;
                model.PortalCode.OriginalValue = model.PortalCode.Value;
                model.PortalName.Value = dc.PortalName;
                model.PortalName.OriginalValue = model.PortalName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;
                model.VersionDate.Value = dc.VersionDate;
                model.VersionDate.OriginalValue = model.VersionDate.Value;
            }

            return model;
        }

        public static NodeBase<CompanyRegistryConfigSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyRegistryConfigSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list leaves the tree as passed, even null, and does not
            // touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyRegistryConfigSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the tree's existing child values by InternalUID so incoming items can be
                // matched; existing children must have distinct InternalUIDs, otherwise
                // ToDictionary throws.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach(var dc in dcs.Items)
                {
                    if(!dic.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform allocate a new model, which
                        // then becomes the value of a new child node.
                        var newmodel = Transform(null, dc);
                        var node = new CompanyRegistryConfigSearchQueryResultSetModelValueNode(newmodel);
                        list.AddChildNode(node);
                        // Registering the new model means a later item in the same list with the
                        // same InternalUID updates this model instead of adding a second node.
                        dic.Add(dc.InternalUID, newmodel);
                    }
                    else
                    {
                        // Existing entries are updated in place, so the node keeps its position in
                        // the tree and only its field values change.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        public static GetCompanyContactFromCompanyCodesQueryResultSetDataContract Transform(GetCompanyContactFromCompanyCodesQueryResultSetModel model)
        {
            GetCompanyContactFromCompanyCodesQueryResultSetDataContract dc = null;
            
            // A null model yields a null contract rather than an empty one.
            if(model != null)
            {
                dc = new GetCompanyContactFromCompanyCodesQueryResultSetDataContract();

                if(model != null)
                {
                  dc.InternalUID = model.InternalUID;
                }
                
                // Only fields that are present and have a value are copied; every other contract
                // field keeps the default of a newly created contract, so for example a model
                // whose Province has no value produces a contract with an unset Province.
                if(model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if(model.LegalName != null && model.LegalName.HasValue)
                {
                    dc.LegalName = model.LegalName.Value;
                }

                if(model.CommercialName != null && model.CommercialName.HasValue)
                {
                    dc.CommercialName = model.CommercialName.Value;
                }

                if(model.VAT != null && model.VAT.HasValue)
                {
                    dc.VAT = model.VAT.Value;
                }

                if(model.StreetAddress != null && model.StreetAddress.HasValue)
                {
                    dc.StreetAddress = model.StreetAddress.Value;
                }

                if(model.ZipCode != null && model.ZipCode.HasValue)
                {
                    dc.ZipCode = model.ZipCode.Value;
                }

                if(model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value;
                }

                if(model.Province != null && model.Province.HasValue)
                {
                    dc.Province = model.Province.Value;
                }

                if(model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }

                if(model.PhoneNumber != null && model.PhoneNumber.HasValue)
                {
                    dc.PhoneNumber = model.PhoneNumber.Value;
                }

                if(model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }

                if(model.FaxNumber != null && model.FaxNumber.HasValue)
                {
                    dc.FaxNumber = model.FaxNumber.Value;
                }

                if(model.MobilePhone != null && model.MobilePhone.HasValue)
                {
                    dc.MobilePhone = model.MobilePhone.Value;
                }

                if(model.City != null && model.City.HasValue)
                {
                    dc.City = model.City.Value;
                }
            }
            return dc;
        }

        public static CustomListDataContract<GetCompanyContactFromCompanyCodesQueryResultSetDataContract> Transform(NodeBase<GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyContactFromCompanyCodesQueryResultSetDataContract> res = null;
            // A null tree or one without child nodes returns null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
              res = new CustomListDataContract<GetCompanyContactFromCompanyCodesQueryResultSetDataContract>();
              res.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyContactFromCompanyCodesQueryResultSetDataContract>();
              // Items are added in child-node order, one contract per node.
              foreach (GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode node in models.ChildNodes)
              {
                  // A node whose value is null adds a null entry, since the single-model Transform
                  // returns null for a null model.
                  res.Items.Add(Transform(node.Value));
              }
            }
            return res;
        }
    }
}
