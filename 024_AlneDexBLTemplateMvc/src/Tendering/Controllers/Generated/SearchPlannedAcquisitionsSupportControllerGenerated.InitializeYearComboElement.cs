/*
 * Builds the view elements for part of a search form on demand: a year drop-down, a validation
 * cell, and a second row holding a label cell and a field cell that wraps a nested table. Each
 * Initialize method creates its element only while its backing field is null, sets its parent
 * reference, initializes its children and adds them in order, then registers it under a key.
 * Calling a parent's initializer therefore builds its whole subtree once. ParentElement copies the
 * parent field as it stands at construction, so a parent must be built before its children.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {

        /// <summary>
        /// Creates the year drop-down once and wires its options, its change trigger and its model
        /// node binding.
        /// </summary>
        public virtual void InitializeYearComboElement() {
            // The one empty wrapper serves as both the help text and the title.
            StringValueWrapper _YearCombo_HelpText = new StringValueWrapper("");
            if ((_selYearCombo == null)) {
                // ValueNode is a lambda, so the bound year is re-read from the model on each use,
                // while IsEnabled is copied once here. The item creator makes one option per entry
                // in YearsList, with the option's text and value both set to that entry. An option
                // is selected only when the plan year has a value equal to it: with a plan year of
                // 5 and a list of 4, 5, 6, only the middle option is selected.
                _selYearCombo = new MVCViewSelect("BusinessLine.Tendering.SearchPlannedAcquisitions.selYearCombo") {
                        Controller = this,
                        Id = "selYearCombo",
                        Name = "selYearCombo",
                        ValueNode = (() => 
                            (Model.CurrentYearAnnualPurchasingPlan.Value.Year)),
                        IsEnabled = Model.CurrentYearAnnualPurchasingPlan.Value.Year.IsEnabled,
                        ParentElement = _tblFormTableTrRow0TdCell2,
                        HelpText = _YearCombo_HelpText,
                        Title = _YearCombo_HelpText,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int32ValueNode, int?>(Model.YearsList, new MVCViewOptionCreator<Int32ValueNode>(itemYearCombo => new MVCViewOption(null) {
                                Text = itemYearCombo,
                                Value = itemYearCombo,
                                Selected = (Model.CurrentYearAnnualPurchasingPlan.Value.Year.HasValue && Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value.Equals(itemYearCombo.Value)),
                            })),
                    };
                // Each change issues an AJAX GET to ChangeYearAnnualPurchasingPlan on this area
                // and controller, and the form is blocked until the call returns.
                _selYearCombo.OnChange.Add(
                    new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "ChangeYearAnnualPurchasingPlan",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The selectedYear argument is the drop-down's current form
                                    // value, URI-encoded; the Element lambda resolves the field
                                    // when the trigger runs rather than now.
                                    Name = "selectedYear",
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = (() => _selYearCombo),
                                        AddEncodeUri = true,
                                    },
                                },
                        }),
                    });
                // A node id is attached only if the plan has a value, its year node is non-null,
                // and that node is enabled. ReferenceEquals bypasses any overloaded equality on
                // the node type.
                if ((Model.CurrentYearAnnualPurchasingPlan.HasValue && (!object.ReferenceEquals(Model.CurrentYearAnnualPurchasingPlan.Value.Year, null) && Model.CurrentYearAnnualPurchasingPlan.Value.Year.IsEnabled))) {
                    Model.CurrentYearAnnualPurchasingPlan.Value.Year.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentYearAnnualPurchasingPlan.Value.Year) {
                            Name = "selYearCombo",
                    };
                }
                // Passes the element together with the service action key for the year change.
                GetServiceActionConfiguration(new string[] {
                            "SearchPlannedAcquisitionsSupport.ChangeYearAnnualPurchasingPlan"}, _selYearCombo);
                // Registration happens inside the null check, so the key "YearCombo" is added only
                // on the first call.
                AddViewElementInstance("YearCombo", _selYearCombo);
            }
        }
        
        /// <summary>
        /// Third cell of row 0, styled for validation at 15% width; it gets no children here.
        /// </summary>
        public virtual void InitializeFormTableRow0Cell3Element() {
            if ((_tblFormTableTrRow0TdCell3 == null)) {
                _tblFormTableTrRow0TdCell3 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblFormTable_trRow0_tdCell3",
                        CssClass = "Validation",
                        Width = new Unit("15%"),
                        ParentElement = _tblFormTableTrRow0,
                    };
                AddViewElementInstance("FormTableRow0Cell3", _tblFormTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Builds row 1 and, through the cell initializers, all of its contents.
        /// </summary>
        public virtual void InitializeFormTableRow1Element() {
            if ((_tblFormTableTrRow1 == null)) {
                // Visibility is a delegate, so the row is shown whenever either delete node is
                // visible at evaluation time, not just when the row is built.
                _tblFormTableTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblFormTable_trRow1",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.BuyerDossierSelectedCategoryDelete.IsVisible || Model.SelectedCategoryDelete.IsVisible)),
                        ParentElement = _tblFormTable,
                    };
                // The order of the three Add calls below sets the column order. Each cell
                // initializer returns early if its cell already exists, so Add then reuses that
                // existing cell.
                _tblFormTableTrRow1.Cells =                 new MVCViewTableCellCollection();
                InitializeFormTableRow1Cell1Element();
                _tblFormTableTrRow1.Cells.Add(_tblFormTableTrRow1TdCell1);
                InitializeFormTableRow1Cell2Element();
                _tblFormTableTrRow1.Cells.Add(_tblFormTableTrRow1TdCell2);
                InitializeFormTableRow1Cell3Element();
                _tblFormTableTrRow1.Cells.Add(_tblFormTableTrRow1TdCell3);
                AddViewElementInstance("FormTableRow1", _tblFormTableTrRow1);
            }
        }
        
        /// <summary>
        /// Label cell of row 1, which holds the code label.
        /// </summary>
        public virtual void InitializeFormTableRow1Cell1Element() {
            if ((_tblFormTableTrRow1TdCell1 == null)) {
                _tblFormTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblFormTable_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _tblFormTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                // The label is built before it is added, so the field added below is already set.
                InitializeUNSPSCCodeLabelElement();
                _tblFormTableTrRow1TdCell1.ChildElements.Add(_lblUNSPSCCodeLabel);
                AddViewElementInstance("FormTableRow1Cell1", _tblFormTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeUNSPSCCodeLabelElement() {
            if ((_lblUNSPSCCodeLabel == null)) {
                // A fixed string serves as help text, title and visible text alike.
                StringValueWrapper _UNSPSCCodeLabel_HelpText = new StringValueWrapper("UNSPSC Code:");
                _lblUNSPSCCodeLabel = new MVCViewLabel("BusinessLine.Tendering.SearchPlannedAcquisitions.lblUNSPSCCodeLabel") {
                        Controller = this,
                        Id = "lblUNSPSCCodeLabel",
                        ParentElement = _tblFormTableTrRow1TdCell1,
                        HelpText = _UNSPSCCodeLabel_HelpText,
                        Title = _UNSPSCCodeLabel_HelpText,
                        Text = _UNSPSCCodeLabel_HelpText,
                    };
                // Only when the text is a format wrapper are its parts serialized. Each part
                // becomes an entry with an empty key, and its value, or an empty string when it
                // has none. The list is stored as JSON in the data-sentencevalues attribute.
                if ((_lblUNSPSCCodeLabel.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    
                    StringFormatValueWrapper strFmtLabelValue = (_lblUNSPSCCodeLabel.Text as StringFormatValueWrapper);
                    foreach (  IValueWrapper<string> nextFormatValue in strFmtLabelValue.Values) {
                        sentenceValues.Add(new {
                                    Key =  string.Empty, 
                                    Value =   nextFormatValue.HasValue ? nextFormatValue.Value : string.Empty});
                    }
                    
                    _lblUNSPSCCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("UNSPSCCodeLabel", _lblUNSPSCCodeLabel);
            }
        }
        
        /// <summary>
        /// Field cell of row 1, which wraps the nested table.
        /// </summary>
        public virtual void InitializeFormTableRow1Cell2Element() {
            if ((_tblFormTableTrRow1TdCell2 == null)) {
                _tblFormTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblFormTable_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = _tblFormTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                // The nested table's parent is this cell, so the cell must exist before this call.
                InitializeUNSPSCTableElement();
                _tblFormTableTrRow1TdCell2.ChildElements.Add(_tblUNSPSCTable);
                AddViewElementInstance("FormTableRow1Cell2", _tblFormTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the nested table at full width and adds its two rows in order.
        /// </summary>
        public virtual void InitializeUNSPSCTableElement() {
            if ((_tblUNSPSCTable == null)) {
                _tblUNSPSCTable = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblUNSPSCTable",
                        CssClass = "Form",
                        Width = new Unit("100%"),
                        ParentElement = _tblFormTableTrRow1TdCell2,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                // Each row is initialized before it is added, so both rows are built once and
                // added first and second in that order.
                InitializeUNSPSCTableRow1Element();
                _tblUNSPSCTable.ChildElements.Add(_tblUNSPSCTableTrRow1);
                InitializeUNSPSCTableRow2Element();
                _tblUNSPSCTable.ChildElements.Add(_tblUNSPSCTableTrRow2);
                AddViewElementInstance("UNSPSCTable", _tblUNSPSCTable);
            }
        }
    }
}
