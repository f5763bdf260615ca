/*
 * Renders one evaluation item row of the comparative evaluation flat tree and builds the rows
 * below it. Each row shows the item's criteria descriptor as a translated bold label, coloured by
 * the item's depth. Child rows come from the model's sub-items, which become more rows of this
 * same type, or, when there are none, from its inputs, which become
 * ComparativeEvaluationInputModelRowCreator rows that carry this item's criteria identifier.
 * Colours come from a fixed palette that is built when first needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Drawing;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    /// <summary>
    /// ComparativeEvaluationItemModelRowCreator
    /// </summary>    
    [Serializable()]
    public class ComparativeEvaluationItemModelRowCreator : MVCViewFlatTreeRowCreator<ComparativeEvaluationRowCreatorTag<ReplyEvaluationItemModel>>
    {
        #region Private Fields

        /// <summary>
        /// Palette used by GetRandomColour. It is marked NonSerialized, so it is null again after
        /// the row creator is deserialized and is rebuilt on the next call.
        /// </summary>
        [NonSerialized()]
        private List<KnownColor> _colours;

        #endregion

        #region Public Methods

        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Dots in the criteria identifier become underscores to build the element id, e.g.
            // "2.1" gives "lblDescriptor_2_1".
            string id = Tag.Model.CriteriaIdentifier.Value.Replace(".", "_");

            // The text is looked up by a screen code made of a fixed prefix plus the criteria
            // descriptor, and the descriptor itself is shown when no translation is found. The
            // font colour depends only on the item's depth, so items at the same depth share a
            // colour.
            MVCViewSpan lblDescriptor = new MVCViewSpan()
            {
                Controller = contentCell.Controller,
                CssClass = "Bold",
                Text = new TranslatorValueWrapper()
                {
                    ScreenCode = string.Format("BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsEvaluationScaleInputType{0}", Tag.Model.CriteriaDescriptor),
                    ScopeCode = SentenceTypeDataContract.BusinessLine,
                    DefaultValue = Tag.Model.CriteriaDescriptor
                },
                Id = string.Format("lblDescriptor_{0}", id),
                FontColor = GetRandomColour(Tag.Model.Depth.Value.Value),
            };
            contentCell.ChildElements.Add(lblDescriptor);

        }

        /// <summary>
        /// Method to verify if row has child nodes
        /// </summary>
        /// <returns>
        /// True if has child nodes; False if doens't
        /// </returns>
        public override bool HasChildNodes()
        {
            // Because && binds tighter than ||, this is true when either the sub-items or the
            // inputs hold at least one child node. A null tag, model or wrapper, or a wrapper
            // without a value, counts as no children.
            return Tag != null && Tag.Model != null &&
                Tag.Model.SubItems != null && Tag.Model.SubItems.HasValue && Tag.Model.SubItems.Value.ChildNodesCount > 0 ||
                Tag != null && Tag.Model != null && Tag.Model.Inputs != null && Tag.Model.Inputs.HasValue && Tag.Model.Inputs.Value.ChildNodesCount > 0;
        }
        /// <summary>
        /// Method to get child nodes
        /// </summary>
        /// <param name="rowData">
        /// Row that have the childs
        /// </param>
        /// <returns>
        /// List of child row creators
        /// </returns>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> childRowCreators = new CustomList<IMVCViewFlatTreeRowCreator>();

            // Sub-items take precedence: when an item has both sub-items and inputs, only the
            // sub-items become child rows.
            if (Tag.Model.SubItems.HasValue && Tag.Model.SubItems.Value.ChildNodesCount > 0)
            {
                List<ReplyEvaluationItemModelValueNode> importTypes = Tag.Model.SubItems.Value.ChildNodes.ToList();
                foreach (ReplyEvaluationItemModelValueNode importType in importTypes)
                {
                    // Each sub-item gets a new creator of this same type, so nesting recurses to
                    // any depth.
                    ComparativeEvaluationItemModelRowCreator rowCreator = new ComparativeEvaluationItemModelRowCreator();
                    rowCreator.Tag = new ComparativeEvaluationRowCreatorTag<ReplyEvaluationItemModel>(importType.Value);
                    childRowCreators.Add((IMVCViewFlatTreeRowCreator)rowCreator);
                }
                return childRowCreators;
            }
            else
            {
                // Inputs are used only when there are no sub-items, and each input row is given
                // this item's criteria identifier.
                if (Tag.Model.Inputs.HasValue && Tag.Model.Inputs.Value.ChildNodesCount > 0)
                {
                    List<ReplyEvaluationItemInputModelValueNode> importTypes = Tag.Model.Inputs.Value.ChildNodes.ToList();
                    foreach (ReplyEvaluationItemInputModelValueNode importType in importTypes)
                    {
                        ComparativeEvaluationInputModelRowCreator rowCreator = new ComparativeEvaluationInputModelRowCreator();
                        rowCreator.Tag = new ComparativeEvaluationRowCreatorTag<ReplyEvaluationItemInputModel>(importType.Value);
                        rowCreator.CriteriaIdentifier = Tag.Model.CriteriaIdentifier.Value;
                        childRowCreators.Add(rowCreator);
                    }
                    return childRowCreators;
                }
                // With neither sub-items nor inputs, null is returned rather than an empty list.
                return null;
            }
        }

        /// <summary>
        /// Method to Configure the row
        /// </summary>
        /// <param name="row">
        /// Row
        /// </param>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            //Row configuring
            // change IsExpanded to false to be in collapsed mode and true for expanded mode
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            // Rows show no checkbox and are not included in the hierarchy. These flags are set
            // before the base configuration runs.
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            base.ConfigureRow(row);
        }

        /// <summary>
        /// Method to Dispose RowData
        /// </summary>
        public override void DisposeRowData()
        {
            // Releases the model held by the tag when the row data is disposed.
            Tag.DisposeTagModel();            
        }

        /// <summary>
        /// Method to get the colour for a depth
        /// </summary>
        /// <param name="depth">
        /// Depth
        /// </param>
        /// <returns>
        /// Colour in HTML notation
        /// </returns>
        public string GetRandomColour(int depth)
        {
            // The palette is built on first use rather than in a constructor.
            if (_colours == null)
                FillKnownColors();

            // Wraps the depth onto the 17-colour palette by repeated subtraction, e.g. depth 20
            // becomes 3, which is Red, while depths 0 to 16 map directly.
            while (depth > _colours.Count() - 1)
            {
                depth -= _colours.Count();
            }
            Color c = Color.FromKnownColor(_colours[depth]);
            // Converts the known colour into the HTML form assigned to the label's FontColor.
            string colourHexadecimal = System.Drawing.ColorTranslator.ToHtml(c);
            return colourHexadecimal;
        }

        /// <summary>
        /// Method to get the best colors
        /// </summary>
        private void FillKnownColors()
        {
            // The order is fixed: index 0 serves depth 0, index 1 serves depth 1, and so on.
            // Adding or removing entries changes the wrap-around in GetRandomColour.
            _colours = new List<KnownColor>();
            _colours.Add(KnownColor.Blue);
            _colours.Add(KnownColor.Green);
            _colours.Add(KnownColor.Brown);
            _colours.Add(KnownColor.Red);
            _colours.Add(KnownColor.Fuchsia);
            _colours.Add(KnownColor.Orange);
            _colours.Add(KnownColor.Gray);
            _colours.Add(KnownColor.BlueViolet);
            _colours.Add(KnownColor.Chocolate);
            _colours.Add(KnownColor.Coral);
            _colours.Add(KnownColor.DarkGreen);
            _colours.Add(KnownColor.DarkSalmon);
            _colours.Add(KnownColor.Turquoise);
            _colours.Add(KnownColor.Violet);
            _colours.Add(KnownColor.YellowGreen);
            _colours.Add(KnownColor.Pink);
            _colours.Add(KnownColor.Gold);
        }

        #endregion
    }
}
