/*
 * Builds, on demand, the view-element tree for a contract notice's lots table: a repeater bound to
 * the model's current notice lots, one table row per lot, and table cells that each wrap one
 * label. InitializeLotsListTableLotsRepeaterRowLotsRepeaterElement creates the repeater once,
 * keeps it in a field and gives it an element creator. For each lot item and row index, that
 * creator wraps the row from InitializeNoticeLotsRowElement in a repeater element holding a single
 * item. The row builder calls the cell builders in a fixed order, and each cell builder calls its
 * label builder. Every element id ends in the row index, so elements in different rows get
 * distinct ids.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    
    #region

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
#region View Elements


#region LotsListTable
        /// <summary>
        /// Row element of the lots table, read as the parent of the repeater. Its value is copied
        /// into the repeater when the repeater is built, so it must already be set by then for that
        /// parent link to be non-null.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblLotsListTableTrLotsRepeaterRow;
        
            
            /// <summary>
            /// Repeater over the current notice lots. Null means it has not been built yet, and the
            /// initializer checks this field so the repeater is built at most once per controller
            /// instance.
            /// </summary>
            protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblLotsListTableTrLotsRepeaterRowRptLotsRepeater;
        
        /// <summary>
        /// Builds and wires the lots repeater unless it already exists. A second call does nothing,
        /// so the element creator and the lots node id are only set on the first call.
        /// </summary>
        public virtual void InitializeLotsListTableLotsRepeaterRowLotsRepeaterElement()
        {
            // Starts as null and is filled in by the check further down, which always runs on a
            // first build because nothing else assigns this local.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode> factoryMethod = null;
            

			// Reference check rather than ==, so any operator overloads on the repeater type
			// cannot affect whether it counts as already built.
			if (object.ReferenceEquals(_tblLotsListTableTrLotsRepeaterRowRptLotsRepeater, null))
            {
                var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
                createdElement.Controller = this;
                createdElement.Id = "tblLotsListTable_trLotsRepeaterRow_rptLotsRepeater";
                // A lambda, so the bound node is read from the current Model each time it is
                // evaluated, not fixed at build time.
                createdElement.ValueNode = () => this.Model.CurrentNoticeLots;
                // Copies the row field's current value; a later change to that field does not move
                // the repeater.
                createdElement.ParentElement = _tblLotsListTableTrLotsRepeaterRow;
                
                // Stored before the element creator is assigned below, because that assignment and
                // the factory lambda both go through this field; without it the assignment would
                // dereference null.
                this._tblLotsListTableTrLotsRepeaterRowRptLotsRepeater = createdElement;
                
                
                
                    if (factoryMethod == null)
            {
                // Called with a row index and a lot item. It returns a new repeater element for
                // that row that owns exactly one item, whose only child is the table row for that
                // lot. For example, row index 2 yields a row with id trNoticeLotsRow_2.
                factoryMethod = (rowIdxLotsRepeater, item) =>
                {
                 
                    
                    	
                    							// The repeater element is tied to the repeater field
                    							// and the row index, so it reads the field at the
                    							// time a row is created, not when the lambda is
                    							// defined.
                    							global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement createdRepeaterElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._tblLotsListTableTrLotsRepeaterRowRptLotsRepeater, rowIdxLotsRepeater);
                							createdRepeaterElement.Controller = this;
							
							global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem repeaterItem = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(createdRepeaterElement);
                            repeaterItem.ParentElement = createdRepeaterElement;
                            // The item is linked both ways: it names the repeater element as
                            // parent and is added to that element's Items.
                            createdRepeaterElement.Items.Add(repeaterItem);	
													
							
							global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow childElement;
							
							// The repeater item becomes the row's parent, giving the chain row,
							// then item, then repeater element.
							childElement = InitializeNoticeLotsRowElement(repeaterItem, item, rowIdxLotsRepeater);
							
							repeaterItem.Elements.Add(childElement);		
							
                    
                    
                    return createdRepeaterElement;
                };
			}
            

			    
                // Unlike ValueNode above, this passes the lots node object as it is at this
                // moment, together with the factory that turns each lot item into a row.
                this._tblLotsListTableTrLotsRepeaterRowRptLotsRepeater.ElementCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModel>(this.Model.CurrentNoticeLots, factoryMethod);
				
				
                // Only an existing, enabled lots node gets a node identifier. A null or disabled
                // node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.CurrentNoticeLots, null) && this.Model.CurrentNoticeLots.IsEnabled)
                {
                    var id = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNoticeLots);
                    // The identifier's name equals the repeater's element id, so the model node
                    // and the view element carry the same name.
                    id.Name = "tblLotsListTable_trLotsRepeaterRow_rptLotsRepeater";
                    this.Model.CurrentNoticeLots.NodeId = id;
                }
            }
            
            
            
        } /* End of InitializeLotsListTableLotsRepeaterRowLotsRepeaterElement */


        /// <summary>
        /// Builds one table row for a lot. It adds six cells in this order: lot number, lot name,
        /// base price label, base price, SME-limit label and SME-limit value. Each cell gets this
        /// row as parent plus the same item and row index.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeNoticeLotsRowElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            createdElement.Controller = this;
            // The row index makes the id unique per row, e.g. index 0 gives trNoticeLotsRow_0.
            createdElement.Id = string.Format("trNoticeLotsRow_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            
                    // Each row gets its own new cell collection, so rows never share cell lists.
                    createdElement.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
	
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotNumberElement;
						
						lotNumberElement = this.InitializelotNumberElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.Cells.Add(lotNumberElement);					
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotNameElement;
						
						lotNameElement = this.InitializelotNameElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.Cells.Add(lotNameElement);					
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotBasePriceLabelElement;
						
						lotBasePriceLabelElement = this.InitializelotBasePriceLabelElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.Cells.Add(lotBasePriceLabelElement);					
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotBasePriceElement;
						
						lotBasePriceElement = this.InitializelotBasePriceElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.Cells.Add(lotBasePriceElement);					
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotLimitToSMELabelElement;
						
						lotLimitToSMELabelElement = this.InitializelotLimitToSMELabelElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.Cells.Add(lotLimitToSMELabelElement);					
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotLimitToSMEElement;
						
						lotLimitToSMEElement = this.InitializelotLimitToSMEElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.Cells.Add(lotLimitToSMEElement);				
			
            return createdElement;
            
        } /* end of InitializeNoticeLotsRowElement */        

        /// <summary>
        /// Lot number cell; its only child is the lot id label, and its id carries the row index,
        /// e.g. tdlotNumber_3.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializelotNumberElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            createdElement.Controller = this;
            createdElement.Id = string.Format("tdlotNumber_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            
                    createdElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
	
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lotIdElement;
						
						lotIdElement = this.InitializeLotIdElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.ChildElements.Add(lotIdElement);				
			
            return createdElement;
            
        } /* end of InitializelotNumberElement */        

        /// <summary>
        /// Builds the label that shows the lot's LotNumber.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeLotIdElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
            createdElement.Controller = this;
            createdElement.Id = string.Format("lblLotId_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            
            			#region Expression Value
                                                            // Text becomes null when the item has no value or
                                                            // its LotNumber has none. Otherwise it is the
                                                            // LotNumber wrapper itself, cast to
                                                            // IValueWrapper<string> and not converted to a
                                                            // string, so the label follows that wrapper's value.
                                                            createdElement.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(!item.HasValue || !((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeLotModelGenerated)item.Value).LotNumber.HasValue ? null : ((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeLotModelGenerated)item.Value).LotNumber);
                                        // Only a StringFormatValueWrapper text gets the
                                        // data-sentencevalues attribute. A plain or null text
                                        // skips it, since is returns false for null.
                                        if (createdElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var sentenceValuesWrapper = createdElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            if (sentenceValuesWrapper != null)
                            {
                                foreach (var val in sentenceValuesWrapper.Values)
                                {
                                    // Each format value becomes an entry with an empty key. A
                                    // value that has none becomes an empty string, so two values
                                    // with the second missing give two entries, the second with
                                    // value "".
                                    sentenceValues.Add(new
                                    {
                                        key = string.Empty,
                                        value = (val.HasValue) ? val.Value : string.Empty
                                    });
                                }
                                
                                // The list is serialized for use as an HTML attribute value on
                                // this label, one entry per format value in the same order.
                                createdElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
                        }
                        #endregion
            return createdElement;
            
        } /* end of InitializeLotIdElement */        

        /// <summary>
        /// Lot name cell; its only child is the name label from InitializeLotNameElement, and its
        /// id carries the row index.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializelotNameElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            createdElement.Controller = this;
            createdElement.Id = string.Format("tdlotName_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            
                    createdElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
	
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lotNameElement;
						
						lotNameElement = this.InitializeLotNameElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.ChildElements.Add(lotNameElement);				
			
            return createdElement;
            
        } /* end of InitializelotNameElement */        

        /// <summary>
        /// Builds the label that shows the lot's Name. It follows the same pattern as the lot id
        /// label.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeLotNameElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
            createdElement.Controller = this;
            createdElement.Id = string.Format("lblLotName_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            
            			#region Expression Value
                                                            // Null when the item has no value or Name has none;
                                                            // otherwise the Name wrapper itself.
                                                            createdElement.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(!item.HasValue || !((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeLotModelGenerated)item.Value).Name.HasValue ? null : ((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeLotModelGenerated)item.Value).Name);
                                        if (createdElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var sentenceValuesWrapper = createdElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            if (sentenceValuesWrapper != null)
                            {
                                foreach (var val in sentenceValuesWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        key = string.Empty,
                                        value = (val.HasValue) ? val.Value : string.Empty
                                    });
                                }
                                
                                // Same serialization as for the lot id label: empty keys, with
                                // missing values turned into empty strings.
                                createdElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
                        }
                        #endregion
            return createdElement;
            
        } /* end of InitializeLotNameElement */        

        /// <summary>
        /// Cell for the base price label; it appears only when the lot has a base price.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializelotBasePriceLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            createdElement.Controller = this;
            createdElement.Id = string.Format("tdlotBasePriceLabel_{0}", rowIdxLotsRepeater);
            // Visibility is a delegate, so it is worked out each time it is read rather than once
            // at build time. It is true only when BasePrice is non-null and has a value, and it
            // reads item.Value directly, with no item.HasValue check as the label builders have.
            createdElement.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeLotModelGenerated)item.Value).BasePrice != null && ((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeLotModelGenerated)item.Value).BasePrice.HasValue));
            createdElement.ParentElement = parent;
            
                    createdElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
	
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel basePriceLabelElement;
						
						basePriceLabelElement = this.InitializeBasePriceLabelElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.ChildElements.Add(basePriceLabelElement);				
			
            return createdElement;
            
        } /* end of InitializelotBasePriceLabelElement */        

        /// <summary>
        /// Builds the static base price caption label. It does not read the lot item; only the row
        /// index goes into its id.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeBasePriceLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BasePrice");
            // The string passed to the label constructor is kept exactly as the code gives it.
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblBasePriceLabel@");
            createdElement.Controller = this;
            createdElement.Id = string.Format("lblBasePriceLabel_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            // A single wrapper instance holding "BasePrice" serves as help text, title and text,
            // so all three show the same value.
            createdElement.HelpText = text;
            createdElement.Title = text;
            createdElement.Text = text;
            
                    // Applies the same sentence-values step as the other labels, so the attribute
                    // is added only if this text is a StringFormatValueWrapper.
                    if (createdElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var sentenceValuesWrapper = createdElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            if (sentenceValuesWrapper != null)
                            {
                                foreach (var val in sentenceValuesWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        key = string.Empty,
                                        value = (val.HasValue) ? val.Value : string.Empty
                                    });
                                }
                                
                                createdElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
                        }
            return createdElement;
            
        } /* end of InitializeBasePriceLabelElement */        

        /// <summary>
        /// Cell for the base price value; its only child is the label from
        /// InitializeBasePriceElement. Unlike the caption cell, it has no visibility condition.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializelotBasePriceElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            var createdElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            createdElement.Controller = this;
            createdElement.Id = string.Format("tdlotBasePrice_{0}", rowIdxLotsRepeater);
            createdElement.ParentElement = parent;
            
                    createdElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
	
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel basePriceElement;
						
						basePriceElement = this.InitializeBasePriceElement(createdElement, item, rowIdxLotsRepeater);
                        createdElement.ChildElements.Add(basePriceElement);				
			
            return createdElement;
            
        } /* end of InitializelotBasePriceElement */        

        #endregion // end of LotsListTable
#endregion
	}
#endregion

}
