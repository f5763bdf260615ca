/*
 * Builds one branch of a view element tree for the administrative document template display, and
 * builds each element only on first request. The branch is a div holding a Form-styled table. Its
 * rows carry an apply-to-all-markets checkbox with its caption, a Markets header, and a cell for a
 * market selection element. Each Initialize method creates its element only while the backing
 * field is null, links it to this controller and to its parent field, then runs its children's
 * initializers and adds the resulting fields to its child or cell collection. Calls flow top down
 * from InitializeMNPD1Element, so each parent field is assigned before a child reads it as
 * ParentElement. The checkbox reads its value through a lambda on the model's current template
 * and, when that template's AllMarketsAndPortals node is present and enabled, tags the node with
 * the checkbox name.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using Newtonsoft.Json;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
    
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel> {
        
        /// <summary>
        /// Entry point for this branch; a second call does nothing because the field is no longer
        /// null. The div is hung under the cell held in
        /// _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1, so that field should already be built. If
        /// it is still null, the div keeps a null parent, because the null check stops any later
        /// call from setting the parent again.
        /// </summary>
        public virtual void InitializeMNPD1Element() {
            if ((this._divMNPD1 == null)) {
                // The field is assigned before the table initializer runs because that initializer
                // copies _divMNPD1 into the table's ParentElement. Reversing the order would leave
                // the table with a null parent for good, since its own null check would then skip
                // rebuilding.
                this._divMNPD1 = new MVCViewDiv(null);
                this._divMNPD1.Controller = this;
                this._divMNPD1.Id = "divMNPD1";
                this._divMNPD1.ParentElement = this._tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1;
                this._divMNPD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMNPD1MNPT1Element();
                this._divMNPD1.ChildElements.Add(this._divMNPD1TblMNPT1);
            }
        }
        
        /// <summary>
        /// Rows are appended to ChildElements in the order of these calls, so moving a call and its
        /// Add together reorders the rendered rows. Each child id extends its parent's id with an
        /// underscore: divMNPD1 plus tblMNPT1 gives divMNPD1_tblMNPT1.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1Element() {
            if ((this._divMNPD1TblMNPT1 == null)) {
                this._divMNPD1TblMNPT1 = new MVCViewTable(null);
                this._divMNPD1TblMNPT1.Controller = this;
                this._divMNPD1TblMNPT1.Id = "divMNPD1_tblMNPT1";
                this._divMNPD1TblMNPT1.CssClass = "Form";
                this._divMNPD1TblMNPT1.ParentElement = this._divMNPD1;
                this._divMNPD1TblMNPT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMNPD1MNPT1MNPR1Element();
                this._divMNPD1TblMNPT1.ChildElements.Add(this._divMNPD1TblMNPT1TrMNPR1);
                this.InitializeMNPD1MNPT1MNPR2Element();
                this._divMNPD1TblMNPT1.ChildElements.Add(this._divMNPD1TblMNPT1TrMNPR2);
                this.InitializeMNPD1MNPT1MNPR3Element();
                this._divMNPD1TblMNPT1.ChildElements.Add(this._divMNPD1TblMNPT1TrMNPR3);
                this.InitializeMNPD1MNPT1MNPR4Element();
                this._divMNPD1TblMNPT1.ChildElements.Add(this._divMNPD1TblMNPT1TrMNPR4);
                this.InitializeMNPD1MNPT1MNPR5Element();
                this._divMNPD1TblMNPT1.ChildElements.Add(this._divMNPD1TblMNPT1TrMNPR5);
            }
        }
        
        /// <summary>
        /// Rows keep their cells in a separate Cells collection of type MVCViewTableCellCollection
        /// instead of ChildElements. This row has a single cell.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR1Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR1 == null)) {
                this._divMNPD1TblMNPT1TrMNPR1 = new MVCViewTableRow(null);
                this._divMNPD1TblMNPT1TrMNPR1.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR1.Id = "divMNPD1_tblMNPT1_trMNPR1";
                this._divMNPD1TblMNPT1TrMNPR1.ParentElement = this._divMNPD1TblMNPT1;
                this._divMNPD1TblMNPT1TrMNPR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMNPD1MNPT1MNPR1MNPC1Element();
                this._divMNPD1TblMNPT1TrMNPR1.Cells.Add(this._divMNPD1TblMNPT1TrMNPR1TdMNPC1);
            }
        }
        
        /// <summary>
        /// The single cell spans both table columns with a ColumnSpan of 2. It holds the checkbox
        /// followed by its caption label, in that order.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR1MNPC1Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR1TdMNPC1 == null)) {
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1 = new MVCViewTableCell(null);
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.Id = "divMNPD1_tblMNPT1_trMNPR1_tdMNPC1";
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.CssClass = "Field";
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.ParentElement = this._divMNPD1TblMNPT1TrMNPR1;
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.ColumnSpan = new IntValueWrapper(2);
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeApplyToAllMarketsElement();
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.ChildElements.Add(this._chkApplyToAllMarkets);
                this.InitializeThisDocumentAppliesToAllMarketGenElement();
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.ChildElements.Add(this._lblThisDocumentAppliesToAllMarketGen);
                this._divMNPD1TblMNPT1TrMNPR1TdMNPC1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Builds the checkbox bound to the template's AllMarketsAndPortals node. The one empty
        /// wrapper is shared as both HelpText and Title, so both get an empty value.
        /// </summary>
        public virtual void InitializeApplyToAllMarketsElement() {
            if ((this._chkApplyToAllMarkets == null)) {
                StringValueWrapper vNoHelpTextGen = new StringValueWrapper("");
                // The constructor key joins the area, the view name and the element id with dots.
                this._chkApplyToAllMarkets = new MVCViewCheckBox("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.chkApplyToAllMarkets") {
                        Controller = this,
                        Id = "chkApplyToAllMarkets",
                        Name = "chkApplyToAllMarkets",
                        ValueNode = (() => {
                                // The lambda reads the model only when it is invoked, so it sees
                                // whichever template is current at that moment rather than the one
                                // present during initialization.
                                return this.Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals;
                            }),
                        ParentElement = this._divMNPD1TblMNPT1TrMNPR1TdMNPC1,
                        HelpText = vNoHelpTextGen,
                        Title = vNoHelpTextGen};
                // The && chain short-circuits: Value is read only when HasValue is true, and
                // IsEnabled is read only when the node is not null. A missing template, a null
                // node or a disabled node gets no NodeId, and the checkbox itself is still built.
                if ((this.Model.CurrentAdministrativeDocumentTemplate.HasValue && (!object.ReferenceEquals(this.Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals, null) && this.Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.IsEnabled))) {
                    // The identifier wraps the model node and carries the same Name as the
                    // checkbox, chkApplyToAllMarkets, which ties the node to this element by that
                    // name.
                    this.Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.NodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals) {
                            Name = "chkApplyToAllMarkets"};
                }
            }
        }
        
        /// <summary>
        /// Builds the caption beside the checkbox. One wrapper holding the fixed sentence feeds
        /// HelpText, Title and Text alike.
        /// </summary>
        public virtual void InitializeThisDocumentAppliesToAllMarketGenElement() {
            if ((this._lblThisDocumentAppliesToAllMarketGen == null)) {
                StringValueWrapper vNoHelpTextGen = new StringValueWrapper("This document applies to all Markets and Portals");
                this._lblThisDocumentAppliesToAllMarketGen = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.lblThisDocumentAppliesToAllMarketGen") {
                        Controller = this,
                        Id = "lblThisDocumentAppliesToAllMarketGen",
                        ParentElement = this._divMNPD1TblMNPT1TrMNPR1TdMNPC1,
                        HelpText = vNoHelpTextGen,
                        Title = vNoHelpTextGen,
                        Text = vNoHelpTextGen};
                // Only a text of type StringFormatValueWrapper gets a data-sentencevalues
                // attribute. Each inner value becomes a tuple of an empty string and the value,
                // with an empty string when the wrapper has no value. For example, values A and an
                // absent one give the pairs ("", "A") and ("", ""), and
                // JsonHelper.SerializeToHtmlAttribute then encodes that list for the attribute.
                if ((this._lblThisDocumentAppliesToAllMarketGen.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> vDataSentenceValuesGen4CGen = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper vTempSFVGen4Gen = this._lblThisDocumentAppliesToAllMarketGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vWrapper4Gen in vTempSFVGen4Gen.Values) {
                        vDataSentenceValuesGen4CGen.Add(new System.Tuple<string, string>(string.Empty, (vWrapper4Gen.HasValue ? vWrapper4Gen.Value : string.Empty)));
                    }
                    this._lblThisDocumentAppliesToAllMarketGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vDataSentenceValuesGen4CGen);
                }
            }
        }
        
        /// <summary>
        /// The second row has two cells, added in this order: the Markets header cell first and the
        /// Label-styled cell second.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR2Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR2 == null)) {
                this._divMNPD1TblMNPT1TrMNPR2 = new MVCViewTableRow(null);
                this._divMNPD1TblMNPT1TrMNPR2.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR2.Id = "divMNPD1_tblMNPT1_trMNPR2";
                this._divMNPD1TblMNPT1TrMNPR2.ParentElement = this._divMNPD1TblMNPT1;
                this._divMNPD1TblMNPT1TrMNPR2.Cells = new MVCViewTableCellCollection();
                this.InitializeMNPD1MNPT1MNPR2MNPC2Element();
                this._divMNPD1TblMNPT1TrMNPR2.Cells.Add(this._divMNPD1TblMNPT1TrMNPR2TdMNPC2);
                this.InitializeMNPD1MNPT1MNPR2MNPC3Element();
                this._divMNPD1TblMNPT1TrMNPR2.Cells.Add(this._divMNPD1TblMNPT1TrMNPR2TdMNPC3);
            }
        }
        
        public virtual void InitializeMNPD1MNPT1MNPR2MNPC2Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR2TdMNPC2 == null)) {
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC2 = new MVCViewTableCell(null);
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC2.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC2.Id = "divMNPD1_tblMNPT1_trMNPR2_tdMNPC2";
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC2.ParentElement = this._divMNPD1TblMNPT1TrMNPR2;
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMarketsGenElement();
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC2.ChildElements.Add(this._lblMarketsGen);
            }
        }
        
        /// <summary>
        /// Header label for the market section, styled with the ADHeader class. Its fixed text
        /// "Markets" also serves as its help text and title.
        /// </summary>
        public virtual void InitializeMarketsGenElement() {
            if ((this._lblMarketsGen == null)) {
                StringValueWrapper vNoHelpTextGen = new StringValueWrapper("Markets");
                this._lblMarketsGen = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.lblMarketsGen") {
                        Controller = this,
                        Id = "lblMarketsGen",
                        CssClass = "ADHeader",
                        ParentElement = this._divMNPD1TblMNPT1TrMNPR2TdMNPC2,
                        HelpText = vNoHelpTextGen,
                        Title = vNoHelpTextGen,
                        Text = vNoHelpTextGen};
                // Same sentence-values step as for the caption label. Each inner value becomes a
                // pair with an empty first string, and missing values become empty strings.
                if ((this._lblMarketsGen.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> vDataSentenceValuesGen5CGen = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper vTempSFVGen5Gen = this._lblMarketsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vWrapper5Gen in vTempSFVGen5Gen.Values) {
                        vDataSentenceValuesGen5CGen.Add(new System.Tuple<string, string>(string.Empty, (vWrapper5Gen.HasValue ? vWrapper5Gen.Value : string.Empty)));
                    }
                    this._lblMarketsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vDataSentenceValuesGen5CGen);
                }
            }
        }
        
        /// <summary>
        /// This cell gets neither a ChildElements collection nor any children, so it stays an empty
        /// Label-styled cell beside the Markets header.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR2MNPC3Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR2TdMNPC3 == null)) {
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC3 = new MVCViewTableCell(null);
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC3.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC3.Id = "divMNPD1_tblMNPT1_trMNPR2_tdMNPC3";
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC3.CssClass = "Label";
                this._divMNPD1TblMNPT1TrMNPR2TdMNPC3.ParentElement = this._divMNPD1TblMNPT1TrMNPR2;
            }
        }
        
        /// <summary>
        /// The third row holds one cell for the market selection element.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR3Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR3 == null)) {
                this._divMNPD1TblMNPT1TrMNPR3 = new MVCViewTableRow(null);
                this._divMNPD1TblMNPT1TrMNPR3.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR3.Id = "divMNPD1_tblMNPT1_trMNPR3";
                this._divMNPD1TblMNPT1TrMNPR3.ParentElement = this._divMNPD1TblMNPT1;
                this._divMNPD1TblMNPT1TrMNPR3.Cells = new MVCViewTableCellCollection();
                this.InitializeMNPD1MNPT1MNPR3MNPC4Element();
                this._divMNPD1TblMNPT1TrMNPR3.Cells.Add(this._divMNPD1TblMNPT1TrMNPR3TdMNPC4);
            }
        }
        
        /// <summary>
        /// Spans both columns like the first row's cell. It runs InitializeSelectMarketsElement
        /// before adding _arlSelectMarkets, so the field is built by the time it is added.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR3MNPC4Element() {
            if ((this._divMNPD1TblMNPT1TrMNPR3TdMNPC4 == null)) {
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4 = new MVCViewTableCell(null);
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.Controller = this;
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.Id = "divMNPD1_tblMNPT1_trMNPR3_tdMNPC4";
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.ParentElement = this._divMNPD1TblMNPT1TrMNPR3;
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.ColumnSpan = new IntValueWrapper(2);
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSelectMarketsElement();
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.ChildElements.Add(this._arlSelectMarkets);
                this._divMNPD1TblMNPT1TrMNPR3TdMNPC4.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
