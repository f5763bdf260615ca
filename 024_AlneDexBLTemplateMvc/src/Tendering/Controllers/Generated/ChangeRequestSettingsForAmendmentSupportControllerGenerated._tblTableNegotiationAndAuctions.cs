/*
 * Builds, on demand, the view elements for two rows of the negotiation-and-auctions table on the
 * amendment settings screen: a row asking whether negotiation happens online and a row about
 * allowing an e-auction. Each Initialize method creates its element only while the backing field
 * is still null. It then sets Controller, Id and ParentElement, calls the initializers of its
 * children, adds them in display order, and registers itself by name through
 * AddViewElementInstance. Row methods drive the chain from row to cell to label or radio group.
 * Row visibility is computed from Model.CurrentAmendment by delegates rather than fixed when the
 * row is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.DataProvider;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Internationalization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// The table both rows name as their ParentElement; it is only read here, so whatever it
        /// holds when a row is built becomes that row's parent.
        /// </summary>
        protected MVCViewTable _tblTableNegotiationAndAuctions;
        
        
        /// <summary>
        /// Online-negotiation row and its three cells, label and radio group; each is filled once
        /// by its own Initialize method.
        /// </summary>
        protected MVCViewTableRow _trOnlineNegotiationRow;
        
        protected MVCViewTableCell _trOnlineNegotiationRowTdCell1;
        
        protected MVCViewLabel _lblNegotiationWillOccurOnline1Gen;
        
        protected MVCViewTableCell _trOnlineNegotiationRowTdCell2;
        
        protected MVCViewRadioButtonGroup _rdbgOnlineNegotiation2P2Gen;
        
        protected MVCViewTableCell _trOnlineNegotiationRowTdCell3;
        
        /// <summary>
        /// Allow-auction row with its cells and label, built the same way as the online-negotiation
        /// row.
        /// </summary>
        protected MVCViewTableRow _tblTableNegotiationAndAuctionsTrRowAllowAuction;
        
        protected MVCViewTableCell _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1;
        
        protected MVCViewLabel _lblRequestWillAllowEAuctionGen;
        
        protected MVCViewTableCell _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2;
        
        protected MVCViewTableCell _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell3;

        /// <summary>
        /// The null guard makes repeated calls no-ops, so the row's cells are added and the row is
        /// registered at most once per controller instance.
        /// </summary>
        public virtual void InitializeOnlineNegotiationRowElement()
        {
            if ((this._trOnlineNegotiationRow == null))
            {
                this._trOnlineNegotiationRow = new MVCViewTableRow();
                _trOnlineNegotiationRow.Controller = this;
                _trOnlineNegotiationRow.Id = "trOnlineNegotiationRow";
                // The lambda reads the model when it is invoked, not now. The row shows only when
                // the OnlineNegotiation node is visible and AllowNegotiation holds true. For
                // example, if AllowNegotiation has no value, HasValue is false and the row stays
                // hidden even though OnlineNegotiation is visible. object.Equals compares the
                // boxed inner value with true, so false also hides it.
                _trOnlineNegotiationRow.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentAmendment.Value.OnlineNegotiation.IsVisible && ((Model.CurrentAmendment.Value.AllowNegotiation.HasValue 
                            && object.Equals(Model.CurrentAmendment.Value.AllowNegotiation.Value.Value, true))))) ;
                // If the table field is still null at this point, the row keeps a null parent; it
                // is not updated later.
                _trOnlineNegotiationRow.ParentElement = this._tblTableNegotiationAndAuctions;
                // Each cell initializer runs before its Add so the field is populated; the add
                // order gives label, field, validation from left to right.
                _trOnlineNegotiationRow.Cells = new MVCViewTableCellCollection();
                this.InitializeOnlineNegotiationRowCell1Element();
                _trOnlineNegotiationRow.Cells.Add(this._trOnlineNegotiationRowTdCell1);
                this.InitializeOnlineNegotiationRowCell2Element();
                _trOnlineNegotiationRow.Cells.Add(this._trOnlineNegotiationRowTdCell2);
                this.InitializeOnlineNegotiationRowCell3Element();
                _trOnlineNegotiationRow.Cells.Add(this._trOnlineNegotiationRowTdCell3);
                // The registration name differs from the Id set above, so look-ups by name and
                // rendering by Id use different strings.
                this.AddViewElementInstance("OnlineNegotiationRow", _trOnlineNegotiationRow);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the online-negotiation row and puts the question label inside
        /// it.
        /// </summary>
        public virtual void InitializeOnlineNegotiationRowCell1Element()
        {
            if ((this._trOnlineNegotiationRowTdCell1 == null))
            {
                this._trOnlineNegotiationRowTdCell1 = new MVCViewTableCell();
                _trOnlineNegotiationRowTdCell1.Controller = this;
                _trOnlineNegotiationRowTdCell1.Id = "trOnlineNegotiationRow_tdCell1";
                // Cells of a row carry role classes: "Label" here, "Field" in the second cell and
                // "Validation" in the third.
                _trOnlineNegotiationRowTdCell1.CssClass = "Label";
                _trOnlineNegotiationRowTdCell1.ParentElement = this._trOnlineNegotiationRow;
                _trOnlineNegotiationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNegotiationWillOccurOnline1GenElement();
                _trOnlineNegotiationRowTdCell1.ChildElements.Add(this._lblNegotiationWillOccurOnline1Gen);
                this.AddViewElementInstance("OnlineNegotiationRowCell1", _trOnlineNegotiationRowTdCell1);
            }
        }
        
        public virtual void InitializeNegotiationWillOccurOnline1GenElement()
        {
            if ((this._lblNegotiationWillOccurOnline1Gen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same question text.
                StringValueWrapper _lblNegotiationWillOccurOnline1GenText = new StringValueWrapper("Negotiation will occur online?");
                // The dotted key passed to the constructor sits under the screen's
                // BusinessLine.Tendering.ChangeRequestSettingsForAmendment prefix, like every
                // other key in this code.
                this._lblNegotiationWillOccurOnline1Gen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblNegotiationWillOccurOnline1Gen");
                _lblNegotiationWillOccurOnline1Gen.Controller = this;
                _lblNegotiationWillOccurOnline1Gen.Id = "lblNegotiationWillOccurOnline1Gen";
                _lblNegotiationWillOccurOnline1Gen.ParentElement = this._trOnlineNegotiationRowTdCell1;
                _lblNegotiationWillOccurOnline1Gen.HelpText = _lblNegotiationWillOccurOnline1GenText;
                _lblNegotiationWillOccurOnline1Gen.Title = _lblNegotiationWillOccurOnline1GenText;
                this._lblNegotiationWillOccurOnline1Gen.Text = _lblNegotiationWillOccurOnline1GenText;
                // Applies only when Text is a StringFormatValueWrapper. Each format value becomes
                // an object with an empty role, and an unset value becomes an empty string. For
                // two values "A" and unset, the attribute holds the JSON of [{role:"", value:"A"},
                // {role:"", value:""}].
                if ((this._lblNegotiationWillOccurOnline1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> _lblNegotiationWillOccurOnline1GenTextValues = new List<object>();
                    foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._lblNegotiationWillOccurOnline1Gen.Text)).Values)
                    {
                        _lblNegotiationWillOccurOnline1GenTextValues.Add(new 
                        {
                            role = string.Empty, 
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._lblNegotiationWillOccurOnline1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblNegotiationWillOccurOnline1GenTextValues);
                }
                this.AddViewElementInstance("NegotiationWillOccurOnline1Gen", this._lblNegotiationWillOccurOnline1Gen);
            }
        }
        
        /// <summary>
        /// Builds the field cell, whose single child is the online-negotiation radio group.
        /// </summary>
        public virtual void InitializeOnlineNegotiationRowCell2Element()
        {
            if ((this._trOnlineNegotiationRowTdCell2 == null))
            {
                this._trOnlineNegotiationRowTdCell2 = new MVCViewTableCell();
                _trOnlineNegotiationRowTdCell2.Controller = this;
                _trOnlineNegotiationRowTdCell2.Id = "trOnlineNegotiationRow_tdCell2";
                _trOnlineNegotiationRowTdCell2.CssClass = "Field";
                _trOnlineNegotiationRowTdCell2.ParentElement = this._trOnlineNegotiationRow;
                _trOnlineNegotiationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOnlineNegotiation2P2GenElement();
                _trOnlineNegotiationRowTdCell2.ChildElements.Add(this._rdbgOnlineNegotiation2P2Gen);
                this.AddViewElementInstance("OnlineNegotiationRowCell2", _trOnlineNegotiationRowTdCell2);
            }
        }
        
        /// <summary>
        /// Creates the Yes/No radio group bound to the amendment's OnlineNegotiation node.
        /// </summary>
        public virtual void InitializeOnlineNegotiation2P2GenElement()
        {
            if ((this._rdbgOnlineNegotiation2P2Gen == null))
            {
                // Empty text used for both HelpText and Title, so the group itself has no tooltip
                // or help.
                StringValueWrapper rdbgOnlineNegotiation2P2GenText = new StringValueWrapper("");
                this._rdbgOnlineNegotiation2P2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlineNegotiation2P2GenFalseText");
                _rdbgOnlineNegotiation2P2Gen.Controller = this;
                _rdbgOnlineNegotiation2P2Gen.Id = "rdbgOnlineNegotiation2P2Gen";
                ((MVCViewRadioButtonGroup)(this._rdbgOnlineNegotiation2P2Gen)).Name = "rdbgOnlineNegotiation2P2Gen";
                // ValueNode is a delegate, so the group re-reads the node from the current model
                // whenever it asks for its value.
                _rdbgOnlineNegotiation2P2Gen.ValueNode = () => Model.CurrentAmendment.Value.OnlineNegotiation;
                _rdbgOnlineNegotiation2P2Gen.ParentElement = this._trOnlineNegotiationRowTdCell2;
                _rdbgOnlineNegotiation2P2Gen.HelpText = rdbgOnlineNegotiation2P2GenText;
                _rdbgOnlineNegotiation2P2Gen.Title = rdbgOnlineNegotiation2P2GenText;
                // Unlike ValueNode, the node is evaluated here once and handed to the creator,
                // which gets "Yes" and "No" texts with their true and false keys.
                // Model.CurrentAmendment must therefore hold a value when this method runs.
                _rdbgOnlineNegotiation2P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlineNegotiation2P2Gen, Model.CurrentAmendment.Value.OnlineNegotiation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlineNegotiation2P2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlineNegotiation2P2GenFalseText");
                // A NodeId is attached only when the amendment exists, the node is not null and
                // the node is enabled. A disabled node keeps whatever NodeId it already had.
                if (((Model.CurrentAmendment.HasValue 
                            && (!object.ReferenceEquals(Model.CurrentAmendment.Value.OnlineNegotiation, null) 
                            && Model.CurrentAmendment.Value.OnlineNegotiation.IsEnabled))))
                {
                    // Naming the identifier after the group ties the model node to this input.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.OnlineNegotiation);
                    nodeIdentifier.Name = "rdbgOnlineNegotiation2P2Gen";
                    Model.CurrentAmendment.Value.OnlineNegotiation.NodeId = nodeIdentifier;
                }
                this.AddViewElementInstance("OnlineNegotiation2P2Gen", _rdbgOnlineNegotiation2P2Gen);
            }
        }
        
        /// <summary>
        /// Builds the validation cell; it has no child elements, so no ChildElements collection is
        /// created.
        /// </summary>
        public virtual void InitializeOnlineNegotiationRowCell3Element()
        {
            if ((this._trOnlineNegotiationRowTdCell3 == null))
            {
                this._trOnlineNegotiationRowTdCell3 = new MVCViewTableCell();
                _trOnlineNegotiationRowTdCell3.Controller = this;
                _trOnlineNegotiationRowTdCell3.Id = "trOnlineNegotiationRow_tdCell3";
                _trOnlineNegotiationRowTdCell3.CssClass = "Validation";
                _trOnlineNegotiationRowTdCell3.ParentElement = this._trOnlineNegotiationRow;
                this.AddViewElementInstance("OnlineNegotiationRowCell3", _trOnlineNegotiationRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the allow-auction row; like the online row, it is built once and its three cells
        /// are added in label, field, validation order.
        /// </summary>
        public virtual void InitializeTableNegotiationAndAuctionsRowAllowAuctionElement()
        {
            if ((this._tblTableNegotiationAndAuctionsTrRowAllowAuction == null))
            {
                this._tblTableNegotiationAndAuctionsTrRowAllowAuction = new MVCViewTableRow();
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.Controller = this;
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.Id = "tblTableNegotiationAndAuctions_trRowAllowAuction";
                // Shows the row only when the AllowAuction node is visible and the amendment is
                // not a schedule amendment. For example, IsScheduleAmendment true hides the row
                // even when AllowAuction is visible. IsScheduleAmendment is read through
                // .Value.Value with no HasValue test, unlike AllowNegotiation above.
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentAmendment.Value.AllowAuction.IsVisible 
                            && !Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value));
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.ParentElement = this._tblTableNegotiationAndAuctions;
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.Cells = new MVCViewTableCellCollection();
                this.InitializeTableNegotiationAndAuctionsRowAllowAuctionCell1Element();
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.Cells.Add(this._tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1);
                this.InitializeTableNegotiationAndAuctionsRowAllowAuctionCell2Element();
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.Cells.Add(this._tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2);
                this.InitializeTableNegotiationAndAuctionsRowAllowAuctionCell3Element();
                _tblTableNegotiationAndAuctionsTrRowAllowAuction.Cells.Add(this._tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell3);
                this.AddViewElementInstance("TableNegotiationAndAuctionsRowAllowAuction", _tblTableNegotiationAndAuctionsTrRowAllowAuction);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the allow-auction row and places the e-auction question label
        /// inside it.
        /// </summary>
        public virtual void InitializeTableNegotiationAndAuctionsRowAllowAuctionCell1Element()
        {
            if ((this._tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1 == null))
            {
                this._tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1 = new MVCViewTableCell();
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1.Controller = this;
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1.Id = "tblTableNegotiationAndAuctions_trRowAllowAuction_tdCell1";
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1.CssClass = "Label";
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1.ParentElement = this._tblTableNegotiationAndAuctionsTrRowAllowAuction;
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer must run before the Add, otherwise a null label field
                // would be added to ChildElements.
                this.InitializeRequestWillAllowEAuctionGenElement();
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1.ChildElements.Add(this._lblRequestWillAllowEAuctionGen);
                this.AddViewElementInstance("TableNegotiationAndAuctionsRowAllowAuctionCell1", _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1);
            }
        }
    }
}
