/*
 * Fills the options column of a lot flat tree. Rows built by LotModelBaseRowCreator get a delete
 * button and an edit-or-view link, and the header stays empty. Each row's lot comes from the row
 * creator's Tag. Its flat-tree unique code makes the element ids distinct per row, and its
 * IsEnabled flag chooses between editing and viewing. The type of the cell's controller decides
 * which controller action each element calls. The delete button sends an Ajax GET to RemoveLot.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot
{
    [Serializable]
    public class LotOptionsCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public LotOptionsCellCreator()
        {
        }

        /// <summary>
        /// The options column has no heading, so the header cell is left as it is.
        /// </summary>
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // This class is appended before the type check, so non-lot rows get it too, and
            // nothing else about their content changes.
            cell.CssClass += "NoBreakLine";
            if (rowData.RowCreator is LotModelBaseRowCreator)
            {
                cell.CssClass += " FltLightBackground";
                var rowCreator = (LotModelBaseRowCreator)rowData.RowCreator;
                // A new collection replaces whatever the cell held before, so a lot row ends with
                // exactly the delete button and the edit link.
                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The same code also goes into the link id, so a code of 7 gives the ids
                // "btnDeleteLot_7" and "btnEditLot_7".
                string cod = rowCreator.Tag.GetFlatTreeUniqueCode();
                MVCViewButton deleteButton = new MVCViewButton { Id = string.Format("btnDeleteLot_{0}", cod), Controller = cell.Controller, CssClass = "DeleteCrossButton VerticalAlignBottom BorderNone" };
                // Under ChangeRequestSettingsForAmendmentSupportController, RemoveLot goes to that
                // controller; under any other controller it goes to ProcedureEdit. Both triggers
                // pass the tree row's id (rowData.Id) as FlatTreeRowDataId, not the lot's Id.
                if (cell.Controller is ChangeRequestSettingsForAmendmentSupportController)
                {
                    deleteButton.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "ChangeRequestSettingsForAmendmentSupport",
                        ActionName = "RemoveLot",
                        UseAjax = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                        {
                        new MVCViewArgument{Name = "FlatTreeRowDataId", Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(rowData.Id) },
                        }
                    });
                }
                else
                {
                    deleteButton.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "ProcedureEdit",
                        ActionName = "RemoveLot",
                        UseAjax = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                        {
                        new MVCViewArgument{Name = "FlatTreeRowDataId", Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(rowData.Id) },
                        }
                    });
                }

                // The delete button is added before the link, so it comes first in the cell's
                // children.
                cell.ChildElements.Add(deleteButton);
                {
                    // The unique code is recomputed here rather than reusing cod; it yields the
                    // same suffix as the delete button's id.
                    MVCViewLink itemEditButton = new MVCViewLink { Id = string.Format("btnEditLot_{0}", rowCreator.Tag.GetFlatTreeUniqueCode()), CssClass = " Underline", Controller = cell.Controller };
                    // An enabled lot shows the translated Edit caption and a disabled one shows
                    // View. The sentence's default value is given for when no translation is
                    // found.
                    if (rowCreator.Tag.IsEnabled)
                        itemEditButton.Text = new TranslatorValueWrapper { ScreenCode = BusinessLineSentences.Global.Actions.Edit.FullCode, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action, DefaultValue = BusinessLineSentences.Global.Actions.Edit.Value };
                    else
                        itemEditButton.Text = new TranslatorValueWrapper { ScreenCode = BusinessLineSentences.Global.Actions.View.FullCode, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action, DefaultValue = BusinessLineSentences.Global.Actions.View.Value };
                    {
                        // One argument collection, carrying the lot's Id as LotId, is shared by
                        // whichever of the three triggers is built below.
                        var args = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument{Name = "LotId", Value = rowCreator.Tag.Id },
                        };
                        if (cell.Controller is ProcedureEditController)
                        {
                            // Opens ProcedureAddEditLotSupport in the "AddEditLotModal" dialog at
                            // 700 by 500 with a title. Modal close and Esc close are turned off. A
                            // disabled lot opens "View", an enabled one "Edit".
                            itemEditButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                            {
                                AreaName = "Tendering",
                                ControllerName = "ProcedureAddEditLotSupport",
                                ActionName = !rowCreator.Tag.IsEnabled ? "View" : "Edit",
                                ModalDialogId = "AddEditLotModal",
                                DialogWidth = 700,
                                DialogHeight = 500,
                                IframeScrollBar = true,
                                ModalClose = false,
                                EscClose = false,
                                ShowTitle = true,
                                Title = TenderingMessages.FlatTreeRowCreatorsLotText.Value,
                                Arguments = args,
                            });
                        }
                        else if (cell.Controller is ChangeRequestSettingsForAmendmentSupportController)
                        {
                            // This trigger has the same settings as the ProcedureEdit branch, so
                            // both hosts open the lot in the same dialog.
                            itemEditButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                            {
                                AreaName = "Tendering",
                                ControllerName = "ProcedureAddEditLotSupport",
                                ActionName = !rowCreator.Tag.IsEnabled ? "View" : "Edit",
                                ModalDialogId = "AddEditLotModal",
                                DialogWidth = 700,
                                DialogHeight = 500,
                                IframeScrollBar = true,
                                ModalClose = false,
                                EscClose = false,
                                ShowTitle = true,
                                Title = TenderingMessages.FlatTreeRowCreatorsLotText.Value,
                                Arguments = args
                            });
                        }
                        else
                        {
                            // Any other controller opens the LotEdit page in the "AddEditLot"
                            // dialog with no title set. An enabled lot uses the action "Update"
                            // instead of "Edit".
                            itemEditButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                            {
                                AreaName = "Tendering",
                                ControllerName = "LotEdit",
                                ActionName = !rowCreator.Tag.IsEnabled ? "View" : "Update",
                                DialogWidth = 700,
                                DialogHeight = 500,
                                IframeScrollBar = true,
                                ShowTitle = true,
                                ModalDialogId = "AddEditLot",
                                ModalClose = false,
                                EscClose = false,
                                Arguments = args,
                            });
                        }
                    }

                    // The link is added even when no trigger branch matched, since the final else
                    // always adds one.
                    cell.ChildElements.Add(itemEditButton);
                }
            }
        }
    }
}
