// Beside src/: the transforms between a page redirection's model and its data contracts, and of the recurrence and scope lists
// that the page redirection edit and detail offer, which the model's persistence and the screens call and no
// TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        public static PageRedirectionCreateDataContract TransformToCreate(PageRedirectionModel model)
        {
            return model == null ? null : Fill(new PageRedirectionCreateDataContract(), model);
        }

        public static PageRedirectionUpdateDataContract TransformToUpdate(PageRedirectionModel model)
        {
            return model == null ? null : Fill(new PageRedirectionUpdateDataContract(), model);
        }

        private static T Fill<T>(T result, PageRedirectionModel model) where T : PageRedirectionDataContract
        {
            result.InternalUID = model.InternalUID;
            if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
            result.Title = model.Title.Value;
            result.ActiveFrom = model.ActiveFrom.Value;
            result.ActiveUntil = model.ActiveUntil.Value;
            result.Recurrence = model.Recurrence.Value;
            result.RedirectionScope = model.RedirectionScope.Value;
            result.Canceled = model.Canceled.Value;
            return result;
        }

        /// <summary>Fills the model (a new one when none is given) with the page redirection of the data contract.</summary>
        public static PageRedirectionModel Transform(PageRedirectionModel model, PageRedirectionDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new PageRedirectionModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Title.Value = dc.Title;
            model.ActiveFrom.Value = dc.ActiveFrom;
            model.ActiveUntil.Value = dc.ActiveUntil;
            model.Recurrence.Value = dc.Recurrence;
            model.RedirectionScope.Value = dc.RedirectionScope;
            model.Canceled.Value = dc.Canceled;
            return model;
        }

        /// <summary>The list of an enumeration's values offered (a new one when none is given), in the data contract's order: the
        /// recurrences and the scopes of the page redirection screens.</summary>
        public static NodeBase<TNode> Transform<TNode, TEnum>(NodeBase<TNode> list, CustomListDataContract<TEnum?> dcs) where TNode : EnumValueNodeBase<TEnum>, new() where TEnum : struct
        {
            list = list ?? new NodeBase<TNode>();
            foreach (TEnum? dc in dcs)
                if (dc.HasValue)
                    list.AddChildNode(new TNode { Value = dc });
            return list;
        }
    }
}
