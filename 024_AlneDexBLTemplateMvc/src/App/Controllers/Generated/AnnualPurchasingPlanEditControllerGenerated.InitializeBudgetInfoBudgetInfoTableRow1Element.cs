/*
 * Builds, once per controller instance, the first row of the budget information table: a label
 * cell and a field cell holding a currency box bound to the plan's BudgetMenorQuantia node and a
 * span showing the plan's currency code. Each Initialize method returns at once if its field is
 * already set; otherwise it creates the element, sets Controller, Id and ParentElement, stores it
 * in its field, builds its children by calling their initializers, adds them to its collection,
 * and registers itself through AddViewElementInstance under a name. Order matters because every
 * child reads its parent's field as its ParentElement, so the parent must be stored before the
 * child initializers run. The row itself reads _fdsBudgetInfoTblBudgetInfoTable as it stands when
 * the row is built, so that table should be initialized first.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Resources;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Marketplace.Contracts.Procurement;
    using AlneDex.Services.Marketplace.Contracts.Supplier;
    using AlneDex.Services.Marketplace.Contracts.General;
    using AlneDex.Services.Marketplace.Contracts.Evaluation;
    using AlneDex.Services.Marketplace.Contracts.Invoice;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Archive.Client;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;
    using Fenlalio.CommonLibrary.MetaModels.Forms;
    using Fenlalio.CommonLibrary.MetaModels.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Utilities;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// The row is created once; any later call leaves the existing row, its cells and their
        /// registrations as they are, because the null guard on the field skips the whole block.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Element()
        {
            if ((_fdsBudgetInfoTblBudgetInfoTableTrRow1 == null))
            {
                // The element is set up in a local and only then stored in the field, so the field
                // stays null until Controller, Id, visibility and parent are all assigned.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow1LobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1LobrireToble.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTableTrRow1LobrireToble.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1";
                // The lambda is not run here; the model's BudgetMenorQuantia.IsVisible is read
                // each time the wrapper is evaluated, so the row's visibility follows later
                // changes to the node instead of being fixed at construction.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1LobrireToble.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible));
                // Whatever the table field holds right now is taken; if the table has not been
                // initialized yet, the row's parent is null and is not updated later by this
                // method.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1LobrireToble.ParentElement = this._fdsBudgetInfoTblBudgetInfoTable;
                // Stored before the cell initializers run, because each cell sets its
                // ParentElement from this field.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1 = _fdsBudgetInfoTblBudgetInfoTableTrRow1LobrireToble;
                // Cells are added in the order 1, 2, 3, so the label cell comes first in the
                // collection, then the field cell, then the third cell.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBudgetInfoBudgetInfoTableRow1Cell1Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1);
                InitializeBudgetInfoBudgetInfoTableRow1Cell2Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2);
                InitializeBudgetInfoBudgetInfoTableRow1Cell3Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3);
                // The registration name differs from the element's Id; lookups through the
                // registered instances use "BudgetInfoBudgetInfoTableRow1", while the Id is the
                // dotted-underscore form set above.
                this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow1", this._fdsBudgetInfoTblBudgetInfoTableTrRow1);
            }
        }
        
        /// <summary>
        /// Label cell of the row, styled with the "Label" class, holding one child: the
        /// BudgetMenorQuantia label.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell1Element()
        {
            if ((_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1LobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1LobrireToble.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1LobrireToble.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell1";
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1LobrireToble.CssClass = "Label";
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1LobrireToble.ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1;
                // Must be stored before InitializeBudgetMenorQuantiaLabelElement runs, since the
                // label takes this field as its parent.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1LobrireToble;
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetMenorQuantiaLabelElement();
                // The label field was set by the call just above; if the label had already been
                // created earlier, the existing instance is added here instead of a new one.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements.Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_lblBudgetMenorQuantiaLabel)));
                this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow1Cell1", this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds a label whose visible text, title and help text are all the same fixed English
        /// string.
        /// </summary>
        public virtual void InitializeBudgetMenorQuantiaLabelElement()
        {
            if ((_lblBudgetMenorQuantiaLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the three always
                // show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label_tipstring = new StringValueWrapper("Menor Cuantía contract limit: ");
                
                // The dotted string passed to the constructor is separate from the Id and the
                // registration name set below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetMenorQuantiaLabelLobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblBudgetMenorQuantiaLabel");
                _lblBudgetMenorQuantiaLabelLobrireToble.Controller = this;
                _lblBudgetMenorQuantiaLabelLobrireToble.Id = "lblBudgetMenorQuantiaLabel";
                _lblBudgetMenorQuantiaLabelLobrireToble.ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1;
                _lblBudgetMenorQuantiaLabelLobrireToble.HelpText = label_tipstring;
                _lblBudgetMenorQuantiaLabelLobrireToble.Title = label_tipstring;
                _lblBudgetMenorQuantiaLabelLobrireToble.Text = label_tipstring;
                this._lblBudgetMenorQuantiaLabel = _lblBudgetMenorQuantiaLabelLobrireToble;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper label_tipstring_stringFormatLobrireToble = null;
                if ((_lblBudgetMenorQuantiaLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> stringValues = new System.Collections.Generic.List<Object>();
                    label_tipstring_stringFormatLobrireToble = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_lblBudgetMenorQuantiaLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> c in label_tipstring_stringFormatLobrireToble.Values)
                    {
                        var toAdd = new
                                    {
                                        expression = string.Empty,
                                        value = c.HasValue ? c.Value : string.Empty
                                    };
                        stringValues.Add(toAdd);
                    }
                    _lblBudgetMenorQuantiaLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                this.AddViewElementInstance("BudgetMenorQuantiaLabel", this._lblBudgetMenorQuantiaLabel);
            }
        }
        
        /// <summary>
        /// Field cell of the row, styled with the "Field" class, holding two children in this
        /// order: the currency box, then the currency span, so the code follows the amount.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell2Element()
        {
            if ((_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2LobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2LobrireToble.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2LobrireToble.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell2";
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2LobrireToble.CssClass = "Field";
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2LobrireToble.ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1;
                // Stored before either child initializer runs, since both the box and the span use
                // this field as their parent.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2LobrireToble;
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetMenorQuantiaElement();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_cbxBudgetMenorQuantia)));
                InitializeBudgetMenorQuantiaCurrencyElement();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_spnBudgetMenorQuantiaCurrency)));
                this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow1Cell2", this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the currency box bound to the plan's BudgetMenorQuantia node and copies its
        /// limits, precision and enabled state from the model.
        /// </summary>
        public virtual void InitializeBudgetMenorQuantiaElement()
        {
            if ((_cbxBudgetMenorQuantia == null))
            {
                // An empty wrapper shared by HelpText and Title, so the box carries no help or
                // title text of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper aux_I1 = new StringValueWrapper("");
                
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetMenorQuantiaLobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEdit.cbxBudgetMenorQuantia");
                _cbxBudgetMenorQuantiaLobrireToble.Controller = this;
                _cbxBudgetMenorQuantiaLobrireToble.Id = "cbxBudgetMenorQuantia";
                _cbxBudgetMenorQuantiaLobrireToble.Name = "cbxBudgetMenorQuantia";
                // ValueNode is a delegate that reads the node from the model whenever it is
                // called, whereas Value below is assigned the node obtained at construction time.
                _cbxBudgetMenorQuantiaLobrireToble.ValueNode = () => (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
                _cbxBudgetMenorQuantiaLobrireToble.CssClass = "AlignRight Width190";
                // Enabled only when the node reports IsEnabled and the user is not in
                // administrator mode; comparing with true means only an explicit true disables the
                // box. For example, IsEnabled true and administrator mode true gives a disabled
                // box, while IsEnabled true and administrator mode false gives an enabled one.
                _cbxBudgetMenorQuantiaLobrireToble.IsEnabled = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled && !(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.InAnAdministratorMode == true);
                _cbxBudgetMenorQuantiaLobrireToble.ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2;
                _cbxBudgetMenorQuantiaLobrireToble.HelpText = aux_I1;
                _cbxBudgetMenorQuantiaLobrireToble.Title = aux_I1;
                this._cbxBudgetMenorQuantia = _cbxBudgetMenorQuantiaLobrireToble;
                // The box's value is the model node itself, the same object the ValueNode delegate
                // returns at this moment.
                _cbxBudgetMenorQuantia.Value = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia;
                // The minimum is copied only when the node exists, its MinValue is not null and it
                // holds a value; otherwise the box keeps whatever minimum it had by default.
                if (((this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia != null) 
                            && (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue != null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue.HasValue))
                {
                    _cbxBudgetMenorQuantia.MinValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue;
                }
                // Same three checks for the maximum; a node with no MaxValue leaves the box's
                // maximum untouched.
                if (((this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia != null) 
                            && (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue != null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue.HasValue))
                {
                    _cbxBudgetMenorQuantia.MaxValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue;
                }
                // The digit count comes from the plan's DecimalPlaces, and FixedDecimalDigits is
                // set to true in a wrapper rather than taken from the model.
                _cbxBudgetMenorQuantia.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxBudgetMenorQuantia.FixedDecimalDigits = new BooleanValueWrapper(true);
                // A NodeId is attached only when the plan has a value, the node exists and it is
                // enabled; a disabled node gets no identifier from this method.
                if (((this.Model.CurrentAnnualPurchasingPlan.HasValue 
                            && (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia != null)) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier cbxBudgetMenorQuantia_filterKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
                    // The identifier's Name matches the box's Name, "cbxBudgetMenorQuantia", which
                    // ties the model node to this input.
                    cbxBudgetMenorQuantia_filterKey.Name = "cbxBudgetMenorQuantia";
                    this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.NodeId = cbxBudgetMenorQuantia_filterKey;
                }
                // Registered under "BudgetMenorQuantia", which differs from the Id
                // "cbxBudgetMenorQuantia".
                this.AddViewElementInstance("BudgetMenorQuantia", this._cbxBudgetMenorQuantia);
            }
        }
        
        /// <summary>
        /// Builds the span placed after the currency box that shows the plan's currency code.
        /// </summary>
        public virtual void InitializeBudgetMenorQuantiaCurrencyElement()
        {
            if ((_spnBudgetMenorQuantiaCurrency == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBudgetMenorQuantiaCurrencyLobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _spnBudgetMenorQuantiaCurrencyLobrireToble.Controller = this;
                _spnBudgetMenorQuantiaCurrencyLobrireToble.Id = "spnBudgetMenorQuantiaCurrency";
                _spnBudgetMenorQuantiaCurrencyLobrireToble.ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2;
                this._spnBudgetMenorQuantiaCurrency = _spnBudgetMenorQuantiaCurrencyLobrireToble;
                // The text is built from two parts in this order: a literal single space, then the
                // plan's CurrencyCode wrapper. For a currency code of EUR, the parts are " " and
                // the wrapper holding EUR.
                _spnBudgetMenorQuantiaCurrency.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>> {  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" "),this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode } };
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnBudgetMenorQuantiaCurrency_Text_stringFormatLobrireToble = null;
                if ((_spnBudgetMenorQuantiaCurrency.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> stringValues = new System.Collections.Generic.List<Object>();
                    spnBudgetMenorQuantiaCurrency_Text_stringFormatLobrireToble = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_spnBudgetMenorQuantiaCurrency.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> c in spnBudgetMenorQuantiaCurrency_Text_stringFormatLobrireToble.Values)
                    {
                        var toAdd = new
                                    {
                                        expression = string.Empty,
                                        value = c.HasValue ? c.Value : string.Empty
                                    };
                        stringValues.Add(toAdd);
                    }
                    _spnBudgetMenorQuantiaCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                // Registered under "BudgetMenorQuantiaCurrency" once the text and any attributes
                // are set, so the registered span is complete when it is added.
                this.AddViewElementInstance("BudgetMenorQuantiaCurrency", this._spnBudgetMenorQuantiaCurrency);
            }
        }
    }
}
