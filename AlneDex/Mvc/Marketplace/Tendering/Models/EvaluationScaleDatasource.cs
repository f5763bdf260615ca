// Stand-in for the product's own code: the data source of an evaluation scale's graph (it takes the series, parameters and name of
// the smart page's "EvaluationScale" source; its points are the scale the graph's arguments hold).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.BI.MvcLib.Graphs.MetaModel;

    [Serializable]
    public class EvaluationScaleDatasource : GraphDatasourceReference
    {
        public EvaluationScaleDatasource(List<string> series, List<string> parameters, string name)
            : base(series, parameters, name)
        {
        }
    }
}
