/*
 * Lazily builds part of a view-element tree for a buyer dossier edit step: two rows of an object
 * classification table, one for the description and one for the expected contract duration. Each
 * Initialize method creates its element only while its backing field is null, then sets its
 * controller, id, parent and display properties. It calls the initializers of its children, adds
 * them to its collection, and registers itself under a string key through AddViewElementInstance.
 * Calling a row initializer therefore builds its whole subtree, with children always created after
 * their parent field is assigned. Visibility delegates read Model.CurrentDossier when evaluated,
 * while the text area's Value is read once, at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.CommonBusiness;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel> {
        
        /// <summary>
        /// Builds the description row of the classification table with three cells in order (label,
        /// field, validation) and registers it as ObjectClassificationObjectClassificationRow3. The
        /// row's parent is taken from the table field as it stands now, so the table should be
        /// initialized first or the parent link stays null.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow3Element() {
            // The null guard makes repeated calls no-ops, so the row is created and registered at
            // most once per controller instance even when several paths ask for it.
            if ((this._fdsObjectClassificationTblObjectClassificationTrRow3 == null)) {
                var tmpControllerInstance = this;
                this._fdsObjectClassificationTblObjectClassificationTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3.Controller = this;
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3.Id = "fdsObjectClassification_tblObjectClassification_trRow3";
                // The delegate is stored, not run, so visibility follows the description node's
                // IsVisible each time it is evaluated. It dereferences
                // CurrentDossier.Value.ObjectDescription only at that later point.
                this._fdsObjectClassificationTblObjectClassificationTrRow3.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    return this.Model.CurrentDossier.Value.ObjectDescription.IsVisible;
                });
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3.ParentElement = this._fdsObjectClassificationTblObjectClassification;
                
                tmpControllerInstance._fdsObjectClassificationTblObjectClassificationTrRow3 = this._fdsObjectClassificationTblObjectClassificationTrRow3;
                // The collection must exist before the Add calls below. The order of those calls
                // fixes the cell order: label cell, field cell, validation cell.
                this._fdsObjectClassificationTblObjectClassificationTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field it fills is non-null
                // when added. It also reads this row's field as the cell's parent, which is why
                // the row field is assigned above before any cell is built.
                this.InitializeObjectClassificationObjectClassificationRow3Cell1Element();
                this._fdsObjectClassificationTblObjectClassificationTrRow3.Cells.Add(this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1);
                this.InitializeObjectClassificationObjectClassificationRow3Cell2Element();
                this._fdsObjectClassificationTblObjectClassificationTrRow3.Cells.Add(this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2);
                this.InitializeObjectClassificationObjectClassificationRow3Cell3Element();
                this._fdsObjectClassificationTblObjectClassificationTrRow3.Cells.Add(this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3);
                // The key is how the rest of the controller looks this row up among registered
                // view elements.
                this.AddViewElementInstance("ObjectClassificationObjectClassificationRow3", this._fdsObjectClassificationTblObjectClassificationTrRow3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the description row, styled with the Label CSS class, holding
        /// only the description label.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow3Cell1Element() {
            if ((this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1 == null)) {
                var tmpControllerInstance = this;
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1.Controller = this;
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1.Id = "fdsObjectClassification_tblObjectClassification_trRow3_tdCell1";
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1.CssClass = "Label";
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow3;
                
                tmpControllerInstance._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1 = this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1;
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Building the label here, before the field cell, matters: the text area later
                // copies _lblDescription1Gen into its AssociatedLabel, so row order guarantees
                // that reference is set.
                this.InitializeDescription1GenElement();
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1.ChildElements.Add(this._lblDescription1Gen);
                this.AddViewElementInstance("ObjectClassificationObjectClassificationRow3Cell1", this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the description label with the fixed text Description. The constructor receives
        /// the sentence code that the text area's node id also uses.
        /// </summary>
        public virtual void InitializeDescription1GenElement() {
            if ((this._lblDescription1Gen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpValueWrapperLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                var tmpControllerInstance = this;
                this._lblDescription1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDescription1Gen");
                
                this._lblDescription1Gen.Controller = this;
                
                this._lblDescription1Gen.Id = "lblDescription1Gen";
                
                this._lblDescription1Gen.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell1;
                this._lblDescription1Gen.HelpText = tmpValueWrapperLabel;
                this._lblDescription1Gen.Title = tmpValueWrapperLabel;
                this._lblDescription1Gen.Text = tmpValueWrapperLabel;
                // This must match the text area's Id exactly, which is how the label is tied to
                // its input.
                this._lblDescription1Gen.AssociatedElementId = "txaContractDescriptionGen";
                tmpControllerInstance._lblDescription1Gen = this._lblDescription1Gen;
                // The block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty ValueWrapper and its value, or an empty string
                // when the wrapper has none. For example, values holding "5" and nothing serialize
                // as two entries, with ActualValue "5" and "".
                if ((tmpControllerInstance._lblDescription1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var tmpSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpStringValueWrapper = tmpControllerInstance._lblDescription1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var tmpValueWrapper in tmpStringValueWrapper.Values) {
                        tmpSentenceValues.Add(
                                new {
                                    ValueWrapper = string.Empty,
                                    ActualValue = tmpValueWrapper.HasValue ? tmpValueWrapper.Value : string.Empty,
                                });
                    }
                    // The list is serialized through the library's HTML-attribute JSON helper and
                    // stored as data-sentencevalues, overwriting any earlier value under that key.
                    tmpControllerInstance._lblDescription1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
                }
                this.AddViewElementInstance("Description1Gen", this._lblDescription1Gen);
            }
        }
        
        /// <summary>
        /// Builds the field cell of the description row, styled with the Field CSS class, holding
        /// only the description text area.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow3Cell2Element() {
            if ((this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2 == null)) {
                var tmpControllerInstance = this;
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2.Controller = this;
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2.Id = "fdsObjectClassification_tblObjectClassification_trRow3_tdCell2";
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2.CssClass = "Field";
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow3;
                
                tmpControllerInstance._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2 = this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2;
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // When this runs through the row initializer, the label already exists. Called on
                // its own first, the text area's AssociatedLabel would be set to null, and the
                // guard would keep it that way.
                this.InitializeContractDescriptionGenElement();
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2.ChildElements.Add(this._txaContractDescriptionGen);
                this.AddViewElementInstance("ObjectClassificationObjectClassificationRow3Cell2", this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the multi-line input bound to the dossier's ObjectDescription node. It is
        /// registered as ContractDescriptionGen and is the target of the description label.
        /// </summary>
        public virtual void InitializeContractDescriptionGenElement() {
            if ((this._txaContractDescriptionGen == null)) {
                // An empty wrapper is used here, so the text area shows no help text or title of
                // its own; the visible caption comes from the associated label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpValueWrapperLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                var tmpControllerInstance = this;
                this._txaContractDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.BuyerDossierEditFirstStep.txaContractDescriptionGen");
                
                this._txaContractDescriptionGen.Controller = this;
                
                this._txaContractDescriptionGen.Id = "txaContractDescriptionGen";
                
                this._txaContractDescriptionGen.Name = "txaContractDescriptionGen";
                
                // ValueNode is a delegate, so whoever binds the field resolves the current
                // ObjectDescription node at that time rather than at construction.
                this._txaContractDescriptionGen.ValueNode = delegate () {
                    return this.Model.CurrentDossier.Value.ObjectDescription;
                };
                
                this._txaContractDescriptionGen.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell2;
                this._txaContractDescriptionGen.HelpText = tmpValueWrapperLabel;
                this._txaContractDescriptionGen.Title = tmpValueWrapperLabel;
                // Unlike ValueNode, this reads the node immediately. CurrentDossier must therefore
                // hold a value when the element is first built.
                this._txaContractDescriptionGen.Value = this.Model.CurrentDossier.Value.ObjectDescription;
                // A height of four text rows, wrapped in a ShortValueWrapper because Rows expects
                // that wrapper type.
                this._txaContractDescriptionGen.Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((System.Int16)(4)));
                tmpControllerInstance._txaContractDescriptionGen = this._txaContractDescriptionGen;
                this._txaContractDescriptionGen.AssociatedLabel = this._lblDescription1Gen;
                // The conditions short-circuit in order, so ObjectDescription is dereferenced only
                // when a dossier is present, and IsEnabled is read only when the node is non-null.
                // Disabled or missing nodes get no node id.
                if (((this.Model.CurrentDossier.HasValue 
                            && (this.Model.CurrentDossier.Value.ObjectDescription != null)) 
                            && this.Model.CurrentDossier.Value.ObjectDescription.IsEnabled)) {
                    // The identifier wraps the model node and records the element name, label text
                    // and sentence code. The node then carries the same naming as the label and
                    // text area built here.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpViewElementLabelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.ObjectDescription);
                    tmpViewElementLabelNodeId.Name = "txaContractDescriptionGen";
                    tmpViewElementLabelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                    tmpViewElementLabelNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDescription1Gen");
                    // Assigning NodeId replaces any identifier the node already had. Because of
                    // the null guard, this happens only the first time this text area is built.
                    this.Model.CurrentDossier.Value.ObjectDescription.NodeId = tmpViewElementLabelNodeId;
                }
                // Registered last, after all properties and the node id are in place.
                this.AddViewElementInstance("ContractDescriptionGen", this._txaContractDescriptionGen);
            }
        }
        
        /// <summary>
        /// Builds the description row's third cell with the Validation CSS class. It has no child
        /// elements and no ChildElements collection is created for it.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow3Cell3Element() {
            if ((this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3 == null)) {
                var tmpControllerInstance = this;
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3.Controller = this;
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3.Id = "fdsObjectClassification_tblObjectClassification_trRow3_tdCell3";
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3.CssClass = "Validation";
                
                this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow3;
                
                tmpControllerInstance._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3 = this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3;
                this.AddViewElementInstance("ObjectClassificationObjectClassificationRow3Cell3", this._fdsObjectClassificationTblObjectClassificationTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the duration row the same way as the description row, with the same three-cell
        /// order. It registers it as ObjectClassificationObjectClassificationRow4 and takes its
        /// parent from the table field as it stands at call time.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow4Element() {
            // The same null guard applies: a second call neither rebuilds the row nor registers it
            // again.
            if ((this._fdsObjectClassificationTblObjectClassificationTrRow4 == null)) {
                var tmpControllerInstance = this;
                this._fdsObjectClassificationTblObjectClassificationTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                
                this._fdsObjectClassificationTblObjectClassificationTrRow4.Controller = this;
                
                this._fdsObjectClassificationTblObjectClassificationTrRow4.Id = "fdsObjectClassification_tblObjectClassification_trRow4";
                // Visibility here follows the dossier's Duration node instead of
                // ObjectDescription. It is also evaluated lazily and reads CurrentDossier.Value
                // only then.
                this._fdsObjectClassificationTblObjectClassificationTrRow4.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    return this.Model.CurrentDossier.Value.Duration.IsVisible;
                });
                
                this._fdsObjectClassificationTblObjectClassificationTrRow4.ParentElement = this._fdsObjectClassificationTblObjectClassification;
                
                tmpControllerInstance._fdsObjectClassificationTblObjectClassificationTrRow4 = this._fdsObjectClassificationTblObjectClassificationTrRow4;
                // The cells are added in label, field, validation order, and each initializer runs
                // before its Add so the added field is already set.
                this._fdsObjectClassificationTblObjectClassificationTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeObjectClassificationObjectClassificationRow4Cell1Element();
                this._fdsObjectClassificationTblObjectClassificationTrRow4.Cells.Add(this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1);
                this.InitializeObjectClassificationObjectClassificationRow4Cell2Element();
                this._fdsObjectClassificationTblObjectClassificationTrRow4.Cells.Add(this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2);
                this.InitializeObjectClassificationObjectClassificationRow4Cell3Element();
                this._fdsObjectClassificationTblObjectClassificationTrRow4.Cells.Add(this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell3);
                // Registration happens after all three cells are attached, so the registered row
                // is complete.
                this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4", this._fdsObjectClassificationTblObjectClassificationTrRow4);
            }
        }
        
        /// <summary>
        /// Builds the duration row's label cell with the Label CSS class, containing only the
        /// expected-duration label.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow4Cell1Element() {
            if ((this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1 == null)) {
                var tmpControllerInstance = this;
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1.Controller = this;
                
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1.Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell1";
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1.CssClass = "Label";
                
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow4;
                
                tmpControllerInstance._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1 = this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1;
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is created before being added; its ParentElement is read from this
                // cell's field, assigned above.
                this.InitializeExpectedDurationOfContractGenElement();
                this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1.ChildElements.Add(this._lblExpectedDurationOfContractGen);
                this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell1", this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the label with the fixed text Expected Duration of Contract, using the same
        /// shared-wrapper pattern as the description label.
        /// </summary>
        public virtual void InitializeExpectedDurationOfContractGenElement() {
            if ((this._lblExpectedDurationOfContractGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpValueWrapperLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected Duration of Contract");
                var tmpControllerInstance = this;
                this._lblExpectedDurationOfContractGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblExpectedDurationOfContractGen");
                
                this._lblExpectedDurationOfContractGen.Controller = this;
                
                this._lblExpectedDurationOfContractGen.Id = "lblExpectedDurationOfContractGen";
                
                this._lblExpectedDurationOfContractGen.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell1;
                this._lblExpectedDurationOfContractGen.HelpText = tmpValueWrapperLabel;
                this._lblExpectedDurationOfContractGen.Title = tmpValueWrapperLabel;
                this._lblExpectedDurationOfContractGen.Text = tmpValueWrapperLabel;
                // Points the label at the element whose Id is nbxDurationGen. That id must stay in
                // sync with the duration input's Id for the association to hold.
                this._lblExpectedDurationOfContractGen.AssociatedElementId = "nbxDurationGen";
                tmpControllerInstance._lblExpectedDurationOfContractGen = this._lblExpectedDurationOfContractGen;
                // This block behaves the same as the description label's: it writes
                // data-sentencevalues only when Text is a StringFormatValueWrapper. Each value is
                // serialized with an empty ValueWrapper and its value, or an empty string when
                // absent.
                if ((tmpControllerInstance._lblExpectedDurationOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var tmpSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpStringValueWrapper = tmpControllerInstance._lblExpectedDurationOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var tmpValueWrapper in tmpStringValueWrapper.Values) {
                        tmpSentenceValues.Add(
                                new {
                                    ValueWrapper = string.Empty,
                                    ActualValue = tmpValueWrapper.HasValue ? tmpValueWrapper.Value : string.Empty,
                                });
                    }
                    tmpControllerInstance._lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
                }
                // Registered under ExpectedDurationOfContractGen once its properties and any
                // sentence-values attribute are set.
                this.AddViewElementInstance("ExpectedDurationOfContractGen", this._lblExpectedDurationOfContractGen);
            }
        }
    }
}
