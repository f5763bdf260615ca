/*
 * Renders one weighting item as a flat tree row and creates child rows for its sub items. An item
 * with sub items is a group: it shows a required descriptor text box of up to 200 characters. A
 * leaf item shows a required drop-down of criteria taken from the WeightingModelEditController's
 * model. Changing that selection calls CriteriaChanged by Ajax GET with the chosen criterion and
 * the item id. AddContent and HasChildNodes use the same sub-item test, so exactly the rows that
 * have children get the text box. Every row is expanded, and a row shows a checkbox only when its
 * item is enabled.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.WeightingModelEdit
{
    [Serializable]
    public class WeightingItemModelRowCreator : MVCViewFlatTreeRowCreator<WeightingItemModel>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // For example, the identifier "3.1" gives "3_1", which is used in the element ids
            // below.
            string idHtml = Tag.UniqueIdentifier.Value.Replace(".", "_");
            if (Tag.SubItems.HasValue && Tag.SubItems.Value.ChildNodesCount > 0)
            {
                // The descriptor is required only on group rows; leaf rows identify themselves
                // through the selected criterion instead.
                Tag.Descriptor.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                var txt = new MVCViewTextBox(null)
                {
                    Controller = (MVCControllerBase)contentCell.Controller,
                    ValueNode = () => Tag.Descriptor,
                    Value = Tag.Descriptor,
                    MaxLength = 200,
                    Width = new Unit("200px"),
                    Id = string.Format("txtDescriptor_{0}", Tag.UniqueIdentifier.Value.Replace(".", "_"))
                };
                contentCell.ChildElements.Add(txt);
            }
            else
            {

                // The options come from GetCriteria, so they are filled only when the controller
                // is a WeightingModelEditController.
                var selCriteria = new MVCViewSelect(null)
                    {
                        Id = string.Format("_selCriteria_{0}", idHtml),

                        Controller = (MVCControllerBase)contentCell.Controller,
                        ValueNode = () => Tag.CriterionId,
                        Width = new Unit("200px"),
                        IsVisible = new DelegateValueWrapper<bool?>(() => true),
                        ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EvaluationCriteriaModelValueNode, EvaluationCriteriaModel>(GetCriteria(contentCell.Controller),
                            new MVCViewOptionValueNodeCreator<EvaluationCriteriaModelValueNode, EvaluationCriteriaModel
                            >((criteriaItem) =>
                                    new MVCViewOption(null)
                                        {
                                            Text= criteriaItem.Value.Descriptor,
                                            Value =criteriaItem.Value.Id,
                                            Selected = Tag.CriterionId != null && Tag.CriterionId.HasValue && Tag.CriterionId.Value.HasValue && Tag.CriterionId.Value.Value.Equals(criteriaItem.Value.Id.Value)
                                        }))
                    };
                // Marks the criterion as required, so a leaf row needs a selection.
                Tag.CriterionId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);

                selCriteria.OnChange.Add(
                    new MVCViewElementCallActionTrigger
                        {
                            AreaName = contentCell.Controller.AreaName,
                            ControllerName = contentCell.Controller.ControllerName,
                            ActionName = "CriteriaChanged",
                            UseAjax = true,
                            Method = HttpVerbs.Get,

                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                 new MVCViewArgument(){
                                     // The criterion id is read from the select's form value when
                                     // the change fires. The item id is a literal fixed when the
                                     // row is rendered.
                                     Name = "criteriaId",
                                     Value = new MVCViewFormElementArgumentValue(){
                                        Element = ()=>selCriteria
                                        }
                                     },
                                 new MVCViewArgument(){
                                     Name = "itemId",
                                     Value = new MVCViewLiteralArgumentValue(){
                                         Value = this.Tag.Id.Value.Value
                                     }
                                 }
                             })
                        });

                contentCell.ChildElements.Add(selCriteria);
            }

        }

        /// <summary>
        /// Returns null for any controller other than WeightingModelEditController.
        /// </summary>
        private EvaluationCriteriaModelValueNodeCollectionValueNode GetCriteria(MVCControllerBase controller)
        {
            if (controller is WeightingModelEditController)
            {
                return ((WeightingModelEditController)controller).Model.Criteria;
            }
            return null;
        }

        public override bool HasChildNodes()
        {
            // This must match the branch in AddContent, so that rows with children are the ones
            // rendered with a descriptor.
            return Tag.SubItems.HasValue && Tag.SubItems.Value.ChildNodesCount > 0;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> result = new CustomList<IMVCViewFlatTreeRowCreator>();

            // Reads SubItems.Value without checking HasValue, so it relies on being called only
            // when HasChildNodes is true. Each child gets its own creator, whose methods handle
            // the deeper levels in the same way.
            var items = Tag.SubItems.Value.ChildNodes.ToList();

            foreach (WeightingItemModelValueNode wtm in items)
            {
                var row = new WeightingItemModelRowCreator();
                row.Tag = wtm.Value;
                result.Add(row);
            }
            return result;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Rows are always expanded, so the whole hierarchy is visible.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            if (Tag.IsEnabled)
            {
                row.Data.ShowCheckBox = BooleanValueWrapper.TRUE;
            }
            else
            {
                row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            }
            // The base configuration runs after the flags are set.
            base.ConfigureRow(row);
        }
    }
}
