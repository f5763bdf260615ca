/*
 * Builds, on first call, one table row of the controller's view-element tree for the edited
 * variable's bottom boundary. The row holds two cells: the first has a checkbox bound to
 * DefineBottomBoundary, and the second has a numeric box bound to BottomBoundary. Each Initialize
 * method creates its element only while its backing field is null, links it to the controller and
 * its parent, and runs its children's initializers before adding them, so calling the row method
 * builds the whole subtree once. Both leaf elements cast Model.VariableInEdition.Value to
 * MathFunctionVariableModel, so the edited variable is expected to be of that type. Clicking the
 * checkbox posts to DefineBottomBoundaryChanged, and the numeric box shows only while the checkbox
 * value is true.
 */
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class
    /// This class represents a controller corresponding to the model type: AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel
    /// </summary>
    public abstract partial class SelectQuestionForVariableSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {

        /// <summary>
        /// Entry point for this subtree: it creates the row, then both cells and their controls
        /// through the cell initializers. The row's ParentElement is read from the parent table's
        /// field as it stands at this moment, so the parent should be built first or the row gets a
        /// null parent.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryRow1Element()
        {
            // The null guard makes repeat calls do nothing, so the subtree is built only once per
            // controller instance unless the field is cleared.
            if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1 == null)
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1", 
                    ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary, 
                };
                // The Cells collection must exist before the child initializers run, and the row
                // field must already be assigned, because each cell reads that field as its
                // ParentElement while it is being constructed.
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 is initialized and added before cell 2, so the checkbox cell comes first
                // in the row's Cells collection.
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryRow1Cell1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1);
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryRow1Cell2Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the first cell, which holds only the DefineBottomBoundary checkbox. It follows
        /// the same guard and ordering pattern as the row.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryRow1Cell1Element()
        {
            if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1 == null)
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell1", 
                    ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1, 
                };
                // ChildElements is created before the checkbox initializer runs, and the checkbox
                // takes this cell field as its parent, so the cell must be assigned first.
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDefineBottomBoundaryElement();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1.ChildElements.Add(this._chkDefineBottomBoundary);
            }
        }

        /// <summary>
        /// Builds the checkbox, wires its click trigger, tags the model node, and registers the
        /// service action configuration, all inside the single null-guarded block.
        /// </summary>
        public virtual void InitializeDefineBottomBoundaryElement()
        {
            if (this._chkDefineBottomBoundary == null)
            {
                // A single wrapper instance is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the cast and the DefineBottomBoundary read happen each
                // time it is evaluated, not here during construction.
                this._chkDefineBottomBoundary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.SelectQuestionForVariable.chkDefineBottomBoundary")
                {
                    Controller = this, 
                    Id = "chkDefineBottomBoundary", 
                    Name = "chkDefineBottomBoundary", 
                    ValueNode = () => (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary, 
                    ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1, 
                    HelpText = _emptyString, 
                    Title = _emptyString, 
                };
                // On click, an Ajax POST goes to DefineBottomBoundaryChanged in this controller's
                // area, and the form is blocked during the call. The single argument "value" is
                // read from the checkbox element and URI-encoded. Element is a lambda, so it
                // resolves the field at evaluation time rather than capturing it now.
                this._chkDefineBottomBoundary.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "DefineBottomBoundaryChanged", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "value", 
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => this._chkDefineBottomBoundary, 
                            AddEncodeUri = true, 
                        }, 
                    }), 
                });
                // The conditions short-circuit left to right, so the cast is skipped when
                // VariableInEdition is empty and the node is skipped when it is null or not
                // enabled. Only an enabled node gets an identifier named after the checkbox.
                if (this.Model.VariableInEdition.HasValue && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary != null && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _bottomBoundaryId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary);
                    _bottomBoundaryId.Name = "chkDefineBottomBoundary";
                    (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary.NodeId = _bottomBoundaryId;
                }
                // Runs whether or not the identifier above was assigned, passing the one action
                // key together with the checkbox element.
                this.GetServiceActionConfiguration(new string[] {
                            "SelectQuestionForVariableSupport.DefineBottomBoundaryChanged"}, this._chkDefineBottomBoundary);
            }
        }

        /// <summary>
        /// Builds the second cell, which holds only the numeric box. Its guard, collection setup
        /// and parent linking follow the same order as the first cell.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryRow1Cell2Element()
        {
            if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2 == null)
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell2", 
                    ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1, 
                };
                // The collection is created before the numeric box initializer runs, and the box
                // takes this cell field as its parent.
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBottomBoundaryElement();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2.ChildElements.Add(this._nbxBottomBoundary);
            }
        }

        /// <summary>
        /// Builds the numeric box for the boundary value. Its float mask is set, and its minimum
        /// and maximum are copied from the model node only when they are present.
        /// </summary>
        public virtual void InitializeBottomBoundaryElement()
        {
            if (this._nbxBottomBoundary == null)
            {
                // As in the checkbox method, one empty wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // IsVisible is a delegate, so visibility is recomputed on each read: true only
                // when DefineBottomBoundary has a value equal to true. An unset or false checkbox
                // both give false and hide the box.
                this._nbxBottomBoundary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.SelectQuestionForVariable.nbxBottomBoundary")
                {
                    Controller = this, 
                    Id = "nbxBottomBoundary", 
                    Name = "nbxBottomBoundary", 
                    ValueNode = () => (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary, 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary.HasValue && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).DefineBottomBoundary.Value == true), 
                    ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2, 
                    HelpText = _emptyString, 
                    Title = _emptyString, 
                };
                // With a float mask and three decimal digits set below, a value such as 2.5 is
                // allowed, with up to three digits after the point.
                this._nbxBottomBoundary.MaskType = ( @Fenlalio.CommonLibrary.Common.NumberDataMask.Float);
                // Value is assigned once here from the model at build time, while ValueNode above
                // stays a lambda that re-reads the model when evaluated.
                this._nbxBottomBoundary.Value = (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary;
                // Both checks must pass before the bound is copied: the node must exist and
                // MinValue must be non-null and hold a value. For example, a MinValue of 0 becomes
                // the box minimum of 0; a missing MinValue leaves the box minimum as it was.
                if ((( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary != null && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.MinValue != null && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.MinValue.HasValue)
                {
                    this._nbxBottomBoundary.MinValue = (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.MinValue;
                }
                // Uses the same rule as the minimum: a MaxValue of 100 becomes the box maximum,
                // and an absent one is left unset.
                if ((( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary != null && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.MaxValue != null && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.MaxValue.HasValue)
                {
                    this._nbxBottomBoundary.MaxValue = (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.MaxValue;
                }
                // Limits the box to three digits after the decimal point, matching the float mask
                // set above.
                this._nbxBottomBoundary.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(3)));
                // Mirrors the checkbox's node tagging, and checks HasValue first so the cast is
                // skipped when no variable is in edition. Only an enabled BottomBoundary node gets
                // an identifier named after the numeric box.
                if (this.Model.VariableInEdition.HasValue && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary != null && (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _bottomBoundaryId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary);
                    _bottomBoundaryId.Name = "nbxBottomBoundary";
                    (( @AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel)this.Model.VariableInEdition.Value).BottomBoundary.NodeId = _bottomBoundaryId;
                }
            }
        }
    }
}
