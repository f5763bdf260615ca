/*
 * Lazily builds one branch of the controller's view-element tree: a form table whose first row
 * pairs a label with a field cell, and the field cell nests a second table holding a disabled
 * numeric box bound to the model's blocking period plus a blocking-period-type element. Each
 * initializer creates its element only when the backing field is null. It then sets the
 * controller, id and parent, calls the child initializers and adds the children to its
 * ChildElements or Cells collection, so one call to the top method builds the whole subtree
 * depth-first. The backing fields on this partial class are the shared state. Because parents are
 * stored before their children are initialized, each child reads a filled parent field when it
 * sets ParentElement.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Mvc.Models;
    
    
    public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayModel>
    {

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT
        /// </summary>
        public virtual void InitializeSIFSP2GenSITElement()
        {
            // The null guard makes the method idempotent: a second call returns at once, so
            // children are never added twice to the collection.
            if ((this._fdsSIFSP2GenTblSIT == null))
            {
                _fdsSIFSP2GenTblSIT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _fdsSIFSP2GenTblSIT.Controller = this;
                _fdsSIFSP2GenTblSIT.Id = "fdsSIFSP2Gen_tblSIT";
                _fdsSIFSP2GenTblSIT.CssClass = "Form";
                // ParentElement takes whatever the fieldset field holds at this moment, so the
                // fieldset should be initialized before this table if the link is to be set.
                _fdsSIFSP2GenTblSIT.ParentElement = this._fdsSIFSP2Gen;
                // A fresh collection is created here and filled below; the order of the Add calls
                // is the order the rows appear in the collection: trSIR2 first, then the
                // email-to-unblock row.
                _fdsSIFSP2GenTblSIT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs before its field is added, because the Add call
                // reads the field that the initializer has just assigned.
                this.InitializeSIFSP2GenSITSIR2Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2);
                this.InitializeSIFSP2GenSITEmailToUnblockUserRowElement();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow);
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2 == null))
            {
                // Rows keep their children in a Cells collection of table cells, not in
                // ChildElements as tables and cells do.
                _fdsSIFSP2GenTblSITTrSIR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsSIFSP2GenTblSITTrSIR2.Controller = this;
                // Table-structure ids are the parent's id plus an underscore and the local name,
                // e.g. "fdsSIFSP2Gen_tblSIT" + "_trSIR2"; the label and numeric box use short ids
                // instead.
                _fdsSIFSP2GenTblSITTrSIR2.Id = "fdsSIFSP2Gen_tblSIT_trSIR2";
                _fdsSIFSP2GenTblSITTrSIR2.ParentElement = this._fdsSIFSP2GenTblSIT;
                _fdsSIFSP2GenTblSITTrSIR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added left to right: tdSIC4 with css "Label", tdSIC5 with css "Field",
                // then tdSIC6.
                this.InitializeSIFSP2GenSITSIR2SIC4Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4);
                this.InitializeSIFSP2GenSITSIR2SIC5Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5);
                this.InitializeSIFSP2GenSITSIR2SIC6Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC6);
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2.tdSIC4
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC4Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 == null))
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4.CssClass = "Label";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is created in the first cell, before the second cell builds the
                // numeric box, so the box's AssociatedLabel assignment finds it already set.
                this.InitializeBlockingPeriodGenElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements.Add(this._lblBlockingPeriodGen);
            }
        }

        /// <summary>
        /// Initialize element: BlockingPeriodGen
        /// </summary>
        public virtual void InitializeBlockingPeriodGenElement()
        {
            if ((this._lblBlockingPeriodGen == null))
            {
                StringValueWrapper helpText;
                // One wrapper instance is shared as HelpText, Title and Text, so all three hold
                // the same object.
                helpText = new StringValueWrapper("Period until user is locked:");
                // The constructor argument is the sentence code, the same string later stored on
                // the model node's identifier so the two can be matched.
                _lblBlockingPeriodGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.BlockingPolicyDisplay.lblBlockingPeriodGen");
                _lblBlockingPeriodGen.Controller = this;
                _lblBlockingPeriodGen.Id = "lblBlockingPeriodGen";
                _lblBlockingPeriodGen.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC4;
                _lblBlockingPeriodGen.HelpText = helpText;
                _lblBlockingPeriodGen.Title = helpText;
                this._lblBlockingPeriodGen.Text = helpText;
                // AssociatedElementId matches the Id given to the numeric box, linking this label
                // to that input by id.
                this._lblBlockingPeriodGen.AssociatedElementId = "nbxBlockingPeriod";
                // The block runs only when Text is a StringFormatValueWrapper; it then describes
                // each format value for the client in a data attribute.
                if ((this._lblBlockingPeriodGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatInput = (this._lblBlockingPeriodGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one entry with an empty SentenceCode and its value
                    // as InitialValue, or an empty string when it has no value. For example,
                    // values "5" and one without a value give entries with InitialValue "5" and
                    // "".
                    foreach (IValueWrapper<string> valueWrapper in stringFormatInput.Values)
                    {
                        sentenceValues.Add(new
                        {
                            SentenceCode = string.Empty,
                            InitialValue = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized by the helper into the data-sentencevalues HTML
                    // attribute; without a format wrapper no such attribute is written.
                    this._lblBlockingPeriodGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2.tdSIC5
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 == null))
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.CssClass = "Field";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1);
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2.tdSIC5.tblSICT1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 == null))
            {
                // This nested table sits inside the field cell and holds one row with two cells:
                // the numeric box and the blocking-period-type element.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1);
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2.tdSIC5.tblSICT1.trSICTR1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 == null))
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1;
                // Like the outer row, this row holds its two cells in a Cells collection; tdSICTC1
                // is added before tdSICTC2.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1);
                this.InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2);
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2.tdSIC5.tblSICT1.trSICTR1.tdSICTC1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 == null))
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC1";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box is initialized here, after the label in the sibling cell has already
                // been built.
                this.InitializeBlockingPeriodElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements.Add(this._nbxBlockingPeriod);
            }
        }

        /// <summary>
        /// Initialize element: BlockingPeriod
        /// </summary>
        public virtual void InitializeBlockingPeriodElement()
        {
            if ((this._nbxBlockingPeriod == null))
            {
                StringValueWrapper helpText;
                // The help wrapper is shared by HelpText and Title.
                helpText = new StringValueWrapper("");
                _nbxBlockingPeriod = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Users.BlockingPolicyDisplay.nbxBlockingPeriod");
                _nbxBlockingPeriod.Controller = this;
                _nbxBlockingPeriod.Id = "nbxBlockingPeriod";
                // Name "BlockingPeriod" differs from Id "nbxBlockingPeriod"; the label and the
                // node identifier refer to the Id.
                _nbxBlockingPeriod.Name = "BlockingPeriod";
                // ValueNode is a lambda, so it reads the model each time it is invoked, whereas
                // Value below takes the node once during initialization.
                _nbxBlockingPeriod.ValueNode = () => this.Model.CurrentBlockingPolicy.Value.BlockingPeriod;
                // A System.Web Unit parsed from "120" with no unit suffix means 120 pixels.
                _nbxBlockingPeriod.Width = new System.Web.UI.WebControls.Unit("120");
                // The box is disabled, so the period is shown but not edited here.
                _nbxBlockingPeriod.IsEnabled = false;
                _nbxBlockingPeriod.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1;
                _nbxBlockingPeriod.HelpText = helpText;
                _nbxBlockingPeriod.Title = helpText;
                // The label field was filled earlier in the same row, so the box points back to
                // the same label object.
                this._nbxBlockingPeriod.AssociatedLabel = this._lblBlockingPeriodGen;
                this._nbxBlockingPeriod.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
                // This reads CurrentBlockingPolicy.Value directly, ahead of the HasValue check
                // further down, so it relies on the policy being present when this runs.
                this._nbxBlockingPeriod.Value = this.Model.CurrentBlockingPolicy.Value.BlockingPeriod;
                // MinValue is copied only when the period node exists, its MinValue reference is
                // non-null and the wrapper reports a value. The cast to object makes the null test
                // a reference comparison that skips any overloaded ==.
                if (((this.Model.CurrentBlockingPolicy.Value.BlockingPeriod != null) 
                            && ((object)this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MinValue != null))
                            && ((IValueWrapper)this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MinValue).HasValue)
                {
                    // When the condition fails, the box keeps whatever MinValue it already had.
                    this._nbxBlockingPeriod.MinValue = this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MinValue;
                }
                // Same three-step guard as for MinValue, applied to MaxValue.
                if (((this.Model.CurrentBlockingPolicy.Value.BlockingPeriod != null) 
                            && ((object)this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MaxValue != null))
                            && ((IValueWrapper)this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MaxValue).HasValue)
                {
                    this._nbxBlockingPeriod.MaxValue = this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.MaxValue;
                }
                // The node identifier is attached only when the policy has a value and its period
                // node exists and is enabled. Otherwise NodeId is left untouched.
                if (this.Model.CurrentBlockingPolicy.HasValue)
                {
                    if (((this.Model.CurrentBlockingPolicy.Value.BlockingPeriod != null) 
                                && this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.IsEnabled))
                    {
                        MVCViewElementNodeIdentifier nodeIdentifier;
                        // The identifier wraps the model node and gives it the box's id, the
                        // label's text and the label's sentence code, tying the model value back
                        // to this view element and its label.
                        nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentBlockingPolicy.Value.BlockingPeriod);
                        nodeIdentifier.Name = "nbxBlockingPeriod";
                        nodeIdentifier.Label = new StringValueWrapper("Period until user is locked:");
                        nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.BlockingPolicyDisplay.lblBlockingPeriodGen");
                        // Storing the identifier on the model node lets code holding only the node
                        // find the matching view element.
                        this.Model.CurrentBlockingPolicy.Value.BlockingPeriod.NodeId = nodeIdentifier;
                    }
                }
            }
        }

        /// <summary>
        /// Initialize element: fdsSIFSP2Gen.tblSIT.trSIR2.tdSIC5.tblSICT1.trSICTR1.tdSICTC2
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element()
        {
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 == null))
            {
                // Second cell of the nested row, next to the numeric box, holding the
                // blocking-period-type element.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC2";
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As in the other cells, the initializer assigns the field first and the Add call
                // then stores it as this cell's only child.
                this.InitializeBlockingPeriodTypeElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements.Add(this._selBlockingPeriodType);
            }
        }
    }
}
