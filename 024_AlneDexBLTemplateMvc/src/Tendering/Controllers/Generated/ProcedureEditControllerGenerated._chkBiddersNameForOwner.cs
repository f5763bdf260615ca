/*
 * Lazily builds part of the ProcedureEdit screen's bidder-name options: a label, table cells, a
 * second table row, and checkbox-plus-span pairs that bind to the owner and other-bidders settings
 * of the current eAuction request. Each initializer creates its element only while the backing
 * field is null, wires controller, id and parent, and registers it through AddViewElementInstance,
 * so repeated calls change nothing. Container initializers assign their own field first and then
 * call each child initializer, so children pick up a non-null parent. Enabled, present model nodes
 * get a NodeId naming their checkbox.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Archive.Azure.Storage;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueStore;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client.Services;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents 'ProcedureEdit' view manager class.
    /// Template: mvc\Controller\mvc.generated_controller.cs.aspx
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Checkbox bound to the request's BiddersNameAuctionOwner node; stays null until
        /// InitializeBiddersNameForOwnerElement runs, and the cell-2 initializer adds it as a child
        /// right after that call.
        /// </summary>
        protected MVCViewCheckBox _chkBiddersNameForOwner;
        /// <summary>
        /// Caption span placed after the owner checkbox in the same cell.
        /// </summary>
        protected MVCViewSpan _spnBiddersNameForOwnerSpan;
        /// <summary>
        /// Checkbox bound to the request's OtherBiddersKnown node, placed in the first cell of the
        /// second row.
        /// </summary>
        protected MVCViewCheckBox _chkBiddersNameForOtherBidders;

        #region ViewElement Instatiators
        
        /// <summary>
        /// Initializes or gets already existing instance of '_lblBiddersName_Label' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\label-initializer.cs.aspx]
        /// View element type: 'label'.
        /// </summary>
        public virtual void InitializeBiddersName_LabelElement()
        {
            // The null check makes this idempotent: a second call keeps the first instance and
            // does not register it again.
            if (_lblBiddersName_Label == null)
            {
                // One wrapper serves as help text, tooltip title and visible text, so all three
                // always show the same string.
                StringValueWrapper helpText = new StringValueWrapper(
                    "Show Bidders Name"
                );

                // ParentElement is read from the cell field at this moment, so if this runs before
                // that cell exists the label keeps a null parent, because later calls skip
                // construction.
                _lblBiddersName_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBiddersName_Label")
                {
                    Controller = this,
                    Id = "lblBiddersName_Label",

            			ParentElement = _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1,
            			HelpText = helpText,
            			Title = helpText
            	};
                _lblBiddersName_Label.Text = helpText;
                // Only a format-style wrapper carries placeholder values; a plain string wrapper
                // leaves the label with no data-sentencevalues attribute.
                if (_lblBiddersName_Label.Text is StringFormatValueWrapper)
                {
                    // generate sentence value sets...
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper stringFormatValueWrapper = _lblBiddersName_Label.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> l in stringFormatValueWrapper.Values)
                    {
                        // Each placeholder becomes an object with an empty value and its own text
                        // as key, so values "Name" and an unset one yield keys "Name" and "" in
                        // that order.
                        sentenceValues.Add(new { value = string.Empty, key = (l.HasValue ? l.Value : string.Empty) });
                	}

                    // The list is serialized into a form safe for an HTML attribute so client code
                    // can read the placeholders from the rendered label.
                    _lblBiddersName_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The registration key drops the "lbl" prefix that the Id keeps, so lookups by key
                // and by DOM id use different strings.
                AddViewElementInstance("BiddersName_Label", _lblBiddersName_Label);
    		}
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\elementContainer-initializer.cs.aspx]
        /// Child element type: 'tdCell'.
        /// View element type: '[not defined]'.
        /// </summary>
        public virtual void InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell2Element()
        {
            if (_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2 == null)
            {
                // The cell is assigned to its field before its children are built, which is what
                // lets the checkbox and span below take it as their ParentElement.
                _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblBiddersName_Container_trBiddersNameRow1_tdCell2",
                    CssClass = "Field",

            			ParentElement = _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1
            };
                // A new collection is set only on first creation; children are then added in
                // render order, checkbox first and caption second.
                _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            // Each child initializer is called immediately before its Add so the
                            // field passed to Add is already populated; if the child already
                            // existed, that existing instance is added and its parent is not
                            // updated.
                            InitializeBiddersNameForOwnerElement();
                    _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2.ChildElements.Add(_chkBiddersNameForOwner);
                        InitializeBiddersNameForOwnerSpanElement();
                    _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2.ChildElements.Add(_spnBiddersNameForOwnerSpan);
    		// The cell is registered only after its children are attached, so whatever reads the
    		// registered instance sees it complete.
    		AddViewElementInstance("BidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell2", _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2);
            }
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_chkBiddersNameForOwner' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\checkBox-initializer.cs.aspx]
        /// View element type: 'checkBox'.
        /// </summary>
        public virtual void InitializeBiddersNameForOwnerElement()
        {
            // On a repeat call nothing happens, including the NodeId step below, so a node that
            // becomes enabled later is not stamped by this method.
            if (_chkBiddersNameForOwner == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(
                    ""
                );

                // Name matches Id so the posted form field and the element id are the same string.
                _chkBiddersNameForOwner = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkBiddersNameForOwner")
                {
                    Controller = this,
                    Id = "chkBiddersNameForOwner",
                    Name = "chkBiddersNameForOwner",

                    ValueNode = () =>
                {
                    // This lambda runs whenever the checkbox reads its bound node, not during
                    // construction, and unlike the NodeId block below it does not test HasValue
                    // before reading Value.
                    return Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner;
                },

            			ParentElement = _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2,
            			HelpText = helpText,
            			Title = helpText
            	};
                // All three conditions must hold: a request must exist, its owner node must be
                // non-null, and the node must be enabled; otherwise the node is left without an
                // identifier.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner != null && Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the checkbox, linking
                    // that node back to the form field "chkBiddersNameForOwner".
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner);
                    nodeIdentifier.Name = "chkBiddersNameForOwner";
                    Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.NodeId = nodeIdentifier;
            	}
                // Registration happens whether or not the node was stamped, so the checkbox is
                // always reachable by key once created.
                AddViewElementInstance("BiddersNameForOwner", _chkBiddersNameForOwner);
    		}
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_spnBiddersNameForOwnerSpan' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\span-initializer.cs.aspx]
        /// View element type: 'span'.
        /// </summary>
        public virtual void InitializeBiddersNameForOwnerSpanElement()
        {
            // Same create-once pattern as the label; the span's parent is cell 2, so cell 2 should
            // be built first.
            if (_spnBiddersNameForOwnerSpan == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(
                    "For eAuction Owner"
                );

                // The span text "For eAuction Owner" is also used as its title, giving the
                // checkbox its visible caption.
                _spnBiddersNameForOwnerSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnBiddersNameForOwnerSpan")
                {
                    Controller = this,
                    Id = "spnBiddersNameForOwnerSpan",

            			ParentElement = _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2,
            			HelpText = helpText,
            			Title = helpText
            	};
                _spnBiddersNameForOwnerSpan.Text = helpText;
                // As with the label, placeholder metadata is added only for a format-style
                // wrapper.
                if (_spnBiddersNameForOwnerSpan.Text is StringFormatValueWrapper)
                {
                    // generate sentence value sets...
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper stringFormatValueWrapper = _spnBiddersNameForOwnerSpan.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> l in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { value = string.Empty, key = (l.HasValue ? l.Value : string.Empty) });
                	}

                    // Attribute key and payload shape match the label's, so the client handles
                    // both elements the same way.
                    _spnBiddersNameForOwnerSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("BiddersNameForOwnerSpan", _spnBiddersNameForOwnerSpan);
    		}
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell3' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\elementContainer-initializer.cs.aspx]
        /// Child element type: 'tdCell'.
        /// View element type: '[not defined]'.
        /// </summary>
        public virtual void InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell3Element()
        {
            if (_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell3 == null)
            {
                // Third cell of row 1, styled "Validation"; it has no child elements, unlike cell
                // 2.
                _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblBiddersName_Container_trBiddersNameRow1_tdCell3",
                    CssClass = "Validation",

            			ParentElement = _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1
            };
    		// Registered without children, so it renders as an empty cell alongside the field
    		// cell.
    		AddViewElementInstance("BidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell3", _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell3);
            }
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_trBiddersNameRow2' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\elementContainer-initializer.cs.aspx]
        /// Child element type: 'tableRow'.
        /// View element type: '[not defined]'.
        /// </summary>
        public virtual void InitializeBiddersNameRow2Element()
        {
            if (_trBiddersNameRow2 == null)
            {
                // The row is assigned to its field before its cells are built, so each cell
                // initializer can set it as ParentElement.
                _trBiddersNameRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trBiddersNameRow2",

                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Visibility is wrapped in a delegate, so it is re-read from OtherBiddersKnown
                    // on each evaluation; the row shows or hides with that node and reads
                    // Model.CurrentEAuctionRequest.Value at that time.
                    return Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.IsVisible;
                }),

            			ParentElement = _fdsBidersGridOptionsTblBiddersName_Container
            };
                // The row uses a Cells collection rather than ChildElements; cells are added in
                // column order, cell 2 then cell 3.
                _trBiddersNameRow2.Cells = new MVCViewTableCellCollection();
                            // Each cell initializer is invoked just before its Add so a populated
                            // field is inserted.
                            InitializeBiddersNameRow2Cell2Element();
                    _trBiddersNameRow2.Cells.Add(_trBiddersNameRow2TdCell2);
                        InitializeBiddersNameRow2Cell3Element();
                    _trBiddersNameRow2.Cells.Add(_trBiddersNameRow2TdCell3);
    		// The row is registered after both cells are attached.
    		AddViewElementInstance("BiddersNameRow2", _trBiddersNameRow2);
            }
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_trBiddersNameRow2TdCell2' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\elementContainer-initializer.cs.aspx]
        /// Child element type: 'tdCell'.
        /// View element type: '[not defined]'.
        /// </summary>
        public virtual void InitializeBiddersNameRow2Cell2Element()
        {
            if (_trBiddersNameRow2TdCell2 == null)
            {
                // Field-styled cell holding the other-bidders checkbox and its caption span.
                _trBiddersNameRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBiddersNameRow2_tdCell2",
                    CssClass = "Field",

            			ParentElement = _trBiddersNameRow2
            };
                // Children are added checkbox first, then span, mirroring the owner cell in row 1.
                _trBiddersNameRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            // Calling the child initializer here, after this cell's field is set,
                            // gives the checkbox this cell as its parent.
                            InitializeBiddersNameForOtherBiddersElement();
                    _trBiddersNameRow2TdCell2.ChildElements.Add(_chkBiddersNameForOtherBidders);
                        InitializeBiddersNameForOtherBiddersSpanElement();
                    _trBiddersNameRow2TdCell2.ChildElements.Add(_spnBiddersNameForOtherBiddersSpan);
    		AddViewElementInstance("BiddersNameRow2Cell2", _trBiddersNameRow2TdCell2);
            }
        }
        /// <summary>
        /// Initializes or gets already existing instance of '_chkBiddersNameForOtherBidders' ViewElement instance and registers it to content view.. [Generated.]
        /// Template: [mvc\Controller\generated_elements_initializers\checkBox-initializer.cs.aspx]
        /// View element type: 'checkBox'.
        /// </summary>
        public virtual void InitializeBiddersNameForOtherBiddersElement()
        {
            // Create-once guard; the NodeId step below runs only on the call that constructs the
            // checkbox.
            if (_chkBiddersNameForOtherBidders == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(
                    ""
                );

                // Id and Name are equal, so the submitted value arrives under
                // "chkBiddersNameForOtherBidders".
                _chkBiddersNameForOtherBidders = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkBiddersNameForOtherBidders")
                {
                    Controller = this,
                    Id = "chkBiddersNameForOtherBidders",
                    Name = "chkBiddersNameForOtherBidders",

                    ValueNode = () =>
                {
                    // Binds to OtherBiddersKnown, the same node whose IsVisible drives the row's
                    // visibility, so hiding that node hides this checkbox with its row.
                    return Model.CurrentEAuctionRequest.Value.OtherBiddersKnown;
                },

            			ParentElement = _trBiddersNameRow2TdCell2,
            			HelpText = helpText,
            			Title = helpText
            	};
                // A missing request, a null node or a disabled node skips stamping and leaves the
                // node's NodeId as it was.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.OtherBiddersKnown != null && Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.OtherBiddersKnown);
                    nodeIdentifier.Name = "chkBiddersNameForOtherBidders";
                    // Stamping the node with an identifier named after the checkbox ties the model
                    // value to this form field.
                    Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.NodeId = nodeIdentifier;
            	}
                // Registered under a key without the "chk" prefix, like the other elements here.
                AddViewElementInstance("BiddersNameForOtherBidders", _chkBiddersNameForOtherBidders);
    		}
        }
        #endregion
    } // ProcedureEditControllerGenerated
}
