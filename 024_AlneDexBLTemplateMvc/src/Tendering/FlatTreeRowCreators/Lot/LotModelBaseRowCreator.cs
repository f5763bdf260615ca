/*
 * Defines the row creator for lot rows in the flat tree and the cell creator for the lot name
 * column. LotModelBaseRowCreator marks each lot row as an expanded context element with no
 * children and labels it with the lot number. It also carries flags such as EditableMinimumPrice,
 * which the lot cell creators read through rowData.RowCreator. LotNameCellCreator shows the name
 * as a plain label in view mode. Otherwise it shows a text box whose change event sends the new
 * name to the server.
 */
using System;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot
{
    [Serializable]
    public class LotModelBaseRowCreator : MVCViewFlatTreeRowCreator<LotModel>
    {
        public BooleanValueWrapper ShowCheckBox { get; set; }

        public BooleanValueWrapper IsSmallCompany { get; set; }

        public bool EditableBasePrice { get; set; }

        public bool EditableMinimumPrice { get; set; }

        public bool LimitRepliesToSmallCompaniesByLot { get; set; }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            row.IsContextElement = true;
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;

            // Tag.LotNumber is a wrapper whose Value is itself a nullable int, so both the wrapper
            // and the inner value are checked. The row label is replaced only when an actual
            // number exists; otherwise the label set by the base class stays.
            if (Tag.LotNumber.HasValue)
            {
                int? _lotNumber = Tag.LotNumber.Value;
                if (_lotNumber.HasValue)
                {
                    row.Data.AvoidLabelFixed = BooleanValueWrapper.TRUE;
                    row.Data.Label = Tag.LotNumber.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Lot rows are always leaves, so the tree has no child rows to expand beneath them.
        /// </summary>
        public override bool HasChildNodes()
        {
            return false;
        }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            contentCell.CssClass = "FltRootNameTd MarginBottom5";
        }
    }

    [Serializable]
    public class LotNameCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public bool Editable { get; set; }
        public bool IsInViewMode { get; set; }

        public string BasePriceTranslatorKey { get; set; }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }
        
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Assigns the classes rather than appending them, so any classes already on the cell
            // are replaced.
            cell.CssClass = "FltRootNameTd MarginLeft10";

            if (rowData.RowCreator is LotModelBaseRowCreator)
            {
                LotModelBaseRowCreator rowCreator = rowData.RowCreator as LotModelBaseRowCreator;

                // The id joins the HTML-safe lot key with a fixed suffix, so the label and the
                // text box get the same id for a given lot.
                string controlId = string.Format("{0}_LotName", LotModel.GetLotKeyForHtmlId(rowCreator.Tag.Identifier));

                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                if (IsInViewMode)
                {
                    // Label
                    var lblLotNameLabel = new MVCViewLabel();
                    lblLotNameLabel.Width = 150;
                    lblLotNameLabel.Controller = cell.Controller;
                    lblLotNameLabel.Id = controlId;
                    lblLotNameLabel.Text = rowCreator.Tag.Name;

                    cell.ChildElements.Add(lblLotNameLabel);
                }
                else
                {
                    // TextBox
                    var lotNameTxt = new MVCViewTextBox();
                    lotNameTxt.Width = 150;
                    lotNameTxt.Controller = cell.Controller;
                    lotNameTxt.Id = controlId;
                    lotNameTxt.Value = rowCreator.Tag.Name;
                    // Each change sends an Ajax GET to the OnLotNameUpdated action of the
                    // ProcedureEdit controller in the Tendering area, and the form is blocked
                    // while the request runs.
                    lotNameTxt.OnChange.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "ProcedureEdit",
                        ActionName = "OnLotNameUpdated",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[] { 
                            new MVCViewArgument
                            {
                                // The row data id lets the server locate the row. The second
                                // argument gets the text box's current value through a delegate
                                // that returns lotNameTxt, and that value is URI-encoded.
                                Name = "FlatTreeRowDataId",
                                Value = new StringValueWrapper(rowData.Id)
                            },

                            new MVCViewArgument
                            {
                                Name = "NewInputLotName",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => {return lotNameTxt; },
                                    AddEncodeUri = true
                                } },
                        })
                    });

                    // Add to cell
                    cell.ChildElements.Add(lotNameTxt);
                }
            }
        }
    }
}
