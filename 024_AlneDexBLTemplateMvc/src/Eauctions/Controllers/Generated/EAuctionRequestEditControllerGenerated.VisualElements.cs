/*
 * Builds, on demand, the view elements for two rows of the e-auction request edit form: the cells,
 * label and yes/no radio group of the "hide value on rank" row, and the "hide current bid" row
 * with its cells and label. Every initializer follows one pattern: build only while the backing
 * field is null, assign the field, link it to a parent element read from another field, fill
 * children by calling further initializers, then pass the element to AddViewElementInstance under
 * a fixed key. Parents always assign their own field before calling child initializers, because
 * each child reads that field as its ParentElement at construction. The field and row elements
 * read the model through CurrentEAuctionRequest.Value.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.Enums.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers.Logic;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sentences;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation.Generated;
    using AlneDex.Mvc.Marketplace.ViewElements.Helpers;
    
     public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        
        #region Visual Elements
        
        /// <summary>
        /// Initializes the View Element 'trNoShowValueRank_ContainerTdCell1'
        /// </summary>
        public virtual void InitializeNoShowValueRank_ContainerCell1Element()
        {
            // The null check makes the method idempotent per controller instance: a second call
            // neither rebuilds nor registers the cell again.
            if (this._trNoShowValueRank_ContainerTdCell1 == null) 
            {
                // ParentElement is copied from _trNoShowValueRank_Container now; if this method
                // runs before that field is assigned, the cell keeps a null parent and does not
                // pick up the row later.
                this._trNoShowValueRank_ContainerTdCell1 = new MVCViewTableCell() {
                        
                        Controller = this, 
                        
                        Id = "trNoShowValueRank_Container_tdCell1", 
                        
                        CssClass = "Label NoWrapText", 
                        
                        ParentElement = this._trNoShowValueRank_Container};
                
                    // The collection and the field assignment above must exist before the label
                    // initializer runs, since the label takes _trNoShowValueRank_ContainerTdCell1
                    // as its parent.
                    this._trNoShowValueRank_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    this.InitializeNoShowValueRank_LabelElement();
                    // The label is read from its field after its initializer, so an instance built
                    // by an earlier direct call is reused here rather than replaced.
                    this._trNoShowValueRank_ContainerTdCell1.ChildElements.Add(this._lblNoShowValueRank_Label);

                
                
                // Registration sits inside the null branch, so each key is passed to
                // AddViewElementInstance once per controller.
                this.AddViewElementInstance("NoShowValueRank_ContainerCell1", this._trNoShowValueRank_ContainerTdCell1);
            }
        }

        /// <summary>
        /// Initializes the View Element 'lblNoShowValueRank_Label'
        /// </summary>
        public virtual void InitializeNoShowValueRank_LabelElement()
        {
            if (this._lblNoShowValueRank_Label == null) 
            {
                // The help text fills the single {0} placeholder with ":", which produces "Hide
                // Value on Rank:" under ordinary format substitution; this one wrapper instance
                // serves as both HelpText and Title.
                var lblNoShowValueRank_LabelHelpText = new StringFormatValueWrapper()
                {
                    
                    FormatString = new StringValueWrapper("Hide Value on Rank{0}"),
                    
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        new StringValueWrapper(":")
                    })
                };
                
                // Text gets its own wrapper with the same format and value rather than sharing the
                // help text instance. AssociatedElementId equals the Id of the radio group built
                // in InitializeNoShowValueRank_FieldElement, which is how the label is tied to
                // that field.
                this._lblNoShowValueRank_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblNoShowValueRank_Label") {
                        
                        Controller = this, 
                        
                        Id = "lblNoShowValueRank_Label", 
                        
                        ParentElement = this._trNoShowValueRank_ContainerTdCell1, 
                        
                        HelpText = lblNoShowValueRank_LabelHelpText, 
                        
                        Title = lblNoShowValueRank_LabelHelpText, 
                        
                        Text = new StringFormatValueWrapper()
                        {
                            
                            FormatString = new StringValueWrapper("Hide Value on Rank{0}"),
                            
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                            {
                                new StringValueWrapper(":")
                            })
                        }, 
                        
                        AssociatedElementId = "rdbgNoShowValueRank_Field"};
                
                // Text was just set to a StringFormatValueWrapper, so this cast is what lets the
                // block below reach the format values.
                var lblNoShowValueRank_LabelFormat = this._lblNoShowValueRank_Label.Text as StringFormatValueWrapper;
                if(lblNoShowValueRank_LabelFormat != null)
                {
                    
                    // The list holds one anonymous entry per placeholder value. Here there is
                    // exactly one, whose Value is the string ":" because the wrapper built from
                    // ":" reports HasValue.
                    var lblNoShowValueRank_LabelValuesCollection = new List<object>() {
                        
                        new {
                            
                            Key = string.Empty,
                            
                            Value = new StringValueWrapper(":").HasValue 
                                          ? new StringValueWrapper(":").Value.ToString(): string.Empty
                        }
                    };
                
                    // The entries are JSON-encoded for use inside an HTML attribute and stored as
                    // the label's data-sentencevalues attribute, so the rendered label carries the
                    // values used in its sentence.
                    this._lblNoShowValueRank_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblNoShowValueRank_LabelValuesCollection);
                }
                
                
                this.AddViewElementInstance("NoShowValueRank_Label", this._lblNoShowValueRank_Label);
            }
        }

        /// <summary>
        /// Initializes the View Element 'trNoShowValueRank_ContainerTdCell2'
        /// </summary>
        public virtual void InitializeNoShowValueRank_ContainerCell2Element()
        {
            // The middle cell uses the same lazy pattern with CSS class "Field" and holds the
            // radio group.
            if (this._trNoShowValueRank_ContainerTdCell2 == null) 
            {
                this._trNoShowValueRank_ContainerTdCell2 = new MVCViewTableCell() {
                        
                        Controller = this, 
                        
                        Id = "trNoShowValueRank_Container_tdCell2", 
                        
                        CssClass = "Field", 
                        
                        ParentElement = this._trNoShowValueRank_Container};
                
                    // The cell field is assigned before InitializeNoShowValueRank_FieldElement is
                    // called, because the radio group reads it as its ParentElement.
                    this._trNoShowValueRank_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    this.InitializeNoShowValueRank_FieldElement();
                    this._trNoShowValueRank_ContainerTdCell2.ChildElements.Add(this._rdbgNoShowValueRank_Field);

                
                
                this.AddViewElementInstance("NoShowValueRank_ContainerCell2", this._trNoShowValueRank_ContainerTdCell2);
            }
        }

        /// <summary>
        /// Initializes the View Element 'rdbgNoShowValueRank_Field'
        /// </summary>
        public virtual void InitializeNoShowValueRank_FieldElement()
        {
            // The radio group reads Model.CurrentEAuctionRequest.Value while it is constructed, so
            // a current request is assumed before this method runs. The HasValue check below
            // guards only the node identifier step.
            if (this._rdbgNoShowValueRank_Field == null) 
            {
                // The field has an empty help text and title, unlike its label.
                var rdbgNoShowValueRank_FieldHelpText = new StringValueWrapper("");
                // The constructor takes the false-text sentence code. ValueNode is a lambda, so it
                // re-reads NoShowValueRank from the current model each time it is evaluated.
                this._rdbgNoShowValueRank_Field = new MVCViewRadioButtonGroup("BusinessLine.Eauctions.EAuctionRequestEdit.rdbgNoShowValueRank_FieldFalseText") {
                        
                        Controller = this, 
                        
                        Id = "rdbgNoShowValueRank_Field", 
                        
                        Name = "rdbgNoShowValueRank_Field", 
                        
                        ValueNode = () => this.Model.CurrentEAuctionRequest.Value.NoShowValueRank, 
                        
                        CssClass = "DisplayInline", 
                        
                        ParentElement = this._trNoShowValueRank_ContainerTdCell2, 
                        
                        HelpText = rdbgNoShowValueRank_FieldHelpText, 
                        
                        Title = rdbgNoShowValueRank_FieldHelpText};
                
                    // AssociatedLabel is copied from the label field at this moment. It is null
                    // unless InitializeNoShowValueRank_LabelElement has already run, as it does
                    // when cell 1 is built before cell 2.
                    this._rdbgNoShowValueRank_Field.AssociatedLabel = this._lblNoShowValueRank_Label;
                    
                    // Unlike ValueNode, the item creator receives the NoShowValueRank node as it
                    // is now. It gets the "Yes" and "No" display texts, paired in that order with
                    // the true-text and false-text sentence codes.
                    this._rdbgNoShowValueRank_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgNoShowValueRank_Field, this.Model.CurrentEAuctionRequest.Value.NoShowValueRank, 
                                                                                                            new StringValueWrapper("Yes"), 
                                                                                                            new StringValueWrapper("No"), 
                                                                                                            "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgNoShowValueRank_FieldTrueText", 
                                                                                                            "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgNoShowValueRank_FieldFalseText");
                    
                    // Without a current request, the radio group is still built and registered;
                    // only the node identifier is skipped.
                    if(this.Model.CurrentEAuctionRequest.HasValue)
                    {
                        
                        // Only a present and enabled node receives an identifier, so a disabled
                        // NoShowValueRank keeps whatever NodeId it already had.
                        if(this.Model.CurrentEAuctionRequest.Value.NoShowValueRank != null 
                           && this.Model.CurrentEAuctionRequest.Value.NoShowValueRank.IsEnabled)
                        {
                            
                            // The identifier links the model node to the field name
                            // "rdbgNoShowValueRank_Field". Its Label repeats the label's format
                            // and value, giving the same "Hide Value on Rank:" text.
                            var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.NoShowValueRank);
                            nodeId.Name = "rdbgNoShowValueRank_Field";
                            nodeId.Label = new StringFormatValueWrapper()
                                        {
                                            
                                            FormatString = new StringValueWrapper("Hide Value on Rank{0}"),
                                            
                                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                            {
                                                new StringValueWrapper(":")
                                            })
                                        };
                            // The sentence code is the label's code, not one of the field's true
                            // or false codes, so the node is described with the label's wording.
                            nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblNoShowValueRank_Label");
                            
                            this.Model.CurrentEAuctionRequest.Value.NoShowValueRank.NodeId = nodeId;
                        }
                    }



                
                // Registration happens even when the model guards above skipped the node
                // identifier.
                this.AddViewElementInstance("NoShowValueRank_Field", this._rdbgNoShowValueRank_Field);
            }
        }

        /// <summary>
        /// Initializes the View Element 'trNoShowValueRank_ContainerTdCell3'
        /// </summary>
        public virtual void InitializeNoShowValueRank_ContainerCell3Element()
        {
            // The third cell has CSS class "Validation" and no child elements; unlike the other
            // two cells, its ChildElements collection is never created here.
            if (this._trNoShowValueRank_ContainerTdCell3 == null) 
            {
                this._trNoShowValueRank_ContainerTdCell3 = new MVCViewTableCell() {
                        
                        Controller = this, 
                        
                        Id = "trNoShowValueRank_Container_tdCell3", 
                        
                        CssClass = "Validation", 
                        
                        ParentElement = this._trNoShowValueRank_Container};
                
                
                
                this.AddViewElementInstance("NoShowValueRank_ContainerCell3", this._trNoShowValueRank_ContainerTdCell3);
            }
        }

        /// <summary>
        /// Initializes the View Element 'trHideBidderCurrentBid_Container'
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_ContainerElement()
        {
            // The row's visibility is a delegate, so HideBidderCurrentBid.IsVisible is read from
            // the current request each time IsVisible is evaluated, not fixed when the row is
            // built. Its parent is the bidders grid table field.
            if (this._trHideBidderCurrentBid_Container == null) 
            {
                this._trHideBidderCurrentBid_Container = new MVCViewTableRow() {
                        
                        Controller = this, 
                        
                        Id = "trHideBidderCurrentBid_Container", 
                        
                        IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.IsVisible), 
                        
                        ParentElement = this._tblBiddersGridTable};
                
                    // The row field is already assigned, so each cell initializer below finds it
                    // as its ParentElement. The calls run in order cell 1, 2, 3, which sets the
                    // column order and builds the label before cell 2.
                    this._trHideBidderCurrentBid_Container.Cells = new MVCViewTableCellCollection();

                    this.InitializeHideBidderCurrentBid_ContainerCell1Element();
                    // Each cell is added from its field after its initializer, so cells built
                    // earlier by direct calls are reused.
                    this._trHideBidderCurrentBid_Container.Cells.Add(this._trHideBidderCurrentBid_ContainerTdCell1);
                    this.InitializeHideBidderCurrentBid_ContainerCell2Element();
                    this._trHideBidderCurrentBid_Container.Cells.Add(this._trHideBidderCurrentBid_ContainerTdCell2);
                    this.InitializeHideBidderCurrentBid_ContainerCell3Element();
                    this._trHideBidderCurrentBid_Container.Cells.Add(this._trHideBidderCurrentBid_ContainerTdCell3);

                
                
                this.AddViewElementInstance("HideBidderCurrentBid_Container", this._trHideBidderCurrentBid_Container);
            }
        }

        /// <summary>
        /// Initializes the View Element 'trHideBidderCurrentBid_ContainerTdCell1'
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_ContainerCell1Element()
        {
            // The first cell mirrors the NoShowValueRank label cell: CSS "Label NoWrapText", with
            // the label as its only child.
            if (this._trHideBidderCurrentBid_ContainerTdCell1 == null) 
            {
                this._trHideBidderCurrentBid_ContainerTdCell1 = new MVCViewTableCell() {
                        
                        Controller = this, 
                        
                        Id = "trHideBidderCurrentBid_Container_tdCell1", 
                        
                        CssClass = "Label NoWrapText", 
                        
                        ParentElement = this._trHideBidderCurrentBid_Container};
                
                    // The collection exists and the cell field is set before the label initializer
                    // runs, since the label takes this cell as its parent.
                    this._trHideBidderCurrentBid_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    this.InitializeHideBidderCurrentBid_LabelElement();
                    this._trHideBidderCurrentBid_ContainerTdCell1.ChildElements.Add(this._lblHideBidderCurrentBid_Label);

                
                
                // The cell is registered once, inside the null branch.
                this.AddViewElementInstance("HideBidderCurrentBid_ContainerCell1", this._trHideBidderCurrentBid_ContainerTdCell1);
            }
        }

        /// <summary>
        /// Initializes the View Element 'lblHideBidderCurrentBid_Label'
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_LabelElement()
        {
            // The label is built as in InitializeNoShowValueRank_LabelElement, with "Hide Current
            // Bid" as the text before the ":" placeholder value.
            if (this._lblHideBidderCurrentBid_Label == null) 
            {
                // With ":" in {0}, the help text reads "Hide Current Bid:", and this single
                // instance is used for both HelpText and Title.
                var lblHideBidderCurrentBid_LabelHelpText = new StringFormatValueWrapper()
                {
                    
                    FormatString = new StringValueWrapper("Hide Current Bid{0}"),
                    
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        new StringValueWrapper(":")
                    })
                };
                
                // AssociatedElementId names "rdbgHideBidderCurrentBid_Field", so the label refers
                // to that field by Id alone.
                this._lblHideBidderCurrentBid_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblHideBidderCurrentBid_Label") {
                        
                        Controller = this, 
                        
                        Id = "lblHideBidderCurrentBid_Label", 
                        
                        ParentElement = this._trHideBidderCurrentBid_ContainerTdCell1, 
                        
                        HelpText = lblHideBidderCurrentBid_LabelHelpText, 
                        
                        Title = lblHideBidderCurrentBid_LabelHelpText, 
                        
                        Text = new StringFormatValueWrapper()
                        {
                            
                            FormatString = new StringValueWrapper("Hide Current Bid{0}"),
                            
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                            {
                                new StringValueWrapper(":")
                            })
                        }, 
                        
                        AssociatedElementId = "rdbgHideBidderCurrentBid_Field"};
                
                // The cast succeeds because Text was assigned a StringFormatValueWrapper in the
                // initializer above.
                var lblHideBidderCurrentBid_LabelFormat = this._lblHideBidderCurrentBid_Label.Text as StringFormatValueWrapper;
                if(lblHideBidderCurrentBid_LabelFormat != null)
                {
                    
                    // The list has one entry for the single placeholder, with the string ":" as
                    // its value.
                    var lblHideBidderCurrentBid_LabelValuesCollection = new List<object>() {
                        
                        new {
                            
                            Key = string.Empty,
                            
                            Value = new StringValueWrapper(":").HasValue 
                                          ? new StringValueWrapper(":").Value.ToString(): string.Empty
                        }
                    };
                
                    // The label's data-sentencevalues attribute receives this list, JSON-encoded
                    // for HTML attribute use.
                    this._lblHideBidderCurrentBid_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblHideBidderCurrentBid_LabelValuesCollection);
                }
                
                
                // The label is registered only on the call that creates it.
                this.AddViewElementInstance("HideBidderCurrentBid_Label", this._lblHideBidderCurrentBid_Label);
            }
        }
        #endregion
    }
}
