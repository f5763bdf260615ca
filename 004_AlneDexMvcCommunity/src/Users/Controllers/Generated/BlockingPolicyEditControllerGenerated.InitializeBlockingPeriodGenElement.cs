/*
 * Builds, on demand, the part of a blocking-policy edit form's view-element tree that holds the
 * blocking period. That part is a label, a table cell containing a one-row nested table, a numeric
 * box in the first inner cell, and a hidden label plus a period-type selector in the second. Each
 * Initialize method checks its backing field for null, then creates the element, sets its
 * Controller, Id and ParentElement, and stores it, so repeated calls do not rebuild anything.
 * Container methods call each child's initializer before adding that child's field to their
 * collection. The numeric box takes its value, bounds and node identifier from
 * Model.CurrentBlockingPolicy.Value.BlockingPeriod and links to the label field.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Permissions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;
    using MVC = Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Community.Users.Models;
    
    
    public abstract partial class BlockingPolicyEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyEditModel>
    {
        

        /// <summary>
        /// Creates all visual element under blockingPeriodGen element
        /// </summary>
        public virtual void InitializeBlockingPeriodGenElement()
        {
            // The null check makes this method idempotent: once the label field is set, later
            // calls leave the existing label and its attributes unchanged.
            if ((this._lblBlockingPeriodGen == null))
            {
                // One wrapper instance is shared by Text, Title and HelpText, so all three show
                // the same text.
                MVC.Expressions.StringValueWrapper helpText = new MVC.Expressions.StringValueWrapper("Period until user is locked:");
                // The constructor takes the same sentence code that the numeric box records as
                // SentenceCode in its node identifier.
                MVC.ViewElements.Elements.MVCViewLabel _helpTextBlockingPeriod = new MVC.ViewElements.Elements.MVCViewLabel("Community.Users.BlockingPolicyEdit.lblBlockingPeriodGen");
                _helpTextBlockingPeriod.Controller = this;
                _helpTextBlockingPeriod.Id = "lblBlockingPeriodGen";
                // ParentElement takes the parent cell field as it stands when this runs, so it is
                // null if that cell has not been initialized yet.
                _helpTextBlockingPeriod.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC4;
                _helpTextBlockingPeriod.Text = helpText;
                _helpTextBlockingPeriod.Title = helpText;
                _helpTextBlockingPeriod.HelpText = helpText;
                // This must match the Id given to the numeric box in
                // InitializeBlockingPeriodElement, "nbxBlockingPeriod", for the label to point at
                // that box.
                _helpTextBlockingPeriod.AssociatedElementId = "nbxBlockingPeriod";
                this._lblBlockingPeriodGen = _helpTextBlockingPeriod;
                // Only a format wrapper gets the data-sentencevalues attribute. Each of its values
                // becomes an object with an empty Code; a wrapper without a value yields an empty
                // string. For values "3" and an unset wrapper, the list is
                // [{Code:"",Value:"3"},{Code:"",Value:""}].
                if (this._lblBlockingPeriodGen.Text is MVC.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _sentenceValuesBlockingPeriod = new System.Collections.Generic.List<object>();
                    MVC.Expressions.StringFormatValueWrapper _tmpBlockingPeriod = this._lblBlockingPeriodGen.Text as MVC.Expressions.StringFormatValueWrapper;
                    foreach (MVC.Expressions.IValueWrapper<string> _StrValBlockingPeriod in _tmpBlockingPeriod.Values)
                    {
                        _sentenceValuesBlockingPeriod.Add(new {
                                    Code = string.Empty,
                                    Value = (_StrValBlockingPeriod.HasValue ? _StrValBlockingPeriod.Value : string.Empty)});
                    }
                    // The list is serialized through the HTML-attribute helper and replaces any
                    // earlier entry under this key.
                    this._lblBlockingPeriodGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesBlockingPeriod);
                }
            }
        }
        
        /// <summary>
        /// Creates the "Field" cell under the row field and fills it with the nested table, which
        /// is built before it is added so the collection never receives an uninitialized field.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 = new MVC.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.CssClass = "Field";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements = new MVC.ViewElements.MVCViewElementCollection<MVC.ViewElements.MVCViewElement>();
                // The child initializer must run before the Add below; otherwise the child field
                // it reads could still be null.
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1);
            }
        }
        
        /// <summary>
        /// Creates the nested table inside the cell above, giving it one row that is built through
        /// the row initializer.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = new MVC.ViewElements.Elements.MVCViewTable(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements = new MVC.ViewElements.MVCViewElementCollection<MVC.ViewElements.MVCViewElement>();
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1);
            }
        }
        
        /// <summary>
        /// Creates the nested table's single row. It holds two cells: the numeric box cell first,
        /// then the cell with the hidden label and selector.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = new MVC.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1;
                // Rows keep their children in Cells rather than ChildElements, so cells are added
                // here. Add order sets their order, C1 before C2.
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells = new MVC.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1);
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2);
            }
        }
        
        /// <summary>
        /// Creates the first inner cell, whose only child is the blocking-period numeric box.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = new MVC.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC1";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements = new MVC.ViewElements.MVCViewElementCollection<MVC.ViewElements.MVCViewElement>();
                // Builds the numeric box before it is added to this cell's children.
                this.InitializeBlockingPeriodElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements.Add(this._nbxBlockingPeriod);
            }
        }
        
        /// <summary>
        /// Creates the numeric box bound to BlockingPeriod, links it to its label, sets its bounds
        /// from the model node, and may tag that node with an identifier.
        /// </summary>
        public virtual void InitializeBlockingPeriodElement()
        {
            if ((this._nbxBlockingPeriod == null))
            {
                // The empty wrapper serves as both Title and HelpText, so the box itself carries
                // no tooltip text.
                MVC.Expressions.StringValueWrapper Title = new MVC.Expressions.StringValueWrapper("");
                MVC.ViewElements.Elements.MvcViewNumericBox _tmpBlockingPeriod = new MVC.ViewElements.Elements.MvcViewNumericBox("Community.Users.BlockingPolicyEdit.nbxBlockingPeriod");
                _tmpBlockingPeriod.Controller = this;
                _tmpBlockingPeriod.Id = "nbxBlockingPeriod";
                // Name, used for the field's form name, differs from Id: Name is "BlockingPeriod"
                // while Id is "nbxBlockingPeriod".
                _tmpBlockingPeriod.Name = "BlockingPeriod";
                // ValueNode is a lambda, so the model is read each time it is invoked, unlike
                // Value below, which is read once here.
                _tmpBlockingPeriod.ValueNode = (() => this.Model.CurrentBlockingPolicy.Value.BlockingPeriod);
                _tmpBlockingPeriod.Width = new System.Web.UI.WebControls.Unit("120");
                _tmpBlockingPeriod.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1;
                _tmpBlockingPeriod.HelpText = Title;
                _tmpBlockingPeriod.Title = Title;
                this._nbxBlockingPeriod = _tmpBlockingPeriod;
                // AssociatedLabel reads the label field now. If InitializeBlockingPeriodGenElement
                // has not run yet, this link is null.
                this._nbxBlockingPeriod.AssociatedLabel = this._lblBlockingPeriodGen;
                // With NumberDataMask.None, no number mask is applied to the input.
                this._nbxBlockingPeriod.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
                this._nbxBlockingPeriod.Value = this.Model.CurrentBlockingPolicy.Value.BlockingPeriod;
                // The model's MinValue is used only when the node exists and its MinValue wrapper
                // is non-null and holds a value. Otherwise the minimum is 1; for example, a
                // MinValue wrapper with no value gives 1.
                if (((this.Model.CurrentBlockingPolicy.Value.BlockingPeriod != null) 
                            && (this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MinValue != null)
                            && this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MinValue.HasValue))
                {
                    this._nbxBlockingPeriod.MinValue = this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MinValue;
                }
                else
                {
                    this._nbxBlockingPeriod.MinValue = new MVC.Expressions.IntValueWrapper(1);
                }
                // The maximum is copied under the same conditions, but there is no else branch, so
                // with no model maximum MaxValue is left as the box's own default.
                if (((this.Model.CurrentBlockingPolicy.Value.BlockingPeriod != null) 
                            && (this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MaxValue != null)
                            && this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MaxValue.HasValue))
                {
                    this._nbxBlockingPeriod.MaxValue = this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MaxValue;
                }
                // An identifier is attached only when the policy has a value and the period node
                // is present and enabled; a disabled node keeps whatever NodeId it had.
                if ((this.Model.CurrentBlockingPolicy.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentBlockingPolicy.Value.BlockingPeriod, null) 
                            && this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.IsEnabled)))
                {
                    // The identifier wraps the model node and repeats the box Id, the label text
                    // and the label's sentence code, so the node can be matched to this box and
                    // its label.
                    MVCViewElementNodeIdentifier _nbxBlockingPeriodViewElementIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentBlockingPolicy.Value.BlockingPeriod);
                    _nbxBlockingPeriodViewElementIdentifier.Name = "nbxBlockingPeriod";
                    _nbxBlockingPeriodViewElementIdentifier.Label = new MVC.Expressions.StringValueWrapper("Period until user is locked:");
                    _nbxBlockingPeriodViewElementIdentifier.SentenceCode = new MVC.Expressions.StringValueWrapper("Community.Users.BlockingPolicyEdit.lblBlockingPeriodGen");
                    // Writes the identifier back onto the model node, so the model now refers to
                    // this view element.
                    this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.NodeId = _nbxBlockingPeriodViewElementIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the second inner cell. The hidden label is built and added first, then the
        /// period-type selector, which sets their order among the cell's children.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = new MVC.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC2";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements = new MVC.ViewElements.MVCViewElementCollection<MVC.ViewElements.MVCViewElement>();
                // Each child is initialized right before its Add so the field passed in is set.
                this.InitializeBlockingnPeriodTypeLabelElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements.Add(this._lblBlockingnPeriodTypeLabel);
                this.InitializeBlockingPeriodTypeElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements.Add(this._selBlockingPeriodType);
            }
        }
        
        /// <summary>
        /// Creates a label tied to the selector. Its text is the same as the blocking-period
        /// label's, but it is made invisible.
        /// </summary>
        public virtual void InitializeBlockingnPeriodTypeLabelElement()
        {
            if ((this._lblBlockingnPeriodTypeLabel == null))
            {
                MVC.Expressions.StringValueWrapper helpText = new MVC.Expressions.StringValueWrapper("Period until user is locked:");
                MVC.ViewElements.Elements.MVCViewLabel _helpTextBlockingnPeriodTypeLabel = new MVC.ViewElements.Elements.MVCViewLabel("Community.Users.BlockingPolicyEdit.lblBlockingnPeriodTypeLabel");
                _helpTextBlockingnPeriodTypeLabel.Controller = this;
                _helpTextBlockingnPeriodTypeLabel.Id = "lblBlockingnPeriodTypeLabel";
                // IsVisible is a delegate that always returns false, so the label stays in the
                // tree and keeps its association but is not shown.
                _helpTextBlockingnPeriodTypeLabel.IsVisible = new MVC.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => false);
                _helpTextBlockingnPeriodTypeLabel.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2;
                _helpTextBlockingnPeriodTypeLabel.Text = helpText;
                _helpTextBlockingnPeriodTypeLabel.Title = helpText;
                _helpTextBlockingnPeriodTypeLabel.HelpText = helpText;
                // Points the label at the selector's Id, "selBlockingPeriodType".
                _helpTextBlockingnPeriodTypeLabel.AssociatedElementId = "selBlockingPeriodType";
                this._lblBlockingnPeriodTypeLabel = _helpTextBlockingnPeriodTypeLabel;
                // Same sentence-values handling as the blocking-period label: each format value
                // becomes {Code:"", Value}, with empty strings for unset values, serialized into
                // data-sentencevalues.
                if (this._lblBlockingnPeriodTypeLabel.Text is MVC.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _sentenceValuesBlockingnPeriodTypeLabel = new System.Collections.Generic.List<object>();
                    MVC.Expressions.StringFormatValueWrapper _tmpBlockingnPeriodTypeLabel = this._lblBlockingnPeriodTypeLabel.Text as MVC.Expressions.StringFormatValueWrapper;
                    foreach (MVC.Expressions.IValueWrapper<string> _StrValBlockingnPeriodTypeLabel in _tmpBlockingnPeriodTypeLabel.Values)
                    {
                        _sentenceValuesBlockingnPeriodTypeLabel.Add(new {
                                    Code = string.Empty,
                                    Value = (_StrValBlockingnPeriodTypeLabel.HasValue ? _StrValBlockingnPeriodTypeLabel.Value : string.Empty)});
                    }
                    this._lblBlockingnPeriodTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesBlockingnPeriodTypeLabel);
                }
            }
        }
    }
}
