// Stand-in for the product's own code: turns the print templates of a service response into the models of a screen's model.
namespace AlneDex.Mvc.Marketplace.Office.Models
{
    using AlneDex.Services.Marketplace.Contracts.Office;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class OfficeModelsAdapter
    {
        // The template's values put into the model (a new model when none is given).
        public static PDocPrintTemplateModel Transform(PDocPrintTemplateModel model, PDocPrintTemplateDropDownDataContract dc)
        {
            model = model ?? new PDocPrintTemplateModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            return model;
        }

        // A model per template (a new list when none is given).
        public static NodeBase<PDocPrintTemplateModelValueNode> Transform(NodeBase<PDocPrintTemplateModelValueNode> list, CustomListDataContract<PDocPrintTemplateDropDownDataContract> dcs)
        {
            list = list ?? new NodeBase<PDocPrintTemplateModelValueNode>();
            if (dcs == null)
                return list;
            foreach (PDocPrintTemplateDropDownDataContract dc in dcs)
                list.AddChildNode(new PDocPrintTemplateModelValueNode(Transform(null, dc)));
            return list;
        }
    }
}
