/*
 * Builds a chart element for a relative evaluation scale: it loads a page definition from the
 * SmartPagePath app setting, picks a bar or plain graph from the scale's settings, passes the
 * scale and variables as arguments, and replaces the graph's data sources with one
 * EvaluationScaleDatasource built from the EvaluationScale source.
 */
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.CommonLibrary.Common.Request;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale
{
    public static class ScaleGraphHelper
    {
        public static MVCViewGraphElement CreateGraph(RelativeEvaluationScaleModel scale, NodeBase<MathFunctionVariableModelValueNode> variables,System.Web.UI.WebControls.Unit width,System.Web.UI.WebControls.Unit height)
        {
            var sp = new Smartpage(ConfigurationManager.AppSettings["SmartPagePath"]);

            var graph = new MVCViewGraphElement(null);

            // Bars are used when the definition type is VMURATEABLE, scores get labels, or the
            // input type is RANKING or PAIRWISE; if none of these holds, including when all are
            // null, the plain graph is used.
            bool showBar = ((scale.DefinitionType.HasValue && scale.DefinitionType.Value == ScaleDefinitionTypeDataContract.VMURATEABLE) ||
                scale.AssignLabelsToScores.HasValue && scale.AssignLabelsToScores.Value == true ||
                (scale.InputType.HasValue && (scale.InputType.Value == ScaleInputTypeDataContract.RANKING || 
                     scale.InputType.Value == ScaleInputTypeDataContract.PAIRWISE)));

            var id = showBar ? "EvaluationScaleBars" : "EvaluationScale";

            graph.SmartPageDefinition = sp.Definition;
            graph.Arguments = new Dictionary<string, object>();
            graph.Arguments["RelativeScale"] = scale;
            if (variables != null)
            {
                foreach (var v in variables)
                {
                    // Overwrites each label in the caller's tree with the multi-language culture
                    // value when a code exists, and leaves the label as it is otherwise.
                    v.Value.Label.Value = v.Value.MultiLanguageCode.HasValue ? v.Value.MultiLanguageCode.GetValueFromCulture(true) : v.Value.Label.Value;
                }
            }
            graph.Arguments["Variables"] = variables;
            graph.GraphDefinition = sp.Definition.GetGraph(id);
            graph.Id = id;
            graph.ForceInitialize = true;
            graph.DisplayLegend = BooleanValueWrapper.FALSE;
            graph.Width = width;
            graph.Height = height;
            graph.ShowOptions = false;

            //add dinanmic datasource
            var ds = graph.GraphDefinition.DataSources.FirstOrDefault(inPrm => inPrm.Name.Equals("EvaluationScale"));

            // The source is read before clearing; with no EvaluationScale source, ds is null and
            // the next line throws.
            graph.GraphDefinition.DataSources.Clear();
            graph.GraphDefinition.DataSources.Add(new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationScaleDatasource(ds.Series, ds.Parameters, ds.Name));
            return graph;
        }
		

    }
}
