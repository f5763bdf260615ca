/*
 * Fills one column of the flat tree. The header cell gets fixed CSS classes. Every row cell gets
 * separator and top-alignment classes. Only rows built by the role row creator also get an
 * add-users button. The button's id comes from the role's unique identifier with dots replaced by
 * underscores, so a role "1.2" gets "btnAddItem_1_2".
 */
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Validation.Exceptions;

namespace AlneDex.EvaluationManagement.Mvc.Teams.FlatTreeRowCreators.EvaluationModelEdit
{
    [Serializable]
    public class EvaluationTeamRoleComponentsCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
        }
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Appends to the existing class list instead of replacing it, so classes set earlier
            // on the cell are kept.
            cell.CssClass += " LeftSeparator AlignTop";

            // Rows from any other creator keep only the CSS classes and get no button.
            if (rowData.RowCreator is EvaluationTeamRoleModelRowCreator)
            {
                EvaluationTeamRoleModelRowCreator roleRowCreator = (EvaluationTeamRoleModelRowCreator)rowData.RowCreator;
                // Replaces any child elements the cell already had, leaving the button as its only
                // child.
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                var role = roleRowCreator.Tag;
                // Dots are replaced, probably because they can't be used as-is in the element id.
                string strippedUId = role.UniqueIdentifier.Value.Replace(".", "_");

                MVCViewButton addUserButton = new MVCViewButton(null)
                {
                    Controller = cell.Controller,
                    Id = string.Format("btnAddItem_{0}", strippedUId),
                    Text = AlneDex.EvaluationManagement.Mvc.Helpers.EvaluationManagementSentences.EvaluationMessages.EvaluationTeamAddUsers
                };
               
                cell.ChildElements.Add(addUserButton);             
            }
        }
    }
}
