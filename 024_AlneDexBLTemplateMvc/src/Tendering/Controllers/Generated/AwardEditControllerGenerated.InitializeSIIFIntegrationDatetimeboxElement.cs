/*
 * Builds, on first use, the view elements for part of the award edit page: a read-only integration
 * date box, the third cell of its row, and an actions row whose single three-column cell holds two
 * buttons. Each Initialize method creates its element only while its field is still null, so
 * repeated calls keep the first instance. It then registers the element with
 * AddViewElementInstance under a fixed key. ParentElement is read from the parent's field when the
 * child is built, so parents must be initialized first. The actions row does this itself by
 * calling its cell initializer, which in turn calls both button initializers.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Inicializa a variável _dtmbSIIFIntegrationDatetimebox
        /// </summary>
        public virtual void InitializeSIIFIntegrationDatetimeboxElement()
        {
            // The null check makes the call idempotent: later calls neither rebuild nor
            // re-register the date box.
            if (_dtmbSIIFIntegrationDatetimebox == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title.
                var validationAttributes = new StringValueWrapper(string.Empty);
                
                // IsEnabled is false, so the box only displays the integration date; the Pattern
                // comes from the date's UI definition in the meta model.
                _dtmbSIIFIntegrationDatetimebox = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbSIIFIntegrationDatetimebox") 
                {
                    Controller = this,
                	Id = "dtmbSIIFIntegrationDatetimebox",
                	Name = "dtmbSIIFIntegrationDatetimebox",
                	ValueNode = () => this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate,
					IsEnabled = false,
				ParentElement = _trSIIFIntegrationDateRowTdCell2,
				HelpText = validationAttributes,
				Title = validationAttributes,
				Value = this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate,
				Pattern = AlneDex.ProcurementProcedureDocuments.MetaModel.Generated.SIIFIntegrationDataSheet.IntegrationDateUIDefinition.Pattern
				
                };
                
                // Working-hours validation is worked out once, here, from the element and the
                // model path string, and stored as a fixed boolean wrapper.
                this._dtmbSIIFIntegrationDatetimebox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbSIIFIntegrationDatetimebox, "Model_CurrentAward_SIIFIntegration_IntegrationDate"));
                
                
                // The identifier is assigned only when the award, its integration data and the
                // date node all exist.
                if (this.Model.CurrentAward.HasValue && this.Model.CurrentAward.Value.SIIFIntegration.HasValue && this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate != null)
                {
                	// This tests the model node's own IsEnabled flag, not the flag set on the date
                	// box above.
                	if(this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate.IsEnabled)
                	{
                		var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate);
                		// The node id name is the box id plus the suffix "_txt".
                		nodeId.Name = "dtmbSIIFIntegrationDatetimebox_txt";
                		this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate.NodeId = nodeId;
                	}
                }
                
                // The box is registered under "SIIFIntegrationDatetimebox", which differs from its
                // element Id.
                this.AddViewElementInstance("SIIFIntegrationDatetimebox", _dtmbSIIFIntegrationDatetimebox);
            }
        }
        
        
        /// <summary>
        /// Inicializa a variável _trSIIFIntegrationDateRowTdCell3
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell3Element()
        {
            // The cell is built and registered once, with the CSS class "Validation" and no child
            // elements.
            if (_trSIIFIntegrationDateRowTdCell3 == null)
            {
                _trSIIFIntegrationDateRowTdCell3 = new MVCViewTableCell() 
                {
                    Controller = this,
                Id = "trSIIFIntegrationDateRow_tdCell3",
CssClass = "Validation",
ParentElement = _trSIIFIntegrationDateRow
                };
                this.AddViewElementInstance("SIIFIntegrationDateRowCell3", _trSIIFIntegrationDateRowTdCell3);
            }
        }
       
        
        /// <summary>
        /// Inicializa a variável _trActionsRow
        /// </summary>
        public virtual void InitializeActionsRowElement()
        {
            // Building the row also builds its only cell, and through that cell, both action
            // buttons.
            if (_trActionsRow == null)
            {
                _trActionsRow = new MVCViewTableRow() 
                {
                    Controller = this,
                	Id = "trActionsRow",
				ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
                };
                // A new collection is created before the Add below, which needs it to be non-null.
                this._trActionsRow.Cells = new MVCViewTableCellCollection();
				
                //Inicializar os nos
                this.InitializeActionsRowCell1Element();
                // The row holds exactly one cell; the cell spans three columns, so it fills the
                // width of the table.
                this._trActionsRow.Cells.Add(_trActionsRowTdCell1);
                this.AddViewElementInstance("ActionsRow", _trActionsRow);
            }
        }
        
        /// <summary>
        /// Inicializa a variável _trActionsRowTdCell1
        /// </summary>
        public virtual void InitializeActionsRowCell1Element()
        {
            // The cell is assigned before the button initializers run, so each button's
            // ParentElement points to it.
            if (_trActionsRowTdCell1 == null)
            {
                _trActionsRowTdCell1 = new MVCViewTableCell() 
                {
                    Controller = this,
                Id = "trActionsRow_tdCell1",
CssClass = "Label",
ParentElement = _trActionsRow,
ColumnSpan = new IntValueWrapper(3)
                };
                // The children are added in a fixed order: the validate button first, then the
                // integration button.
                this._trActionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeValidateSIIFIntegrationButtonElement();
                this._trActionsRowTdCell1.ChildElements.Add(this._btnValidateSIIFIntegrationButton);
                
                this.InitializeSIIFIntegrationButtonElement();
                this._trActionsRowTdCell1.ChildElements.Add(this._btnSIIFIntegrationButton);
                // This sets the column span to 3 again, after the children have been added.
                _trActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);

                this.AddViewElementInstance("ActionsRowCell1", _trActionsRowTdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa a variável _btnValidateSIIFIntegrationButton
        /// </summary>
        public virtual void InitializeValidateSIIFIntegrationButtonElement()
        {
            if (_btnValidateSIIFIntegrationButton == null)
            {
                var validationAttributes = new StringValueWrapper(string.Empty);
                
                // The button is enabled only if the perspective is not ViewAward, and the base
                // state is none of Published, Cancelled, PendingApproval or Draft. The award type
                // must also be Final, with at least one awarded supplier. For example, a Final
                // award with two suppliers, in a state outside those four and not viewed under
                // ViewAward, is enabled; under ViewAward the same award is disabled.
                _btnValidateSIIFIntegrationButton = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnValidateSIIFIntegrationButton") 
                {
                    Controller = this,
                	Id = "btnValidateSIIFIntegrationButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                	IsEnabled = !this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.ViewAward) && !this.Model.CurrentAward.Value.BaseState.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Published) && !this.Model.CurrentAward.Value.BaseState.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Cancelled) && !this.Model.CurrentAward.Value.BaseState.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.PendingApproval) && !this.Model.CurrentAward.Value.BaseState.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Draft) && this.Model.CurrentAward.Value.AwardType.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.Final) && this.Model.CurrentAwardedSuppliers.Value.Count() > 0,
				ParentElement = _trActionsRowTdCell1,
				HelpText = validationAttributes,
				Title = validationAttributes,
				Text = validationAttributes

                };
                
                // This branch runs only when Text is a StringFormatValueWrapper.
                if (_btnValidateSIIFIntegrationButton.Text is  StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var textValue = _btnValidateSIIFIntegrationButton.Text as StringFormatValueWrapper;

                    foreach (var item in textValue.Values)
                    {
                        // Each format value becomes an entry with an empty Description; a value
                        // that is missing becomes an empty string, so the list always has one
                        // entry per value.
                        textValues.Add(new
                        {
                            Description = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                   // The entries are serialized into the data-sentencevalues HTML attribute for
                   // use on the client.
                   _btnValidateSIIFIntegrationButton.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
                }
    
                // A click posts back by Ajax to ValidateSIIFIntegrationInformation on this
                // controller's area and controller. The form is not bypassed, and it is blocked
                // while the request runs.
                _btnValidateSIIFIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ValidateSIIFIntegrationInformation",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // The action configuration lookup runs after the click trigger is attached, using
                // the single key "AwardEdit.ValidateSIIFIntegrationInformation".
                this.GetServiceActionConfiguration(new string[] { "AwardEdit.ValidateSIIFIntegrationInformation" }, _btnValidateSIIFIntegrationButton);
                this.AddViewElementInstance("ValidateSIIFIntegrationButton", _btnValidateSIIFIntegrationButton);
            }
        }
       
	}
}
