/*
 * Merges a page of company-search data contracts into a tree node list keyed by InternalUID,
 * appending unknown entries as child nodes and updating known ones in place through
 * Transform(model, dc). A null or empty page returns the list unchanged, possibly null.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System.Linq;
    using System.Web;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class InterestsModelsAdapter
    {
        public static NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode> Transform(NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode> list
            , CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if existing children share an InternalUID; adding each new
                // model here means a second entry with the same InternalUID in this page
                // overwrites the first entry's fields.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanySearchWithInterestsQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
