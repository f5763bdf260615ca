/*
 * Builds, on first use, part of a view element tree for a recognized certificate display: a fixed
 * instruction label and rows 2 and 3 of the action scope table, each with one cell holding one
 * disabled add/remove list bound to the model. Every initializer checks its backing field for null
 * and returns at once when it is already set, so repeat calls keep the first instance. A row
 * initializer creates its row, calls its cell initializer and then adds the cell field; the cell
 * initializer does the same with its list, so calling the row initializer builds the whole
 * subtree. The market and portal lists take their selected ids from the model's current recognized
 * certificate and build their options from the model's market and portal lists.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    
    
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        
        /// <summary>
        /// Creates the instruction label and places it under the first cell of row 1. That cell
        /// field is only read here, not created, so the label's ParentElement is null unless the
        /// cell was initialized first.
        /// </summary>
        public virtual void InitializeSelectTheScopeOptionsTheOptionGenElement()
        {
            if ((this._lblSelectTheScopeOptionsTheOptionGen == null))
            {
                // One wrapper instance serves as help text, title and text, so all three
                // properties share the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Select the scope options. The options selections are comulative. If no scope is defined, it will be applied to all.");
                this._lblSelectTheScopeOptionsTheOptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblSelectTheScopeOptionsTheOptionGen");
                this._lblSelectTheScopeOptionsTheOptionGen.Controller = this;
                this._lblSelectTheScopeOptionsTheOptionGen.Id = "lblSelectTheScopeOptionsTheOptionGen";
                this._lblSelectTheScopeOptionsTheOptionGen.ParentElement = this._divActionScopeDivTblActionScopeTableTrRow1TdCell1;
                this._lblSelectTheScopeOptionsTheOptionGen.HelpText = _labelText;
                this._lblSelectTheScopeOptionsTheOptionGen.Title = _labelText;
                this._lblSelectTheScopeOptionsTheOptionGen.Text = _labelText;
                // Sentence values go into markup only when Text is a format wrapper; otherwise the
                // label gets no data-sentencevalues attribute at all.
                if ((this._lblSelectTheScopeOptionsTheOptionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _text = (this._lblSelectTheScopeOptionsTheOptionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _text.Values)
                    {
                        // Each wrapped value becomes an object with an empty label; a value
                        // without content becomes an empty string. For example, values "A" and an
                        // unset one give two entries whose values are "A" and "".
                        _sentenceValues.Add(new 
                                {
                                    label = string.Empty,
                                    value = (item.HasValue ? item.Value : string.Empty)
                                });
                    }
                    // The JSON helper serializes the list into the data-sentencevalues attribute,
                    // replacing any value already stored under that key.
                    this._lblSelectTheScopeOptionsTheOptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates row 2 of the action scope table with exactly one cell, the one that holds the
        /// markets list.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow2Element()
        {
            if ((this._divActionScopeDivTblActionScopeTableTrRow2 == null))
            {
                // The row field is assigned before the cell initializer runs, so the cell's
                // ParentElement picks up this new row. The row's own parent is whatever the table
                // field holds at this moment.
                this._divActionScopeDivTblActionScopeTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._divActionScopeDivTblActionScopeTableTrRow2.Controller = this;
                this._divActionScopeDivTblActionScopeTableTrRow2.Id = "divActionScopeDiv_tblActionScopeTable_trRow2";
                this._divActionScopeDivTblActionScopeTableTrRow2.ParentElement = this._divActionScopeDivTblActionScopeTable;
                this._divActionScopeDivTblActionScopeTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer sets the cell field that the next line adds. If the cell
                // already existed, that same instance is added.
                this.InitializeActionScopeDivActionScopeTableRow2Cell1Element();
                this._divActionScopeDivTblActionScopeTableTrRow2.Cells.Add(this._divActionScopeDivTblActionScopeTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of row 2 and puts the markets list into it.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow2Cell1Element()
        {
            if ((this._divActionScopeDivTblActionScopeTableTrRow2TdCell1 == null))
            {
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1.Controller = this;
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1.Id = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1";
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1.ParentElement = this._divActionScopeDivTblActionScopeTableTrRow2;
                // The child collection must exist before the markets list is added to it below.
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeActionScopeDivActionScopeTableRow2Cell1MarketsElement();
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1.ChildElements.Add(this._divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets);
            }
        }
        
        /// <summary>
        /// Builds the markets add/remove list, binds it to the certificate's market ids, gives its
        /// node an identifier and attaches a label taken from that identifier.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow2Cell1MarketsElement()
        {
            if ((this._divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets == null))
            {
                // An empty tip is shared by help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _markets_Tip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // Local alias of the controller, used only to store the finished list in its
                // field.
                AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateDisplayControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _markets_arlMarkets = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList(@"Community.Certificatekb.RecognizedCertificateDisplay.divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets");
                _markets_arlMarkets.Controller = this;
                _markets_arlMarkets.Id = @"divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets";
                _markets_arlMarkets.Name = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets";
                // The lambda captures the controller, so each call reads MarketsIds from the model
                // as it is then, not as it was during initialization.
                _markets_arlMarkets.ValueNode = (() => 
                {
                    return this.Model.CurrentRecognizedCertificate.Value.MarketsIds;
                });
                _markets_arlMarkets.CssClass = "MVCViewListBox";
                // The list is built disabled, so the market ids it shows are for display only.
                _markets_arlMarkets.IsEnabled = false;
                _markets_arlMarkets.ParentElement = this._divActionScopeDivTblActionScopeTableTrRow2TdCell1;
                _markets_arlMarkets.HelpText = _markets_Tip;
                _markets_arlMarkets.Title = _markets_Tip;
                // The collection creator is given the model's market list, and the lambda maps
                // each market node to one option with the market's name as text and its id as
                // value.
                _markets_arlMarkets.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketModel>(this.Model.MarketsList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketModel>(((System.Func<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode,Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>)((AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode item) => {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption _rui_arlMarkets_Input_MarketModel_values_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null);
                            _rui_arlMarkets_Input_MarketModel_values_.Text = item.Value.Name;
                            _rui_arlMarkets_Input_MarketModel_values_.Value = item.Value.Id;
                            // An option is selected when MarketsIds has a value and holds a node
                            // equal to this market's id. The HasValue check short-circuits, so
                            // Exists is never called on an empty node. For example, ids 3 and 7
                            // select the market with id 7 but not the one with id 5.
                            _rui_arlMarkets_Input_MarketModel_values_.Selected = this.Model.CurrentRecognizedCertificate.Value.MarketsIds.HasValue && this.Model.CurrentRecognizedCertificate.Value.MarketsIds.Value.Exists(delegate (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode inNode)
                            {
                                // Compares the raw values of the id node and of the market's Id
                                // node rather than the nodes themselves.
                                return inNode.Value.Value.Equals(item.Value.Id.Value);
                            });
                            return _rui_arlMarkets_Input_MarketModel_values_;
                        }))));
                // The field is set only after the list is fully configured; the label steps below
                // reach the list through this field.
                @this._divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets = _markets_arlMarkets;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _marketsNodeIdentifier = null;
                // The identifier wraps the same MarketsIds node the list is bound to, and it takes
                // the same name as the list's Id and Name.
                _marketsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.MarketsIds);
                _marketsNodeIdentifier.Name = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets";
                // Storing the identifier on the node ties the model node to this list by name.
                // Because of the null check it is written only once per controller instance.
                this.Model.CurrentRecognizedCertificate.Value.MarketsIds.NodeId = _marketsNodeIdentifier;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _labelMarkets = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateDisplay.divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets");
                _labelMarkets.Id = "MarketsLabel";
                _labelMarkets.Controller = this;
                // The label's text comes from the identifier's Label rather than a literal string.
                _labelMarkets.Text = _marketsNodeIdentifier.Label;
                this._divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets.AssociatedLabel = _labelMarkets;
            }
        }
        
        /// <summary>
        /// Creates row 3 of the action scope table with exactly one cell, the one that holds the
        /// portals list.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow3Element()
        {
            if ((this._divActionScopeDivTblActionScopeTableTrRow3 == null))
            {
                // As with row 2, the row field is set before its cell is built so that the cell
                // can use it as its parent.
                this._divActionScopeDivTblActionScopeTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._divActionScopeDivTblActionScopeTableTrRow3.Controller = this;
                this._divActionScopeDivTblActionScopeTableTrRow3.Id = "divActionScopeDiv_tblActionScopeTable_trRow3";
                this._divActionScopeDivTblActionScopeTableTrRow3.ParentElement = this._divActionScopeDivTblActionScopeTable;
                this._divActionScopeDivTblActionScopeTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Adds the cell field set by this call, or the already existing cell if it was
                // built earlier.
                this.InitializeActionScopeDivActionScopeTableRow3Cell1Element();
                this._divActionScopeDivTblActionScopeTableTrRow3.Cells.Add(this._divActionScopeDivTblActionScopeTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of row 3 and puts the portals list into it.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow3Cell1Element()
        {
            if ((this._divActionScopeDivTblActionScopeTableTrRow3TdCell1 == null))
            {
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1.Controller = this;
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1.Id = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1";
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1.ParentElement = this._divActionScopeDivTblActionScopeTableTrRow3;
                // The child collection must exist before the portals list is added to it below.
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeActionScopeDivActionScopeTableRow3Cell1PortalsElement();
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1.ChildElements.Add(this._divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals);
            }
        }
        
        /// <summary>
        /// Builds the portals list the same way as the markets list, bound to the certificate's
        /// portal ids and the model's portal list.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow3Cell1PortalsElement()
        {
            if ((this._divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _portals_Tip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateDisplayControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _portals_arlPortals = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList(@"Community.Certificatekb.RecognizedCertificateDisplay.divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals");
                _portals_arlPortals.Controller = this;
                _portals_arlPortals.Id = @"divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals";
                _portals_arlPortals.Name = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals";
                // Reads PortalsIds again on each call, so a model replaced after initialization is
                // still picked up.
                _portals_arlPortals.ValueNode = (() => 
                {
                    return this.Model.CurrentRecognizedCertificate.Value.PortalsIds;
                });
                _portals_arlPortals.CssClass = "MVCViewListBox";
                // Built disabled, like the markets list.
                _portals_arlPortals.IsEnabled = false;
                _portals_arlPortals.ParentElement = this._divActionScopeDivTblActionScopeTableTrRow3TdCell1;
                _portals_arlPortals.HelpText = _portals_Tip;
                _portals_arlPortals.Title = _portals_Tip;
                // Each portal node becomes one option with the portal's name as text and its id as
                // value.
                _portals_arlPortals.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>(this.Model.PortalsList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>(((System.Func<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode,Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>)((AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode item) => {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption _rui_arlPortals_Input_PortalModel_values_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null);
                            _rui_arlPortals_Input_PortalModel_values_.Text = item.Value.Name;
                            _rui_arlPortals_Input_PortalModel_values_.Value = item.Value.Id;
                            // Selected only when PortalsIds has a value and some id node equals
                            // this portal's id. For example, ids 2 and 9 select portal 9 and leave
                            // portal 4 unselected.
                            _rui_arlPortals_Input_PortalModel_values_.Selected = this.Model.CurrentRecognizedCertificate.Value.PortalsIds.HasValue && this.Model.CurrentRecognizedCertificate.Value.PortalsIds.Value.Exists(delegate (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode inNode)
                            {
                                return inNode.Value.Value.Equals(item.Value.Id.Value);
                            });
                            return _rui_arlPortals_Input_PortalModel_values_;
                        }))));
                // Stored in its field only once configuration is complete; the steps below use
                // that field.
                @this._divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals = _portals_arlPortals;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _portalsNodeIdentifier = null;
                // The identifier wraps the PortalsIds node and takes the list's name, so the node
                // and the list can be matched.
                _portalsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.PortalsIds);
                _portalsNodeIdentifier.Name = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals";
                // Written once per controller instance, because the null check skips this whole
                // block on later calls.
                this.Model.CurrentRecognizedCertificate.Value.PortalsIds.NodeId = _portalsNodeIdentifier;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _labelPortals = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateDisplay.divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals");
                _labelPortals.Id = "PortalsLabel";
                _labelPortals.Controller = this;
                // The label text is taken from the identifier's Label, the same way as for
                // markets.
                _labelPortals.Text = _portalsNodeIdentifier.Label;
                this._divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals.AssociatedLabel = _labelPortals;
            }
        }
    }
}
