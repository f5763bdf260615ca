// Stand-in for the maker's framework: turns the translator's data contracts of a service response into the models of a screen's
// model.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class CoreModelsAdapter
    {
        // The horizontal language (a new model when none is given) with the members of its data contract.
        public static HorizontalLanguageModel Transform(HorizontalLanguageModel model, HorizontalLanguageDataContract dc)
        {
            model = model ?? new HorizontalLanguageModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.Code.Value = dc.Code;
                model.Name.Value = dc.Name;
                model.Description.Value = dc.Description;
            }
            return model;
        }

        // The vertical languages of the list (a new list when none is given): a language already held (by its code) takes the name
        // answered, another is added.
        public static NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode> Transform(NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode> list, CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode>();
            foreach (GetVerticalLanguagesQueryResultSetDataContract dc in dcs?.Items ?? Enumerable.Empty<GetVerticalLanguagesQueryResultSetDataContract>())
            {
                GetVerticalLanguagesQueryResultSetModelValueNode held = list.ChildNodes.FirstOrDefault(n => n.Value != null && n.Value.Code.Value == dc.Code);
                GetVerticalLanguagesQueryResultSetModel model = held != null ? held.Value : new GetVerticalLanguagesQueryResultSetModel();
                model.Code.Value = dc.Code;
                model.Name.Value = dc.Name;
                if (held == null)
                    list.AddChildNode(new GetVerticalLanguagesQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The horizontal languages a search found, added to the list given (a new list when none is given).
        public static NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode> Transform(NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode> list, CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode>();
            if (dcs != null)
            {
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (HorizontalLanguageSearchQueryResultSetDataContract dc in dcs)
                {
                    var model = new HorizontalLanguageSearchQueryResultSetModel();
                    model.Id.Value = dc.Id;
                    model.Code.Value = dc.Code;
                    model.Name.Value = dc.Name;
                    model.Description.Value = dc.Description;
                    list.AddChildNode(new HorizontalLanguageSearchQueryResultSetModelValueNode(model));
                }
            }
            return list;
        }

        // The criteria of a horizontal language search (the model given when the service sent none).
        public static HorizontalLanguageSearchQueryParametersModel Transform(HorizontalLanguageSearchQueryParametersModel model, HorizontalLanguageSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            model = new HorizontalLanguageSearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.Code.Value = dc.Code;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }
    }
}
