// Stand-in for the product's own code: the transform of the companies of the marketplace references that part 024's message
// recipients selection reads (the invited companies of its init answer).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ReferencesModelsAdapter
    {
        // A company (a new model when none is given; none without its contract): part 024's workflow select-owner dialog's company.
        public static CompanyRefModel Transform(CompanyRefModel model, CompanyRefDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new CompanyRefModel();
            model.Id.Value = dc.Id;
            model.Code.Value = dc.Code;
            model.Name.Value = dc.Name;
            model.CountryOriginCode.Value = dc.CountryOriginCode;
            model.CountryOriginVersion.Value = dc.CountryOriginVersion;
            model.CountryTenderNorm.Value = dc.CountryTenderNorm;
            return model;
        }

        // A company to its contract (none without its model): part 024's procedure reply edit's replying company.
        public static CompanyRefDataContract Transform(CompanyRefModel model)
        {
            if (model == null)
                return null;
            return new CompanyRefDataContract
            {
                Id = model.Id.Value,
                Code = model.Code.Value,
                Name = model.Name.Value,
                CountryOriginCode = model.CountryOriginCode.Value,
                CountryOriginVersion = model.CountryOriginVersion.Value,
                CountryTenderNorm = model.CountryTenderNorm.Value
            };
        }

        // The criteria of a search of companies (a new model when none is given; none without its contract): the name searched for
        // (part 024's buyer catalogue edit's companies to invite).
        public static CompanyRefSearchQueryQueryParametersModel Transform(CompanyRefSearchQueryQueryParametersModel model, CompanyRefSearchQueryQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new CompanyRefSearchQueryQueryParametersModel();
            model.Name.Value = dc.Name;
            return model;
        }

        // A company as a drop down's choice (a new model when none is given; none without its contract): the contract carries no member
        // the model holds (part 024's opportunity work area grids' originator company).
        public static CompanyRefModel Transform(CompanyRefModel model, CompanyRefDropDownDataContract dc)
        {
            if (dc == null)
                return model;
            return model ?? new CompanyRefModel();
        }

        // Adds a model per company as a drop down's choice to the list (a new list when none is given): part 024's procedure dossier
        // workflow view's init answer.
        public static NodeBase<CompanyRefModelValueNode> Transform(NodeBase<CompanyRefModelValueNode> list, CustomListDataContract<CompanyRefDropDownDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<CompanyRefModelValueNode>();
            if (dcs == null)
                return list;
            foreach (CompanyRefDropDownDataContract dc in dcs)
                list.AddChildNode(new CompanyRefModelValueNode(Transform(null, dc)));
            return list;
        }

        // Adds a model per company to the list (a new list when none is given).
        public static NodeBase<CompanyRefModelValueNode> Transform(NodeBase<CompanyRefModelValueNode> list, CustomListDataContract<CompanyRefDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<CompanyRefModelValueNode>();
            if (dcs == null)
                return list;
            foreach (CompanyRefDataContract dc in dcs)
            {
                var model = new CompanyRefModel();
                model.Code.Value = dc.Code;
                model.Name.Value = dc.Name;
                model.CountryOriginCode.Value = dc.CountryOriginCode;
                model.CountryOriginVersion.Value = dc.CountryOriginVersion;
                model.CountryTenderNorm.Value = dc.CountryTenderNorm;
                list.AddChildNode(new CompanyRefModelValueNode(model));
            }
            return list;
        }
    }
}
