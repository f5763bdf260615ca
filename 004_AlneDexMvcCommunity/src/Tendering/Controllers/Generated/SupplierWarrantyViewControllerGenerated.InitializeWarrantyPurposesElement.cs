/*
 * Builds the part of the supplier warranty screen's view-element tree that lists warranty purposes
 * and starts the seriousness-of-offer value row, binding each element to nodes of the controller's
 * model. Table rows, cells and the repeater are created lazily into controller fields behind null
 * checks, so repeated calls reuse the existing element, and a parent must already be stored in its
 * field when a child is built. The purposes repeater keeps a per-row creator that, for each
 * purpose of the current warranty, builds a row holding a checkbox, a type label and a line break,
 * with ids suffixed by the row index. Enabled model nodes receive a node identifier named after
 * the element that shows them, and the checkbox sends its clicks back to the controller by Ajax.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Helpers;
    
    public abstract partial class SupplierWarrantyViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
        /// <summary>
        /// This method is used to initialize the 'Warranty purposes' element.
        /// </summary>
        public virtual void InitializeWarrantyPurposesElement()
        {
            // Only the first call builds the repeater; later calls leave the existing repeater and
            // its row creator untouched.
            if ((_rptWarrantyPurposes == null))
            {
                this._rptWarrantyPurposes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
                this._rptWarrantyPurposes.Controller = this;
                this._rptWarrantyPurposes.Id = "rptWarrantyPurposes";
                // The delegate reads the purposes node each time it is evaluated, so it follows
                // later changes to the current warranty, whereas the element creator below is
                // given the purposes node as it is at this moment.
                this._rptWarrantyPurposes.ValueNode = delegate()
                {
                    return this.Model.CurrentWarranty.Value.Purposes;
                };
                // The second cell of the purpose row must already be initialized; if its field is
                // still null, the repeater gets a null parent.
                this._rptWarrantyPurposes.ParentElement = this._trWarrantyPurposeRowTdCell2;
                // Invoked with a row index and one purpose; each row holds exactly one item, and
                // that item's elements are added in display order: checkbox, type label, line
                // break.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode> itemsWarrantyPurposesCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode>(delegate(int rowIdxWarrantyPurposes, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item)
                {
                    // The row is tied to the repeater and its index, and the single item is
                    // parented to the row before its children are built so they can be attached to
                    // it.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._rptWarrantyPurposes, rowIdxWarrantyPurposes, null);
                    rowCreator.Controller = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem rowItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rowCreator, null);
                    rowItem.ParentElement = rowCreator;
                    rowCreator.Items.Add(rowItem);
                    // The row index is passed on so each child gets an id unique within the
                    // repeater; row 3, for example, yields chkWarrantyPurpose_3 and
                    // spnPurposeType_3.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkWarrantyPurpose = this.InitializeWarrantyPurposeElement(rowItem, item, rowIdxWarrantyPurposes);
                    rowItem.Elements.Add(chkWarrantyPurpose);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnpurposeType = this.InitializePurposeTypeElement(rowItem, item, rowIdxWarrantyPurposes);
                    rowItem.Elements.Add(spnpurposeType);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline brkBreakline1 = this.InitializeWarrantyPurposesContentBreakline1Element(rowItem, item, rowIdxWarrantyPurposes);
                    rowItem.Elements.Add(brkBreakline1);
                    return rowCreator;
                });
                // The creator pairs the current purposes collection with the row delegate above,
                // so rows are produced from the collection's items.
                this._rptWarrantyPurposes.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel>(this.Model.CurrentWarranty.Value.Purposes, itemsWarrantyPurposesCreator);
                // The identifier is assigned only when a current warranty exists and its purposes
                // node is present and enabled; otherwise the node keeps whatever NodeId it already
                // had.
                if (((this.Model.CurrentWarranty.HasValue && !object.ReferenceEquals(this.Model.CurrentWarranty.Value.Purposes, null)) 
                            && this.Model.CurrentWarranty.Value.Purposes.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mVCelementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentWarranty.Value.Purposes);
                    // The name matches the repeater's Id, linking the model node to this element.
                    mVCelementIdentifier.Name = "rptWarrantyPurposes";
                    this.Model.CurrentWarranty.Value.Purposes.NodeId = mVCelementIdentifier;
                }
            }
        }
        
        /// <summary>
        /// This method is used to initialize the 'chkWarrantyPurpose' element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeWarrantyPurposeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxWarrantyPurposes)
        {
            // One empty wrapper instance is shared as both the help text and the title of the
            // checkbox.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mVCnullValueWrapperString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkWarrantyPurpose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.SupplierWarrantyView.chkWarrantyPurpose@");
            chkWarrantyPurpose.Controller = this;
            // Id and Name are identical and carry the row index, so row 0 gives
            // chkWarrantyPurpose_0 for both.
            chkWarrantyPurpose.Id = string.Format("chkWarrantyPurpose_{0}", rowIdxWarrantyPurposes);
            chkWarrantyPurpose.Name = string.Format("chkWarrantyPurpose_{0}", rowIdxWarrantyPurposes);
            // The checked state is read from the purpose's IsSelected node whenever the value is
            // evaluated, not copied now.
            chkWarrantyPurpose.ValueNode = delegate()
            {
                return item.Value.IsSelected;
            };
            // Enabled only when the purposes collection is enabled, the offer is not a seriousness
            // offer, and the buyer-side flag is set and false; for example, enabled purposes,
            // seriousness false and buyer side unset give false, because the HasValue test fails.
            chkWarrantyPurpose.IsEnabled = (this.Model.CurrentWarranty.Value.Purposes.IsEnabled && ((!this.Model.IsSeriousnessOfTheOffer.Value.Value 
                            && (this.Model.IsBuyerSide.HasValue && !this.Model.IsBuyerSide.Value.Value))));
            chkWarrantyPurpose.ParentElement = parent;
            chkWarrantyPurpose.HelpText = mVCnullValueWrapperString;
            chkWarrantyPurpose.Title = mVCnullValueWrapperString;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkWarrantyPurpose_ = chkWarrantyPurpose;
            // Each click issues an Ajax GET to the OnWarrantyPurposeSelect action of the
            // SupplierWarrantyView controller in the Tendering area, blocking the form while the
            // call runs.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger mVCelementCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            mVCelementCallActionTrigger.AreaName = "Tendering";
            mVCelementCallActionTrigger.ControllerName = "SupplierWarrantyView";
            mVCelementCallActionTrigger.ActionName = "OnWarrantyPurposeSelect";
            mVCelementCallActionTrigger.UseAjax = true;
            mVCelementCallActionTrigger.BlockForm = true;
            mVCelementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
            // The purpose's UniqueIdentifier is read now and sent as purposeIdentifier, which
            // tells the action which row was clicked.
            mVCelementCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "purposeIdentifier",
                                Value = item.Value.UniqueIdentifier}});
            chkWarrantyPurpose_.OnClick.Add(mVCelementCallActionTrigger);
            // As with the repeater, only an existing, enabled IsSelected node receives an
            // identifier, named exactly like the checkbox Id.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.IsSelected, null)) 
                        && item.Value.IsSelected.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mVCelementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsSelected);
                mVCelementIdentifier.Name = string.Format("chkWarrantyPurpose_{0}", rowIdxWarrantyPurposes);
                item.Value.IsSelected.NodeId = mVCelementIdentifier;
            }
            // The checkbox is passed together with the key of its click action, after the trigger
            // has been attached.
            this.GetServiceActionConfiguration(new string[] {
                        "SupplierWarrantyView.OnWarrantyPurposeSelect"}, chkWarrantyPurpose);
            return chkWarrantyPurpose;
        }
        
        /// <summary>
        /// This method is used to initialize the 'spnpurposeType' element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePurposeTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxWarrantyPurposes)
        {
            // Registers the screen code that also forms the prefix of the span's text key built on
            // the next line.
            this.IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantyPurposeType");
            // The text key appends the purpose type value to that screen code plus a dot; a value
            // printing as X yields Community.Tendering.WarrantyPurposeType.X.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnpurposeType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("Community.Tendering.WarrantyPurposeType." + item.Value.WarrantyPurposeType.Value.ToString())) {
                        Controller = this,
                        Id = string.Format("spnPurposeType_{0}", rowIdxWarrantyPurposes),
                        ValueNode = delegate()
                        {
                            return item.Value.WarrantyPurposeType;
                        },
                        ParentElement = parent};
            // Text is the purpose type node when both the item and its type have values, otherwise
            // null, and a null Text skips the attribute step below.
            spnpurposeType.Text = (item.HasValue && item.Value.WarrantyPurposeType.HasValue) 
                        ? item.Value.WarrantyPurposeType
                        : null;
            // Only a format wrapper gets sentence values: each of its values becomes a pair of an
            // empty string and the value, or two empty strings when the value is missing.
            if ((spnpurposeType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> attributesLst = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = (spnpurposeType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itm in stringFormatWrapper.Values)
                {
                    Fenlalio.CommonLibrary.Tuple<string, string> templateTuple;
                    if (itm.HasValue)
                    {
                        templateTuple = new Fenlalio.CommonLibrary.Tuple<string,string>(string.Empty, itm.Value);
                    }
                    else
                    {
                        templateTuple = new Fenlalio.CommonLibrary.Tuple<string,string>(string.Empty, string.Empty);
                    }
                    attributesLst.Add(templateTuple);
                }
                // The pairs are serialized into the data-sentencevalues HTML attribute; values a
                // and a missing one give two pairs, (empty, a) and (empty, empty), in wrapper
                // order.
                spnpurposeType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributesLst);
            }
            // The identifier name repeats the span Id, so spnPurposeType_{index} links the element
            // to the purpose type node, and only an enabled, present node is tagged.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.WarrantyPurposeType, null)) 
                        && item.Value.WarrantyPurposeType.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mVCelementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.WarrantyPurposeType);
                mVCelementIdentifier.Name = string.Format("spnPurposeType_{0}", rowIdxWarrantyPurposes);
                item.Value.WarrantyPurposeType.NodeId = mVCelementIdentifier;
            }
            return spnpurposeType;
        }
        
        /// <summary>
        /// This method is used to initialize the '#contentBreakline1' element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWarrantyPurposesContentBreakline1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxWarrantyPurposes)
        {
            // The line break has no value binding; only its row-indexed Id, controller and parent
            // are set.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline brkBreakline1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            brkBreakline1.Controller = this;
            brkBreakline1.Id = string.Format("rpteWarrantyPurposesContent_brkBreakline1_{0}", rowIdxWarrantyPurposes);
            brkBreakline1.ParentElement = parent;
            return brkBreakline1;
        }
        
        /// <summary>
        /// This method is used to initialize the 'trWarrantyPurposeRow_tdValidation' element.
        /// </summary>
        public virtual void InitializeWarrantyPurposeRowValidationElement()
        {
            // Lazily creates the validation cell of the purpose row; if _trWarrantyPurposeRow is
            // still null at this point, the cell's parent is null.
            if ((_trWarrantyPurposeRowTdValidation == null))
            {
                this._trWarrantyPurposeRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trWarrantyPurposeRowTdValidation.Controller = this;
                this._trWarrantyPurposeRowTdValidation.Id = "trWarrantyPurposeRow_tdValidation";
                this._trWarrantyPurposeRowTdValidation.CssClass = "Validation";
                this._trWarrantyPurposeRowTdValidation.ParentElement = this._trWarrantyPurposeRow;
            }
        }
        
        /// <summary>
        /// This method is used to initialize the 'trWarrantySeriousnessOfferValueRow' element.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferValueRowElement()
        {
            if ((_trWarrantySeriousnessOfferValueRow == null))
            {
                this._trWarrantySeriousnessOfferValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trWarrantySeriousnessOfferValueRow.Controller = this;
                this._trWarrantySeriousnessOfferValueRow.Id = "trWarrantySeriousnessOfferValueRow";
                // Visibility is computed from the seriousness flag each time it is evaluated, so
                // the row shows exactly when that flag is true, the same case in which the purpose
                // checkboxes are disabled.
                this._trWarrantySeriousnessOfferValueRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    return new System.Nullable<bool>(this.Model.IsSeriousnessOfTheOffer.Value.Value);
                });
                this._trWarrantySeriousnessOfferValueRow.ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformation;
                // The row is already stored in its field, which each cell initializer uses as the
                // parent; each Add then reads the field its initializer just filled, so the
                // initializer must run first or a null cell is added.
                this._trWarrantySeriousnessOfferValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeWarrantySeriousnessOfferValueRowCell1Element();
                this._trWarrantySeriousnessOfferValueRow.Cells.Add(this._trWarrantySeriousnessOfferValueRowTdCell1);
                InitializeWarrantySeriousnessOfferValueRowCell2Element();
                this._trWarrantySeriousnessOfferValueRow.Cells.Add(this._trWarrantySeriousnessOfferValueRowTdCell2);
                InitializeWarrantySeriousnessOfferValueRowValidationElement();
                this._trWarrantySeriousnessOfferValueRow.Cells.Add(this._trWarrantySeriousnessOfferValueRowTdValidation);
            }
        }
        
        /// <summary>
        /// This method is used to initialize the 'trWarrantySeriousnessOfferValueRow_tdCell1' element.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferValueRowCell1Element()
        {
            // Same lazy pattern as the row; this label cell takes the row field as its parent, so
            // the row initializer has to run first.
            if ((_trWarrantySeriousnessOfferValueRowTdCell1 == null))
            {
                this._trWarrantySeriousnessOfferValueRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trWarrantySeriousnessOfferValueRowTdCell1.Controller = this;
                this._trWarrantySeriousnessOfferValueRowTdCell1.Id = "trWarrantySeriousnessOfferValueRow_tdCell1";
                this._trWarrantySeriousnessOfferValueRowTdCell1.CssClass = "Label";
                this._trWarrantySeriousnessOfferValueRowTdCell1.ParentElement = this._trWarrantySeriousnessOfferValueRow;
                this._trWarrantySeriousnessOfferValueRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label must be initialized before it is added, since Add reads
                // _spnWarrantySeriousnessOfferValueLabel.
                InitializeWarrantySeriousnessOfferValueLabelElement();
                this._trWarrantySeriousnessOfferValueRowTdCell1.ChildElements.Add(this._spnWarrantySeriousnessOfferValueLabel);
            }
        }
    }
}
