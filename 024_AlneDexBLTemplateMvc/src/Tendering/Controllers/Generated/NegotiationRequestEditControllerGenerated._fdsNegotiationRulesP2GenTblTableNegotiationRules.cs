/*
 * Builds part of a controller's view-element tree for a negotiation-rules table with two rows, one
 * asking whether each bidder may know who the other bidders are and one asking whether each bidder
 * may know their ranking before negotiation. Each row holds a "Label" cell and a "Field" cell.
 * Control runs from the top down: a row initializer creates its row, calls each cell initializer,
 * and then adds the cell that the call left in its field. Each cell initializer does the same with
 * its label or radio group. The protected fields are the shared state: they link each child to its
 * parent through ParentElement, and every initializer is skipped once its field is non-null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;

    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager.Enums;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Services.Contracts;

    using AlneDex.BusinessItemLibrary.Services.Contracts;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Services;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.DataContracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.DataContracts;

    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {

        /// <summary>
        /// Both row initializers copy this reference into their row's ParentElement when the row is
        /// built, so it must already be set before either row initializer runs if the rows are to
        /// have a parent.
        /// </summary>
        protected MVCViewTable _fdsNegotiationRulesP2GenTblTableNegotiationRules;

        protected MVCViewTableRow _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2;

        protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1;

        protected MVCViewLabel _lblAllowEachBidderToKnowWhoTheOthGen;

        protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2;

        /// <summary>
        /// Radio group bound to the OtherBiddersKnown node of the model's current negotiation
        /// request; it is built by InitializeOtherBiddersKnownElement and placed in the second cell
        /// of row 2.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgOtherBiddersKnown;

        protected MVCViewTableRow _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3;

        protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1;

        protected MVCViewLabel _lblAllowEachBidderToKnowTheirRankGen;

        protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2;

        protected MVCViewRadioButtonGroup _rdbgRankingBeforeNegotiationKnown;

        /// <summary>
        /// Builds row 2 once and fills it with its label cell and its field cell, in that order.
        /// Because the whole body sits behind the null check, a second call adds no duplicate cells
        /// and registers nothing again.
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow2Element()
        {
            if ((_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2 == null))
            {
                // The row is assigned to its field before the cell initializers run, so each cell
                // can read this field as its ParentElement.
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2 = new MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow2",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRules
                        };
                // The collection must exist before the Add calls below. Cell order in the
                // collection follows the order of these calls: the label cell comes first, then
                // the field cell.
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2.Cells = new MVCViewTableCellCollection();
                // The initializer must run before the Add so that the field holds the built cell
                // rather than null. If the cell already existed, the initializer does nothing and
                // the same instance is added here.
                this.InitializeNegotiationRulesP2GenTableNegotiationRulesRow2Cell1Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2.Cells.Add(this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1);
                this.InitializeNegotiationRulesP2GenTableNegotiationRulesRow2Cell2Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2.Cells.Add(this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2);
                // The row is passed to AddViewElementInstance under a key that differs from its
                // Id, so any lookup must use this key string and not the Id.
                this.AddViewElementInstance(@"NegotiationRulesP2GenTableNegotiationRulesRow2", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2);
            }
        }

        /// <summary>
        /// Creates the label cell of row 2 with CSS class "Label", then puts the question label
        /// inside it. It relies on the row field being set already if the cell is to get a parent.
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow2Cell1Element()
        {
            if ((_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1 == null))
            {
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow2_tdCell1",
                            CssClass = "Label",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2
                        };
                // A fresh child collection is created only inside the null guard, so the label is
                // added to it once.
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToKnowWhoTheOthGenElement();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1.ChildElements.Add(this._lblAllowEachBidderToKnowWhoTheOthGen);
                this.AddViewElementInstance(@"NegotiationRulesP2GenTableNegotiationRulesRow2Cell1", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Creates the label for the question "Allow each bidder to know who the other bidders
        /// are?" The constructor receives a key string, and the same English sentence is set as
        /// HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowWhoTheOthGenElement()
        {
            if ((_lblAllowEachBidderToKnowWhoTheOthGen == null))
            {
                this._lblAllowEachBidderToKnowWhoTheOthGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblAllowEachBidderToKnowWhoTheOthGen")
                        {
                            Controller = this,
                            Id = "lblAllowEachBidderToKnowWhoTheOthGen",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1,
                            HelpText = new StringValueWrapper("Allow each bidder to know who the other bidders are?"),
                            Title = new StringValueWrapper("Allow each bidder to know who the other bidders are?"),
                            Text = new StringValueWrapper("Allow each bidder to know who the other bidders are?")
                        };
                // This block runs only when Text holds a StringFormatValueWrapper. It then turns
                // each format value into a pair with an empty key and stores the list as a JSON
                // attribute. For example, values "A" and one wrapper with no value give the pairs
                // ("", "A") and ("", "").
                if (_lblAllowEachBidderToKnowWhoTheOthGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    StringFormatValueWrapper __item = (_lblAllowEachBidderToKnowWhoTheOthGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __wrapper in __item.Values)
                    {
                        // A wrapper without a value contributes an empty string instead of being
                        // skipped, so the list keeps one entry per format value, in order.
                        __values.Add(new KeyValuePair<string, string>(string.Empty, (__wrapper.HasValue ? __wrapper.Value : string.Empty)));
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the attribute name data-sentencevalues. Any earlier value under that
                    // name is overwritten.
                    _lblAllowEachBidderToKnowWhoTheOthGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__values);
                }
                this.AddViewElementInstance(@"AllowEachBidderToKnowWhoTheOthGen", this._lblAllowEachBidderToKnowWhoTheOthGen);
            }
        }

        /// <summary>
        /// Creates the field cell of row 2 with CSS class "Field" and places the OtherBiddersKnown
        /// radio group in it, following the same create, initialize, add and register order as the
        /// label cell.
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow2Cell2Element()
        {
            if ((_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2 == null))
            {
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow2_tdCell2",
                            CssClass = "Field",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2
                        };
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOtherBiddersKnownElement();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2.ChildElements.Add(this._rdbgOtherBiddersKnown);
                this.AddViewElementInstance(@"NegotiationRulesP2GenTableNegotiationRulesRow2Cell2", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Builds the yes/no radio group for OtherBiddersKnown. It reads the current negotiation
        /// request from the model several times, both when the element is created and for its item
        /// creator.
        /// </summary>
        public virtual void InitializeOtherBiddersKnownElement()
        {
            if ((_rdbgOtherBiddersKnown == null))
            {
                // The constructor receives the FalseText key, while both the TrueText and
                // FalseText keys go to the item creator further down.
                this._rdbgOtherBiddersKnown = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgOtherBiddersKnownFalseText")
                        {
                            Controller = this,
                            Id = "rdbgOtherBiddersKnown",
                            Name = "rdbgOtherBiddersKnown",
                            ValueNode = (() => this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown),
                            IsEnabled = ((this.Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown.Value == true) && (this.Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditPerspectiveEnum.View)),
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2,
                            HelpText = new StringValueWrapper((string.Empty)),
                            Title = new StringValueWrapper((string.Empty))
                        };
                // The item creator receives the node as it is now, together with "Yes" and "No"
                // display texts and the true and false text keys, to build the boolean choices.
                _rdbgOtherBiddersKnown.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOtherBiddersKnown, this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgOtherBiddersKnownTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgOtherBiddersKnownFalseText");
                // A node identifier is attached only when the request has a value, the
                // OtherBiddersKnown node is non-null and that node is enabled; in any other case
                // NodeId is left unchanged.
                if ((this.Model.CurrentNegotiationRequest.HasValue && (this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown != null && this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown.IsEnabled)))
                {
                    var __viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown);
                    // The identifier is named after the radio group, matching both its Id and its
                    // Name, which ties the model node to this element.
                    __viewElementNodeIdentifier.Name = "rdbgOtherBiddersKnown";
                    this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown.NodeId = __viewElementNodeIdentifier;
                }
                this.AddViewElementInstance(@"OtherBiddersKnown", this._rdbgOtherBiddersKnown);
            }
        }

        /// <summary>
        /// Builds row 3 the same way as row 2: it creates the row, then adds the ranking label cell
        /// and then the ranking field cell, and registers the row once.
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow3Element()
        {
            if ((_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3 == null))
            {
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3 = new MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow3",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRules
                        };
                // As with row 2, the collection must exist before the Add calls, and cell order
                // comes from the order of the initializer calls that follow.
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeNegotiationRulesP2GenTableNegotiationRulesRow3Cell1Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3.Cells.Add(this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1);
                this.InitializeNegotiationRulesP2GenTableNegotiationRulesRow3Cell2Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3.Cells.Add(this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2);
                this.AddViewElementInstance(@"NegotiationRulesP2GenTableNegotiationRulesRow3", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of row 3 and puts the ranking question label in it, with the
        /// row 3 field as its parent.
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow3Cell1Element()
        {
            if ((_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1 == null))
            {
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow3_tdCell1",
                            CssClass = "Label",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3
                        };
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToKnowTheirRankGenElement();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1.ChildElements.Add(this._lblAllowEachBidderToKnowTheirRankGen);
                this.AddViewElementInstance(@"NegotiationRulesP2GenTableNegotiationRulesRow3Cell1", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Creates the label for "Allow each bidder to know their ranking position before
        /// negotiation?" in the same way as the row 2 label: a key string for the constructor and
        /// one English sentence for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheirRankGenElement()
        {
            if ((_lblAllowEachBidderToKnowTheirRankGen == null))
            {
                this._lblAllowEachBidderToKnowTheirRankGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblAllowEachBidderToKnowTheirRankGen")
                        {
                            Controller = this,
                            Id = "lblAllowEachBidderToKnowTheirRankGen",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1,
                            HelpText = new StringValueWrapper("Allow each bidder to know their ranking position before negotiation?"),
                            Title = new StringValueWrapper("Allow each bidder to know their ranking position before negotiation?"),
                            Text = new StringValueWrapper("Allow each bidder to know their ranking position before negotiation?")
                        };
                // This is the same formatted-text handling as the row 2 label. It writes
                // data-sentencevalues only when Text is a StringFormatValueWrapper, giving one
                // empty-keyed pair per format value.
                if (_lblAllowEachBidderToKnowTheirRankGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    StringFormatValueWrapper __item = (_lblAllowEachBidderToKnowTheirRankGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __wrapper in __item.Values)
                    {
                        __values.Add(new KeyValuePair<string, string>(string.Empty, (__wrapper.HasValue ? __wrapper.Value : string.Empty)));
                    }
                    _lblAllowEachBidderToKnowTheirRankGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__values);
                }
                this.AddViewElementInstance(@"AllowEachBidderToKnowTheirRankGen", this._lblAllowEachBidderToKnowTheirRankGen);
            }
        }

        /// <summary>
        /// Creates the "Field" cell of row 3 and sets its parent to the row 3 field.
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow3Cell2Element()
        {
            if ((_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2 == null))
            {
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow3_tdCell2",
                            CssClass = "Field",
                            ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3
                        };
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeRankingBeforeNegotiationKnownElement is called first. The next line
                // then adds whatever _rdbgRankingBeforeNegotiationKnown holds after that call, so
                // this cell's content depends on that initializer setting the field.
                this.InitializeRankingBeforeNegotiationKnownElement();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2.ChildElements.Add(this._rdbgRankingBeforeNegotiationKnown);
                this.AddViewElementInstance(@"NegotiationRulesP2GenTableNegotiationRulesRow3Cell2", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2);
            }
        }
    }
}
