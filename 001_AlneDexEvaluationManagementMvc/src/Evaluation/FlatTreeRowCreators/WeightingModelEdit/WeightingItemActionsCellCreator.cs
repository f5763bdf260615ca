/*
 * Builds the actions column of the weighting model edit tree. The header cell only gets CSS
 * classes. Each row whose creator is a WeightingItemModelRowCreator gets one "Add sub-criterion"
 * button, which posts by Ajax to the current controller's AddItemUnder action with that item's id.
 * Rows from any other creator get only the CSS classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.WeightingModelEdit
{
    [Serializable]
    public class WeightingItemActionsCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Appends to the classes the cell already has, so the leading space is needed to keep
            // class names apart.
            cell.CssClass += " LeftSeparator AlignTop";

            WeightingItemModelRowCreator rowCreator = rowData.RowCreator as WeightingItemModelRowCreator;
            
            if (rowCreator != null)
            {
                // Replaces any existing children, so the button becomes the cell's only element.
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Dots are swapped for underscores to get an HTML id fragment; for example "1.2"
                // gives the button id "btnAddItem_1_2".
                string idHtml = rowCreator.Tag.UniqueIdentifier.Value.Replace(".", "_");

                var btnAddSubCr = AddSubCriterionButton(rowCreator.Tag, cell.Controller, idHtml);
                cell.ChildElements.Add(btnAddSubCr);
            }
        }

        private static MVCViewButton AddSubCriterionButton(WeightingItemModel itm, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase ctrl, string idHtml)
        {
            MVCViewButton btnAdd = new MVCViewButton(null);
            btnAdd.Controller = ctrl;

            btnAdd.Id = string.Format("btnAddItem_{0}", idHtml);

            btnAdd.Text = new TranslatorValueWrapper
                {
                    ScreenCode = "Global.Actions.AddSubCriterion",
                    ScopeCode = SentenceTypeDataContract.Other,
                    DefaultValue = new StringValueWrapper("Add sub-criterion")
                };
            
            // The command argument is the item's id as text, which tells AddItemUnder which item
            // the new sub-criterion goes under.
            btnAdd.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = ctrl.AreaName,
                    ControllerName = ctrl.ControllerName,
                    ActionName = "AddItemUnder",
                    UseAjax = true,
                    CommandArguments = new StringValueWrapper(itm.Id.Value.Value.ToString())
                });
            
            return btnAdd;
        }
    }
}
