/*
 * Renders the per-lot cell that limits replies to small companies. For lot rows it shows a label
 * and a Yes/No radio group bound to the lot's LimitRepliesToSmallCompanies node, and it marks that
 * node as required as a side effect. When IsEnabled is set, a click fires a blocking Ajax GET to
 * OnLotLimitSmallCompaniesUpdated on the amendment-support or ProcedureEdit controller. The call
 * passes the flat tree row id and the chosen value.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot {
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    [Serializable]
    public class LotLimitSmallCompaniesCellCreator : IMVCViewFlatTreeContextCellCreator {

        #region IMVCViewFlatTreeContextCreator

         /// <summary>
         /// Drives both the radio group's enabled state and whether a click trigger is attached.
         /// When false, the group renders with no server callback.
         /// </summary>
         public Boolean IsEnabled { get; set; }

        public void AddHeaderContent(MVCViewTableHeaderCell cell) {
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData) {

            // The leading space keeps these classes separate from any already on the cell.
            cell.CssClass += " DisplayInlineBlock MarginLeft10 MarginRight10";

            if (rowData.RowCreator is LotModelBaseRowCreator) {

                LotModelBaseRowCreator row = rowData.RowCreator as LotModelBaseRowCreator;

                // When the row's LimitRepliesToSmallCompaniesByLot flag is false, the cell is
                // displayed inline.
                if ( !row.LimitRepliesToSmallCompaniesByLot ) {
                    cell.Display = MVCViewElementDisplay.Inline;
                }

                // Built from the lot key, so each lot gets its own id. The same string serves as
                // both Id and Name of the radio group.
                String lotLimitSmallCompaniesRbgId = String.Format("rdbgLotLimitSmallCompanies_{0}", LotModel.GetLotKeyForHtmlId(row.Tag.Identifier));
                
                // Changes the model node itself, so the required flag outlasts this cell; the
                // delegate returns true on every call.
                row.Tag.LimitRepliesToSmallCompanies.IsRequiredAttribute= new DelegateValueWrapper<bool>(() => true);

                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                MVCViewLabel lotLimitSmallCompaniesLabel = new MVCViewLabel();

                lotLimitSmallCompaniesLabel.Id = String.Format("lblLimitSmallCompaniesLabel_{0}", LotModel.GetLotKeyForHtmlId(row.Tag.Identifier));
                
                lotLimitSmallCompaniesLabel.Text = BusinessLineSentences.TenderingMessages.LimitLotToSmallCompanies;
                
                lotLimitSmallCompaniesLabel.CssClass = "MarginRight2";

                lotLimitSmallCompaniesLabel.Controller = cell.Controller;

                cell.ChildElements.Add(lotLimitSmallCompaniesLabel);

                MVCViewRadioButtonGroup lotLimitSmallCompaniesRbg = new MVCViewRadioButtonGroup() {
                    Controller = cell.Controller,
                    Id = lotLimitSmallCompaniesRbgId,
                    ValueNode = () => row.Tag.LimitRepliesToSmallCompanies,
                    Name = lotLimitSmallCompaniesRbgId,
                    IsEnabled = IsEnabled,
                };

                if (IsEnabled) {
                    // The controller name is chosen from the cell's controller type. The GET
                    // carries the flat tree row id and the group's current form value,
                    // URI-encoded.
                    lotLimitSmallCompaniesRbg.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = "Tendering",
                        ControllerName =
                            cell.Controller is ChangeRequestSettingsForAmendmentSupportController ?
                            "ChangeRequestSettingsForAmendmentSupport" :
                            "ProcedureEdit",
                        ActionName = "OnLotLimitSmallCompaniesUpdated",
                        UseAjax = true,
                        BlockForm = true,
                        Method= System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection( new MVCViewArgument() {
                                Name="FlatTreeRowDataId",
                                Value= new StringValueWrapper(rowData.Id)
                            }, new MVCViewArgument() {
                            Name = "NewInputLotLimitSmallCompanies",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => lotLimitSmallCompaniesRbg,
                                    AddEncodeUri = true
                                }
                            })
                    }); 
                }
              
                // Creates the boolean items for the same node, with item values Yes and No and
                // texts taken from the two translation keys.
                lotLimitSmallCompaniesRbg.ItemCreator = new MVCViewRadioButtonBooleanCreator(lotLimitSmallCompaniesRbg, row.Tag.LimitRepliesToSmallCompanies, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgLimitToSmallCompaniesByLotTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgLimitToSmallCompaniesByLotFalseText");

                cell.ChildElements.Add(lotLimitSmallCompaniesRbg);

            }
        }

        #endregion

    }
}
