/*
 * Builds two view elements of the amendment change-request settings screen on first use: a
 * currency box for the general national budget value of the current amendment's SIIF integration,
 * and a table row for the general system of participations with its three cells. Each initializer
 * creates its element only while the backing field is null, so later calls reuse it. It then ties
 * the element to this controller, links it to a parent element read from a field, and registers it
 * through AddViewElementInstance. When the box changes, it posts its value by AJAX to
 * UpdateBudgetOriginGNBValueTotal.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Initializes BudgetOriginGNBValue element
        /// </summary>
        public virtual void InitializeBudgetOriginGNBValueElement()
        {
            // The null guard makes repeat calls do nothing. Value, MinValue, MaxValue and
            // DecimalDigits are copied from the model only on the first call, while ValueNode and
            // IsVisible are delegates that read the model each time they are evaluated.
            if (object.ReferenceEquals(_cbxBudgetOriginGNBValue, null))
            {
                // A single wrapper instance is created here and given to both HelpText and Title,
                // so the two properties refer to the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

                // The constructor argument is a separate string from the Id and Name set below.
                // The element keeps both.
                _cbxBudgetOriginGNBValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginGNBValue");
                // Setting element 'Controller' property (element name: cbxBudgetOriginGNBValue )
                _cbxBudgetOriginGNBValue.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;

                // Setting element 'Id' property (element name: cbxBudgetOriginGNBValue )
                _cbxBudgetOriginGNBValue.Id = "cbxBudgetOriginGNBValue";

                // Setting element 'Name' property (element name: cbxBudgetOriginGNBValue )
                _cbxBudgetOriginGNBValue.Name = "cbxBudgetOriginGNBValue";

                // Creating value node 'AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget'
                _cbxBudgetOriginGNBValue.ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget;

                // Creating visibility expression for 'AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget'
                _cbxBudgetOriginGNBValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Equals(false)) || (Model.HasBudgetSettingsDetails.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue && (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value.Equals(true))) ? true : false));
                // The visibility delegate just above is true only when the budget node is visible
                // and either HasBudgetSettingsDetails is false, or HasBudgetSettingsDetails has a
                // value and GeneralNationalBudgetCheck holds true. For example, a null
                // HasBudgetSettingsDetails hides the box. The parent cell is taken from its field
                // at this moment, so if cell 3 has not been built yet the parent stays null.
                _cbxBudgetOriginGNBValue.ParentElement = _trBudgetOriginGNBRowTdCell3;
                // HelpText and Title share the wrapper from the top of the method.
                _cbxBudgetOriginGNBValue.HelpText = _tmp;
                _cbxBudgetOriginGNBValue.Title = _tmp;
                // Initializing element value
                _cbxBudgetOriginGNBValue.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget;
                // MinValue is copied only when both the budget node and its MinValue are non-null.
                // Otherwise the element keeps whatever minimum it had, and a later model change is
                // not picked up.
                if ((Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget != null) && (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.MinValue != null))
                {
                    _cbxBudgetOriginGNBValue.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.MinValue;
                }

                // MaxValue follows the same rule as MinValue.
                if ((Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget != null) && (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.MaxValue != null))
                {
                    _cbxBudgetOriginGNBValue.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.MaxValue;
                }

                    
                // Setting element 'DecimalDigits' property (element name: cbxBudgetOriginGNBValue )
                _cbxBudgetOriginGNBValue.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                // Creating change event trigger for cbxBudgetOriginGNBValue
                _cbxBudgetOriginGNBValue.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "UpdateBudgetOriginGNBValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = Fenlalio.CommonLibrary.MvcLib.Actions.HttpVerbsSynchronized.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                      {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The lambda reads the _cbxBudgetOriginGNBValue field when the trigger
                            // runs, not when it is built. The form value is URI-encoded and sent
                            // under this name in the POST, and the form is blocked while the call
                            // is in progress.
                            Name = "budgetOriginGNBValue",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _cbxBudgetOriginGNBValue,
                                    AddEncodeUri = true,
                                },
                        },
                      })
                });

                // The node identifier is set only when the amendment and SIIF integration both
                // have values and the budget node exists and is enabled. A disabled or missing
                // node gets no NodeId from this method.
                if ((Model.CurrentAmendment.HasValue) && (Model.CurrentAmendment.Value.SIIFIntegration.HasValue) && (!object.ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget, null)) && (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsEnabled))
                {
                    // Setting node identifier for 'AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget' node while initializing element 'cbxBudgetOriginGNBValue'
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _varcbxBudgetOriginGNBValue_generalNationalBudget_INodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget);
                    // The identifier is named after the element Id, linking the model node back to
                    // the box on the page.
                    _varcbxBudgetOriginGNBValue_generalNationalBudget_INodeIdentifier.Name = @"cbxBudgetOriginGNBValue";

                    // Writing NodeId onto the model node changes shared model state, so any other
                    // code reading this node afterwards sees the box's identifier.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.NodeId = _varcbxBudgetOriginGNBValue_generalNationalBudget_INodeIdentifier;
                }

                // Configuring services
                GetServiceActionConfiguration(new string[] { @"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGNBValueTotal" },_cbxBudgetOriginGNBValue);
                // The element is registered under BudgetOriginGNBValue, which differs from its Id
                // and Name. This happens only after its service action configuration has been
                // applied on the line above.
                AddViewElementInstance(@"BudgetOriginGNBValue",_cbxBudgetOriginGNBValue);
            
            }
        }

        /// <summary>
        /// Initializes trBudgetOriginGSPRow element
        /// </summary>
        public virtual void InitializeBudgetOriginGSPRowElement()
        {
            // The row uses the same first-call guard as the box, so its cell collection is built
            // only once.
            if (object.ReferenceEquals(_trBudgetOriginGSPRow, null))
            {
                _trBudgetOriginGSPRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                // Setting element 'Controller' property (element name: trBudgetOriginGSPRow )
                _trBudgetOriginGSPRow.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;

                // Setting element 'Id' property (element name: trBudgetOriginGSPRow )
                _trBudgetOriginGSPRow.Id = "trBudgetOriginGSPRow";

                // Creating visibility expression for 'AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations'
                _trBudgetOriginGSPRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible);
                // The parent table is read from its field now. If that field is still null, the
                // row gets no parent.
                _trBudgetOriginGSPRow.ParentElement = _tblBudgetOriginTable;
                // The row gets a fresh, empty collection before its cells are added.
                _trBudgetOriginGSPRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    
                // Initializing MVCViewTableCell child element 'trBudgetOriginGSPRowTdCell1'
                this.InitializeBudgetOriginGSPRowCell1Element();
                // Each cell initializer fills its field, or leaves an existing cell in place,
                // before that field is added here. Cells therefore land in the order 1, 2, 3.
                _trBudgetOriginGSPRow.Cells.Add(_trBudgetOriginGSPRowTdCell1);
                // Initializing MVCViewTableCell child element 'trBudgetOriginGSPRowTdCell2'
                this.InitializeBudgetOriginGSPRowCell2Element();
                _trBudgetOriginGSPRow.Cells.Add(_trBudgetOriginGSPRowTdCell2);
                // Initializing MVCViewTableCell child element 'trBudgetOriginGSPRowTdCell3'
                this.InitializeBudgetOriginGSPRowCell3Element();
                _trBudgetOriginGSPRow.Cells.Add(_trBudgetOriginGSPRowTdCell3);
                // The row is registered only after all three cells are attached, under the key
                // BudgetOriginGSPRow rather than its Id trBudgetOriginGSPRow.
                AddViewElementInstance(@"BudgetOriginGSPRow",_trBudgetOriginGSPRow);
            }
        }
}
}
