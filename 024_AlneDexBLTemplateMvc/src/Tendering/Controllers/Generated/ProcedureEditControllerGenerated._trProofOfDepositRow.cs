/*
 * Lazily builds part of a form's view element tree: a proof-of-deposit row's label, yes/no radio
 * group and validation cell, and a define-payment-plan row with its label and field cells. Each
 * Initialize method creates its element only when the backing field is still null. It sets
 * Controller, Id and ParentElement, initializes and attaches any children, and then registers the
 * instance by name through AddViewElementInstance. A parent field is assigned before its child
 * initializers run, so the children read a non-null ParentElement from that field. The radio group
 * is bound to the ProofOfDeposit node of the model's current request financial settings.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Global;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.CommonBusiness.Mvc.ReferenceData;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Enums;
    
    /// <summary>
    /// A view controller for the ProcedureEdit component.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Row for the proof-of-deposit question; the field cell and validation cell read it as
        /// their ParentElement when they are created, so it should be assigned first.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trProofOfDepositRow;
        /// <summary>
        /// Label cell whose value becomes the label's ParentElement when
        /// InitializeProofOfDepositLabelElement runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdProofOfDepositLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblProofOfDepositLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdProofOfDepositFieldCell;
        /// <summary>
        /// Yes/no radio group bound to the ProofOfDeposit node; it is created inside
        /// InitializeProofOfDepositFieldCellElement after its cell exists.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgProofOfDepositField;
        /// <summary>
        /// Third cell of the proof-of-deposit row, styled as the validation column and given no
        /// children.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProofOfDepositRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdDefinePaymentPlanLabelCell;
        
        public virtual void InitializeProofOfDepositLabelElement()
        {
            // The null guard makes repeat calls no-ops, so the label is built and registered at
            // most once while the field stays set.
            if(this._lblProofOfDepositLabel == null)
            {
            
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lastGeneratedcaption = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Proof of the deposit?"); 
            
                // The first constructor argument is the same code that
                // InitializeProofOfDepositFieldElement later sets as SentenceCode on the field's
                // node identifier. AssociatedElementId links the label to the radio group by its
                // Id.
                _lblProofOfDepositLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblProofOfDepositLabel")
                    {
                        Controller = this, 
                        Id = "lblProofOfDepositLabel", 
                        ParentElement = this._tdProofOfDepositLabelCell, 
                        HelpText = lastGeneratedcaption, 
                        Title = lastGeneratedcaption, 
                        Text = lastGeneratedcaption, 
                        AssociatedElementId = "rdbgProofOfDepositField"
                    }; 
            
                // This runs only when Text holds a StringFormatValueWrapper. Each format value
                // becomes a TermCode/Value pair with an empty TermCode, and a value without one is
                // written as an empty string. For example, values 5 and none give
                // [{TermCode:"",Value:5},{TermCode:"",Value:""}].
                if(this._lblProofOfDepositLabel.Text is StringFormatValueWrapper)
                {
                     var values = new List<object>();
                     StringFormatValueWrapper format = this._lblProofOfDepositLabel.Text as StringFormatValueWrapper;
                     foreach (var value in format.Values)
                         values.Add(new { TermCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
            
                     // The pairs are serialized into the data-sentencevalues HTML attribute so
                     // they travel with the rendered label.
                     this._lblProofOfDepositLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Registration uses the name without the lbl prefix, unlike the element Id.
                this.AddViewElementInstance(@"ProofOfDepositLabel", this._lblProofOfDepositLabel);
            }
        }

        public virtual void InitializeProofOfDepositFieldCellElement()
        {
            if(this._tdProofOfDepositFieldCell == null)
            {
            
                // The field cell spans four columns and receives the radio group as its only
                // child.
                this._tdProofOfDepositFieldCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdProofOfDepositFieldCell",
                        CssClass = "Field",
                ParentElement = this._trProofOfDepositRow,
                ColumnSpan = new IntValueWrapper(4)                        };
            
                // The child collection is created before the field initializer runs, so the Add
                // below has a collection to add to.
                this._tdProofOfDepositFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field is initialized after this cell is assigned, so the radio group picks
                // up this cell as its ParentElement.
                this.InitializeProofOfDepositFieldElement();
                        this._tdProofOfDepositFieldCell.ChildElements.Add(this._rdbgProofOfDepositField);
                this._tdProofOfDepositFieldCell.ColumnSpan = new IntValueWrapper(4);
            
                this.AddViewElementInstance(@"ProofOfDepositFieldCell", this._tdProofOfDepositFieldCell);
            }
        }
        
        public virtual void InitializeProofOfDepositFieldElement()
        {
            if(this._rdbgProofOfDepositField == null)
            {
                        // An empty caption is used for the radio group's HelpText and Title; the
                        // visible question text comes from the associated label.
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lastGeneratedcaption = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); 
                   
                // The constructor receives the false-text sentence code. ValueNode is a lambda, so
                // the bound node is looked up each time it is invoked rather than captured here.
                this._rdbgProofOfDepositField = new MVCViewRadioButtonGroup( "BusinessLine.Tendering.ProcedureEdit.rdbgProofOfDepositFieldFalseText" )
                {
                    Controller = this,
                    Id = "rdbgProofOfDepositField",
                Name = "rdbgProofOfDepositField",
                ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit,
                ParentElement = this._tdProofOfDepositFieldCell,
                HelpText = lastGeneratedcaption,
                Title = lastGeneratedcaption                };

                // The label link holds whatever _lblProofOfDepositLabel contains now, so it is
                // null unless the label was initialized earlier.
                this._rdbgProofOfDepositField.AssociatedLabel = this._lblProofOfDepositLabel; 
                // Unlike ValueNode, this reads the ProofOfDeposit node at once. The creator gets
                // Yes and No captions plus the true and false sentence codes for the two options.
                this._rdbgProofOfDepositField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgProofOfDepositField, this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgProofOfDepositFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgProofOfDepositFieldFalseText"); 
                
                // Each link in the chain is checked (request present, settings present, node
                // non-null, node enabled) before the node is changed. A disabled node is left
                // without an identifier.
                if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit.IsEnabled)
                {
                        // The identifier ties the model node to this field's name, its caption and
                        // the label's sentence code, so the node can be traced back to its
                        // on-screen element.
                        var elementIdentifier__ = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit); 
                        elementIdentifier__.Name = "rdbgProofOfDepositField"; 
                        elementIdentifier__.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Proof of the deposit?"); 
                        elementIdentifier__.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblProofOfDepositLabel"); 
                        this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit.NodeId = elementIdentifier__;
                }
            
                // The radio group is registered only after its item creator and any node
                // identifier are set.
                this.AddViewElementInstance(@"ProofOfDepositField", this._rdbgProofOfDepositField);
            }
        }
        
        public virtual void InitializeProofOfDepositRowCell3Element()
        {
            if(this._trProofOfDepositRowTdCell3 == null)
            {
            
                // The validation cell has no children and no column span, and its parent is read
                // from _trProofOfDepositRow at this moment.
                this._trProofOfDepositRowTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trProofOfDepositRow_tdCell3",
                        CssClass = "Validation",
                ParentElement = this._trProofOfDepositRow                    };
            
                this.AddViewElementInstance(@"ProofOfDepositRowCell3", this._trProofOfDepositRowTdCell3);
            }
        }
        
        public virtual void InitializeDefinePaymentPlanRowElement()
        {
            if(this._trDefinePaymentPlanRow == null)
            {
            
                // IsVisible is wrapped in a delegate and evaluated when read. The row is hidden
                // when the DefinePaymentPlan node is null or reports itself not visible.
                this._trDefinePaymentPlanRow = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trDefinePaymentPlanRow",
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible),
                ParentElement = this._tblFinancialSettingsTable                    };
            
                // Cells are added as label, field, then validation. Each initializer runs after
                // the row is assigned, so every cell receives the row as its parent.
                this._trDefinePaymentPlanRow.Cells = new MVCViewTableCellCollection();
                this.InitializeDefinePaymentPlanLabelCellElement();
                        this._trDefinePaymentPlanRow.Cells.Add(this._tdDefinePaymentPlanLabelCell);
                this.InitializeDefinePaymentPlanFieldCellElement();
                        this._trDefinePaymentPlanRow.Cells.Add(this._tdDefinePaymentPlanFieldCell);
                this.InitializeDefinePaymentPlanRowCell3Element();
                        this._trDefinePaymentPlanRow.Cells.Add(this._trDefinePaymentPlanRowTdCell3);
            
                // The row registers itself after all three cells are attached.
                this.AddViewElementInstance(@"DefinePaymentPlanRow", this._trDefinePaymentPlanRow);
            }
        }

        public virtual void InitializeDefinePaymentPlanLabelCellElement()
        {
            if(this._tdDefinePaymentPlanLabelCell == null)
            {
            
                // Label-column cell for the payment-plan row; its only child is the payment-plan
                // label.
                this._tdDefinePaymentPlanLabelCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdDefinePaymentPlanLabelCell",
                        CssClass = "Label",
                ParentElement = this._trDefinePaymentPlanRow                    };
            
                // The collection must exist before the label is added to it.
                this._tdDefinePaymentPlanLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after this cell is assigned, so the label's ParentElement
                // resolves to this cell.
                this.InitializeDefinePaymentPlanLabelElement();
                        this._tdDefinePaymentPlanLabelCell.ChildElements.Add(this._lblDefinePaymentPlanLabel);
            
                this.AddViewElementInstance(@"DefinePaymentPlanLabelCell", this._tdDefinePaymentPlanLabelCell);
            }
        }
        
        public virtual void InitializeDefinePaymentPlanLabelElement()
        {
            if(this._lblDefinePaymentPlanLabel == null)
            {
            
                // As with the proof-of-deposit label, one caption wrapper feeds HelpText, Title
                // and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lastGeneratedcaption = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Define Payment Plan?"); 
            
                // AssociatedElementId points at the payment-plan radio group's Id.
                _lblDefinePaymentPlanLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDefinePaymentPlanLabel")
                    {
                        Controller = this, 
                        Id = "lblDefinePaymentPlanLabel", 
                        ParentElement = this._tdDefinePaymentPlanLabelCell, 
                        HelpText = lastGeneratedcaption, 
                        Title = lastGeneratedcaption, 
                        Text = lastGeneratedcaption, 
                        AssociatedElementId = "rdbgDefinePaymentPlanField"
                    }; 
            
                // This follows the same pattern as the proof-of-deposit label: format values
                // become empty-TermCode pairs serialized into data-sentencevalues.
                if(this._lblDefinePaymentPlanLabel.Text is StringFormatValueWrapper)
                {
                     var values = new List<object>();
                     StringFormatValueWrapper format = this._lblDefinePaymentPlanLabel.Text as StringFormatValueWrapper;
                     foreach (var value in format.Values)
                         values.Add(new { TermCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
            
                     this._lblDefinePaymentPlanLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The label is registered under its name without the prefix.
                this.AddViewElementInstance(@"DefinePaymentPlanLabel", this._lblDefinePaymentPlanLabel);
            }
        }

        public virtual void InitializeDefinePaymentPlanFieldCellElement()
        {
            if(this._tdDefinePaymentPlanFieldCell == null)
            {
            
                // The payment-plan field cell also spans four columns, matching the
                // proof-of-deposit field cell.
                this._tdDefinePaymentPlanFieldCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdDefinePaymentPlanFieldCell",
                        CssClass = "Field",
                ParentElement = this._trDefinePaymentPlanRow,
                ColumnSpan = new IntValueWrapper(4)                        };
            
                // The child collection is prepared before the payment-plan radio group is
                // initialized and added.
                this._tdDefinePaymentPlanFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field is initialized after this cell is assigned, so the radio group can
                // take this cell as its parent.
                this.InitializeDefinePaymentPlanFieldElement();
                        this._tdDefinePaymentPlanFieldCell.ChildElements.Add(this._rdbgDefinePaymentPlanField);
                this._tdDefinePaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
            
                // The cell is registered only after its child is attached.
                this.AddViewElementInstance(@"DefinePaymentPlanFieldCell", this._tdDefinePaymentPlanFieldCell);
            }
        }
    }
}
