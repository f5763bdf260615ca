/*
 * Builds configured chart elements for evaluation scales. Both methods load the smart-page
 * definition from the path in the SmartPagePath app setting and pick a graph by indicator code.
 * They then set display options and pass the model data as named arguments. Finally they swap the
 * graph's data sources for a single EvaluationScaleDatasource copied from the one named
 * EvaluationScale. CreateGraph draws one scale and picks bar or plain form from its settings;
 * CreateComparisonGraph always draws bars over a set of reply evaluations, with a legend.
 */
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public static class EvaluationScaleGraphHelper
    {
        /// <summary>
        /// rowIndex only suffixes the element Id: row 2 of a bar scale gives
        /// "EvaluationScaleBars2", and the default row gives "EvaluationScale0" or
        /// "EvaluationScaleBars0".
        /// </summary>
        public static MVCViewGraphElement CreateGraph(RelativeEvaluationScaleModel scale, NodeBase<MathFunctionVariableModelValueNode> variables, Unit width, Unit height, int rowIndex = 0)
        {
            Smartpage smartPage = new Smartpage(System.Configuration.ConfigurationManager.AppSettings["SmartPagePath"]);
            MVCViewGraphElement graph = new MVCViewGraphElement();

            // && binds tighter than ||, so bars are chosen when any one of these holds: a table
            // definition, labels assigned to scores, or percentage or character input. A property
            // with no value counts as not matching.
            bool isBars = scale.DefinitionType.HasValue && scale.DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract.Table ||
                          scale.AssignLabelsToScores.HasValue && scale.AssignLabelsToScores.Value == true ||
                          scale.InputType.HasValue && (scale.InputType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Percentage || scale.InputType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Characters);

            string indicatorCode = isBars ? "EvaluationScaleBars" : "EvaluationScale";

            graph.DisplayHeader = BooleanValueWrapper.FALSE;
            graph.SmartPageDefinition = smartPage.Definition;
            graph.Arguments = new Dictionary<string, object>();
            graph.Arguments["RelativeScale"] = scale;
            graph.Arguments["Variables"] = variables;
            graph.GraphDefinition = smartPage.Definition.GetGraph(indicatorCode);
            graph.Id = indicatorCode + rowIndex.ToString();
            graph.ForceInitialize = true;
            graph.DisplayLegend = BooleanValueWrapper.FALSE;
            graph.Width = width;
            graph.Height = height;
            graph.ShowOptions = false;

            // Precondition: the chosen graph definition must list a data source named
            // EvaluationScale, because source is used directly below; its series, parameters and
            // name are copied into the replacement.
            Fenlalio.BI.MvcLib.Graphs.MetaModel.GraphDatasourceReference source = graph.GraphDefinition.DataSources.FirstOrDefault(prm => prm.Name.Equals("EvaluationScale"));
            // Clearing before adding leaves exactly one data source on the definition, the
            // EvaluationScaleDatasource.
            graph.GraphDefinition.DataSources.Clear();
            graph.GraphDefinition.DataSources.Add(new EvaluationScaleDatasource(source.Series, source.Parameters, source.Name));

            return graph;
        }

        public static MVCViewGraphElement CreateComparisonGraph(NodeBase<ReplyEvaluationModelValueNode> evaluations, Unit width, Unit height)
        {
            Smartpage smartPage = new Smartpage(System.Configuration.ConfigurationManager.AppSettings["SmartPagePath"]);
            MVCViewGraphElement graph = new MVCViewGraphElement();

            string indicatorCode = "EvaluationScaleBars";

            graph.DisplayHeader = BooleanValueWrapper.FALSE;
            graph.SmartPageDefinition = smartPage.Definition;
            graph.Arguments = new Dictionary<string, object>();
            graph.Arguments["Evaluations"] = evaluations;
            graph.GraphDefinition = smartPage.Definition.GetGraph(indicatorCode);
            // The Id has no row suffix, so it is always "EvaluationScaleBars"; unlike in
            // CreateGraph, the legend is turned on below.
            graph.Id = indicatorCode;
            graph.ForceInitialize = true;
            graph.DisplayLegend = BooleanValueWrapper.TRUE;
            graph.Width = width;
            graph.Height = height;
            graph.ShowOptions = false;

            Fenlalio.BI.MvcLib.Graphs.MetaModel.GraphDatasourceReference source = graph.GraphDefinition.DataSources.FirstOrDefault(prm => prm.Name.Equals("EvaluationScale"));
            graph.GraphDefinition.DataSources.Clear();
            graph.GraphDefinition.DataSources.Add(new EvaluationScaleDatasource(source.Series, source.Parameters, source.Name));

            return graph;
        }
    }
}
