/*
 * Builds the view elements that make up the label column of one row in the scales grid: bold
 * caption spans for the scale label, the description and usage, and the input type; spans that
 * show the row's Label and Description values; and line breaks between them. Each method is
 * virtual, takes the parent column, the row's RelativeEvaluationScaleModelValueNode and the row
 * index, and returns a new element whose ParentElement is that column. The row index is appended
 * to every element Id, so elements from different rows get distinct ids. The two value-bound spans
 * also set NodeId on the row's Label or Description node as a side effect.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Values;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ContentAdapters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JsonResult;
using Fenlalio.CommonLibrary.MvcLib.JsonResult.GridModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.RequestResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FunctionBind;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WizardContainer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WorkflowModifier;
using Fenlalio.CommonLibrary.MvcLib.FenlalioQuery.Results;
using Fenlalio.CommonLibrary.Services.Contracts.Wrappers;
using Fenlalio.Mvc.Lib.Mvc.Controllers.MessageBoardMessages;
using Fenlalio.Mvc.Lib.Mvc.Rendering;
using Fenlalio.Translator.Services.Contracts.DataStructures;
using Fenlalio.Translator.Services.Contracts.RequestObjects;
using Fenlalio.Translator.Services.Contracts.RequestObjects.TranslationsRequestObjects;
using Fenlalio.Translator.Services.Contracts.Wrappers;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.MvcLib;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.SystemExtention;
using AlneDex.EvaluationManagement.Services.Contracts.Wrappers;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Client;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Validations;
using AlneDex.ReferenceData.MvcLib;
using AlneDex.Services.Community.Contracts.Wrappers;
using AlneDex.Services.Marketplace.Contracts.Wrappers;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.FenlalioQuery;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// Creates the bold "Scale Label:" caption for a row. The same StringValueWrapper is used
        /// for HelpText, Title and Text, so all three show the same caption. The item parameter is
        /// not read here. For row 3, the Id is "spnScaleNameGen_3".
        /// </summary>
        public virtual MVCViewSpan InitializeScaleNameGenElement(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var spnScaleNameGenText = new StringValueWrapper("Scale Label:&nbsp;");
            // The string passed to the constructor is a fixed key shared by every row. Only Id
            // changes per row.
            var spnScaleNameGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnScaleNameGen@")
            {
                Controller = this,
                Id = String.Format("spnScaleNameGen_{0}", rowIdxScalesGrid),
                CssClass = "Bold",
                ParentElement = labelColColumn,
                HelpText = spnScaleNameGenText,
                Title = spnScaleNameGenText,
                Text = spnScaleNameGenText,
            };
            // Sentence values are emitted only when Text is a format wrapper. Otherwise the span
            // gets no data-sentencevalues attribute.
            if (spnScaleNameGen.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var wrapper = spnScaleNameGen.Text as StringFormatValueWrapper;
                // Each format value becomes one entry, in order, with an empty Key, and with Type
                // set to the value or to an empty string when the value is missing. For example,
                // values "x" and a missing one yield [{Key:"",Type:"x"},{Key:"",Type:""}].
                foreach (var sentenceValue in wrapper.Values)
                {
                    wrappers.Add(new
                    {
                        Key = String.Empty,
                        Type = sentenceValue.HasValue ? sentenceValue.Value : String.Empty,
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into a string that can be
                // placed inside an HTML attribute. An empty Values list yields an empty array.
                spnScaleNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            return spnScaleNameGen;
        }

        /// <summary>
        /// Builds the span that displays the row's Label value. ValueNode is a lambda, so
        /// item.Value.Label is read when the lambda is invoked, not when the span is created.
        /// </summary>
        public virtual MVCViewSpan InitializeLabelCol1P2GenName2Element(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var tdLabelCol1P2Gen_spnName2 = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("tdLabelCol1P2Gen_spnName2_{0}", rowIdxScalesGrid),
                ValueNode = () => item.Value.Label,
                ParentElement = labelColColumn,
            };
            // Text becomes the Label node only when both the row and its Label have a value.
            // Otherwise Text is null, and the format check below is then false.
            tdLabelCol1P2Gen_spnName2.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;
            // Same sentence-value serialization as the caption spans. Here it applies when the
            // Label node itself is a format wrapper.
            if (tdLabelCol1P2Gen_spnName2.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var wrapper = tdLabelCol1P2Gen_spnName2.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in wrapper.Values)
                {
                    wrappers.Add(new
                    {
                        Key = String.Empty,
                        Type = sentenceValue.HasValue ? sentenceValue.Value : String.Empty,
                    });
                }
                tdLabelCol1P2Gen_spnName2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            // The node id is attached only to an enabled, non-null Label on a row that has a
            // value. This test checks Label != null rather than HasValue, so it can run even when
            // Text was left null above.
            if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled)
            {
                // The identifier's Name matches the span's Id, for example
                // "tdLabelCol1P2Gen_spnName2_0" for row 0. This links the model node to this span.
                var tdLabelCol1P2Gen_spnName2_nodeId = new MVCViewElementNodeIdentifier(item.Value.Label);
                tdLabelCol1P2Gen_spnName2_nodeId.Name = String.Format("tdLabelCol1P2Gen_spnName2_{0}", rowIdxScalesGrid);
                // Assigning NodeId changes the shared model node. Calling this method again for
                // the same row replaces the identifier set earlier.
                item.Value.Label.NodeId = tdLabelCol1P2Gen_spnName2_nodeId;
            }
            return tdLabelCol1P2Gen_spnName2;
        }

        /// <summary>
        /// Creates a plain line break for the row with only Id and parent set. The null constructor
        /// argument means it has no resource key.
        /// </summary>
        public virtual MVCViewBreakline InitializeLabelCol1P2Genbr1Element(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var tdLabelCol1P2Gen_brkbr1 = new MVCViewBreakline((string)null)
            {
                Controller = this,
                Id = String.Format("tdLabelCol1P2Gen_brkbr1_{0}", rowIdxScalesGrid),
                ParentElement = labelColColumn,
            };
            return tdLabelCol1P2Gen_brkbr1;
        }

        /// <summary>
        /// Same as the first break, but with a separate Id. Two breaks in sequence leave a blank
        /// line between the name and the next caption.
        /// </summary>
        public virtual MVCViewBreakline InitializeLabelCol1P2Genbr2Element(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var tdLabelCol1P2Gen_brkbr2 = new MVCViewBreakline((string)null)
            {
                Controller = this,
                Id = String.Format("tdLabelCol1P2Gen_brkbr2_{0}", rowIdxScalesGrid),
                ParentElement = labelColColumn,
            };
            return tdLabelCol1P2Gen_brkbr2;
        }

        /// <summary>
        /// Creates the bold "Description and Usage:" caption for a row. It is built exactly like
        /// the scale label caption, with one wrapper shared by HelpText, Title and Text.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionAndUsageGenElement(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var spnDescriptionAndUsageGenText = new StringValueWrapper("Description and Usage:&nbsp;");
            // A fixed key shared across rows. Per-row uniqueness comes only from the Id suffix.
            var spnDescriptionAndUsageGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnDescriptionAndUsageGen@")
            {
                Controller = this,
                Id = String.Format("spnDescriptionAndUsageGen_{0}", rowIdxScalesGrid),
                CssClass = "Bold",
                ParentElement = labelColColumn,
                HelpText = spnDescriptionAndUsageGenText,
                Title = spnDescriptionAndUsageGenText,
                Text = spnDescriptionAndUsageGenText,
            };
            // Emits data-sentencevalues only when the caption text is a format wrapper.
            if (spnDescriptionAndUsageGen.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var wrapper = spnDescriptionAndUsageGen.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in wrapper.Values)
                {
                    wrappers.Add(new
                    {
                        Key = String.Empty,
                        Type = sentenceValue.HasValue ? sentenceValue.Value : String.Empty,
                    });
                }
                spnDescriptionAndUsageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            return spnDescriptionAndUsageGen;
        }

        /// <summary>
        /// Builds the span that shows the row's Description value. It mirrors the Label span: a
        /// deferred ValueNode, conditional Text, and node id registration.
        /// </summary>
        public virtual MVCViewSpan InitializeLabelCol1P2GenDescription2Element(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var tdLabelCol1P2Gen_spnDescription2 = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("tdLabelCol1P2Gen_spnDescription2_{0}", rowIdxScalesGrid),
                ValueNode = () => item.Value.Description,
                ParentElement = labelColColumn,
            };
            // Text stays null unless both the row and its Description carry a value.
            tdLabelCol1P2Gen_spnDescription2.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (tdLabelCol1P2Gen_spnDescription2.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var wrapper = tdLabelCol1P2Gen_spnDescription2.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in wrapper.Values)
                {
                    wrappers.Add(new
                    {
                        Key = String.Empty,
                        Type = sentenceValue.HasValue ? sentenceValue.Value : String.Empty,
                    });
                }
                tdLabelCol1P2Gen_spnDescription2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            // Registration needs an enabled, non-null Description on a row that has a value. A
            // disabled Description keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var tdLabelCol1P2Gen_spnDescription2_nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                tdLabelCol1P2Gen_spnDescription2_nodeId.Name = String.Format("tdLabelCol1P2Gen_spnDescription2_{0}", rowIdxScalesGrid);
                // The identifier name matches the span Id, for example
                // "tdLabelCol1P2Gen_spnDescription2_2" for row 2.
                item.Value.Description.NodeId = tdLabelCol1P2Gen_spnDescription2_nodeId;
            }
            return tdLabelCol1P2Gen_spnDescription2;
        }

        /// <summary>
        /// A line break after the description value. Only its Id distinguishes it from the other
        /// breaks.
        /// </summary>
        public virtual MVCViewBreakline InitializeLabelCol1P2Genbr3Element(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var tdLabelCol1P2Gen_brkbr3 = new MVCViewBreakline((string)null)
            {
                Controller = this,
                Id = String.Format("tdLabelCol1P2Gen_brkbr3_{0}", rowIdxScalesGrid),
                ParentElement = labelColColumn,
            };
            return tdLabelCol1P2Gen_brkbr3;
        }

        /// <summary>
        /// A second break after the description, to separate it from the input type caption.
        /// </summary>
        public virtual MVCViewBreakline InitializeLabelCol1P2Genbr4Element(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var tdLabelCol1P2Gen_brkbr4 = new MVCViewBreakline((string)null)
            {
                Controller = this,
                Id = String.Format("tdLabelCol1P2Gen_brkbr4_{0}", rowIdxScalesGrid),
                ParentElement = labelColColumn,
            };
            return tdLabelCol1P2Gen_brkbr4;
        }

        /// <summary>
        /// Creates the bold "Input Type:" caption for a row. The same wrapper supplies HelpText,
        /// Title and Text.
        /// </summary>
        public virtual MVCViewSpan InitializeInputTypeGenElement(MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            // Allow subclasses to customize ...
            var spnInputTypeGenText = new StringValueWrapper("Input Type:&nbsp;");
            // A fixed key shared by all rows. For row 5, the Id becomes "spnInputTypeGen_5".
            var spnInputTypeGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnInputTypeGen@")
            {
                Controller = this,
                Id = String.Format("spnInputTypeGen_{0}", rowIdxScalesGrid),
                CssClass = "Bold",
                ParentElement = labelColColumn,
                HelpText = spnInputTypeGenText,
                Title = spnInputTypeGenText,
                Text = spnInputTypeGenText,
            };
            // As in the other captions, the attribute is added only for a format wrapper.
            if (spnInputTypeGen.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var wrapper = spnInputTypeGen.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in wrapper.Values)
                {
                    wrappers.Add(new
                    {
                        Key = String.Empty,
                        Type = sentenceValue.HasValue ? sentenceValue.Value : String.Empty,
                    });
                }
                // The attribute holds one entry for each format value, with an empty Key and the
                // value, or an empty string, as Type.
                spnInputTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            return spnInputTypeGen;
        }
    }
}
