/*
 * Renders one comparative evaluation as a leaf row of the evaluation sheet tree. AddContent builds
 * a one-row, three-cell table: a radio button for choosing the evaluation to award, a label with
 * its identifier and name, and a View link to the comparative evaluation editor. The radio button
 * reports the choice by Ajax. Its Index, set by the parent evaluation item creator, goes into the
 * radio id.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.EvaluationSheet
{
    [Serializable]
    public class ComparativeEvaluationModelRowCreator : MVCViewFlatTreeRowCreator<ComparativeEvaluationModel>
    {
        /// <summary>
        /// Zero-based position among the evaluations of the same evaluation item, assigned in
        /// EvaluationItemModelRowCreator.GetChildNodes.
        /// </summary>
        public int Index { get; set; }

        public override bool HasChildNodes()
        {
            return false;
            
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // The base runs first, so the expanded and checkbox values set below replace whatever
            // it assigned to them.
            base.ConfigureRow(row);

            ((MVCViewFlatTreeBaseData)row.Data).IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Dots become underscores so the generated ids contain none, since CSS selectors read
            // a dot as a class separator; a code of 12.3 yields lblEvalName_12_3. The unique code
            // must not be null.
            string uniqueCode = Tag.GetFlatTreeUniqueCode().Replace(".", "_");

            MVCViewTable table = new MVCViewTable();
            contentCell.ChildElements.Add(table);

            table.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow row = new MVCViewTableRow();
            table.Rows.Add(row);

            row.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell tableCel1 = new MVCViewTableCell();
            tableCel1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(tableCel1);

            MVCViewRadioButton selectRadioButton = CreateRadio(contentCell.Controller, this.Tag, Index, uniqueCode);

            tableCel1.ChildElements.Add(selectRadioButton);

            MVCViewTableCell tableCell2 = new MVCViewTableCell();
            tableCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(tableCell2);

            MVCViewSpan lblComparativeEvaluationName = new MVCViewSpan();
            lblComparativeEvaluationName.Controller = contentCell.Controller;
            StringFormatValueWrapper strFormat = new StringFormatValueWrapper();
            // The label reads identifier, colon, name; identifier CE1 and name Price give "CE1:
            // Price".
            strFormat.FormatString = new StringValueWrapper("{0}: {1}"); ;
            strFormat.Values = new CustomList<IValueWrapper<string>>();
            strFormat.Values.Add(this.Tag.UniqueIdentifier);
            strFormat.Values.Add(this.Tag.Name);
            lblComparativeEvaluationName.Text = strFormat;
            lblComparativeEvaluationName.Id = string.Format("lblEvalName_{0}", uniqueCode);
            tableCell2.ChildElements.Add(lblComparativeEvaluationName);

            MVCViewTableCell tableCell3 = new MVCViewTableCell();
            tableCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(tableCell3);

            MVCViewLink linkView = new MVCViewLink();
            linkView.Controller = contentCell.Controller;
            linkView.Text = new StringValueWrapper(contentCell.Controller.GetGlobalSentenceValue("Global.Messages.View", "View"));
            // Clicking View redirects to the ComparativeEvaluationEdit Update action, passing this
            // evaluation's unique identifier.
            linkView.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "ComparativeEvaluationEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "docUniqueIdentifier", Value = this.Tag.UniqueIdentifier } })
            });
            tableCell3.ChildElements.Add(linkView);
        }

        private MVCViewRadioButton CreateRadio(MVCControllerBase ctrl, ComparativeEvaluationModel item, int rowIdx, string idHtml)
        {
            MVCViewRadioButton result = new MVCViewRadioButton();
            result.Controller = ctrl;
            // The row index is appended to the code; code 12_3 at index 0 gives rdbSelect_12_3_0.
            result.Id = string.Format("rdbSelect_{0}_{1}", idHtml, rowIdx);
            // Every evaluation under the same evaluation item gets the same name, so the browser
            // treats them as one radio group and lets only one be checked. EvaluationConfigItemId
            // and its inner value must both be set.
            result.Name = string.Format("SelectEvaluation_{0}", item.EvaluationConfigItemId.Value.Value);
            // The radio is bound to SelectedToAward and stands for the value true.
            result.ValueNode = (() => item.SelectedToAward);
            result.Value = new BooleanValueWrapper(true);
            // The click sends an Ajax GET to OnComparativeEvaluationSelected with the evaluation
            // identifier and its evaluation item id.
            result.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "EvaluationSheetEdit",
                ActionName = "OnComparativeEvaluationSelected",
                UseAjax = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                            {
                                 new MVCViewArgument { Name = "comparativeEvaluationIdentifier", Value = item.UniqueIdentifier },
                                 new MVCViewArgument { Name = "evaluationConfigId", Value = item.EvaluationConfigItemId }
                            })
            });
            return result;
        }
    }
}
