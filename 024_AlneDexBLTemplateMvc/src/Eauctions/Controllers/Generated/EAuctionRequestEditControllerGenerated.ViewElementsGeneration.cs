/*
 * Builds part of the view-element tree for the auction request edit form: the radio-button group
 * for the only-allow-bids-below-best flag with its validation cell, and the best-bid table row
 * with its label and field cells. Each Initialize method creates its element only while its
 * backing field is null, sets ParentElement from a field that must already be assigned, fills any
 * child collection by calling the children's initializers, and registers the element by key
 * through AddViewElementInstance. Values and visibility come from Model.CurrentEAuctionRequest,
 * partly through delegates that read the model only when invoked. A parent therefore assigns its
 * own field before calling its children's initializers, so that their ParentElement points at it.
 */
using System.Collections.Generic;
using System.Net.Mail;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MTF;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.TreeModel;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.EntityMapping;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Main.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generation;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Basket;
using AlneDex.BusinessItemLibrary.MVC.Basket.Controllers.Session;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Services.Contracts.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
using AlneDex.BLTemplate.Mvc.Eauctions.ViewElements;
using AlneDex.BLTemplate.Mvc.Eauctions.ViewElements.Generated;
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    #region EAuctionRequestEditControllerGenerated
    
    /// <summary>
    /// Class definition. Represents the base for the EAuctionRequestEditController
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated: ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        
        #region View Elements Generation
        /// <summary>
        /// Initializes _rdbgOnlyAllowBidsBellowBest_Field element instance
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_FieldElement()
        {
            // The null check makes repeated calls do nothing, so the group is built and registered
            // once per controller instance.
            if (_rdbgOnlyAllowBidsBellowBest_Field == null)
            {
                // One empty-string wrapper serves as both the help text and the tooltip of the
                // group.
                IValueWrapper<string> rdbgOnlyAllowBidsBellowBest_FieldHelp = new StringValueWrapper("");
                // ParentElement and AssociatedLabel below are read from fields, so cell 2 of the
                // row and the label must be initialized before this method; otherwise both stay
                // null.
                this._rdbgOnlyAllowBidsBellowBest_Field = new MVCViewRadioButtonGroup(@"BusinessLine.Eauctions.EAuctionRequestEdit.rdbgOnlyAllowBidsBellowBest_FieldFalseText")
                {
                    Controller = this, Id = @"rdbgOnlyAllowBidsBellowBest_Field", Name = @"rdbgOnlyAllowBidsBellowBest_Field", ValueNode = () => 
                                {
                                    // ValueNode is a delegate, so the flag node is fetched from
                                    // the current request each time it is invoked, and it assumes
                                    // CurrentEAuctionRequest has a value then.
                                    return Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest;
                                }, CssClass = @"DisplayInline", ParentElement = _trOnlyAllowBidsBellowBest_ContainerTdCell2, HelpText = rdbgOnlyAllowBidsBellowBest_FieldHelp, Title = rdbgOnlyAllowBidsBellowBest_FieldHelp
                };
                _rdbgOnlyAllowBidsBellowBest_Field.AssociatedLabel = _lblOnlyAllowBidsBellowBest_Label;
                // The boolean creator yields the two radio items, shown as "Yes" and "No" with the
                // TrueText and FalseText sentence codes; unlike ValueNode, it reads the flag node
                // right away.
                _rdbgOnlyAllowBidsBellowBest_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlyAllowBidsBellowBest_Field, Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgOnlyAllowBidsBellowBest_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgOnlyAllowBidsBellowBest_FieldFalseText");
                // The identifier is attached only when the request exists, its flag node is not
                // null and the node is enabled; a missing or disabled flag gets none.
                if((this.Model.CurrentEAuctionRequest.HasValue) && (this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest != null) && this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.IsEnabled)
                {
                    MVCViewElementNodeIdentifier rdbgOnlyAllowBidsBellowBest_FieldNode = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest);
                    rdbgOnlyAllowBidsBellowBest_FieldNode.Name = @"rdbgOnlyAllowBidsBellowBest_Field";
                    // The format string with ":" substituted for {0} gives the label "Allow bids
                    // bellow best:".
                    rdbgOnlyAllowBidsBellowBest_FieldNode.Label = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("Allow bids bellow best{0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper[]{new StringValueWrapper(":")}) };
                    rdbgOnlyAllowBidsBellowBest_FieldNode.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblOnlyAllowBidsBellowBest_Label");
                    // Storing the identifier on the model node links that value back to this
                    // element's name, label text and sentence code.
                    this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.NodeId = rdbgOnlyAllowBidsBellowBest_FieldNode;
                }
                // The registration key drops the rdbg prefix of the element id.
                AddViewElementInstance("OnlyAllowBidsBellowBest_Field", _rdbgOnlyAllowBidsBellowBest_Field);
            }
        }
    
        /// <summary>
        /// Initializes _trOnlyAllowBidsBellowBest_ContainerTdCell3 element instance
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_ContainerCell3Element()
        {
            if (_trOnlyAllowBidsBellowBest_ContainerTdCell3 == null)
            {
                // The third cell holds no children here and only carries the Validation CSS class.
                this._trOnlyAllowBidsBellowBest_ContainerTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"trOnlyAllowBidsBellowBest_Container_tdCell3", CssClass = @"Validation", ParentElement = _trOnlyAllowBidsBellowBest_Container
                };
                AddViewElementInstance("OnlyAllowBidsBellowBest_ContainerCell3", _trOnlyAllowBidsBellowBest_ContainerTdCell3);
            }
        }
    
        /// <summary>
        /// Initializes _trBestBid_Container element instance
        /// </summary>
        public virtual void InitializeBestBid_ContainerElement()
        {
            if (_trBestBid_Container == null)
            {
                // Row visibility follows the IsVisible of the EAuctionBestBid node and is
                // evaluated each time the wrapper is read; the row's parent is the bidders grid
                // table, which must already exist.
                this._trBestBid_Container = new MVCViewTableRow(null)
                {
                    Controller = this, Id = @"trBestBid_Container", IsVisible = new DelegateValueWrapper<bool?>(() => 
                                {
                                    return Model.CurrentEAuctionRequest.Value.EAuctionBestBid.IsVisible;
                                }), ParentElement = _tblBiddersGridTable
                };
                // Cells are added in the order label, field, validation, which is their order in
                // the row; each cell initializer runs after the row field is set, so the cells'
                // ParentElement refers to this row.
                _trBestBid_Container.Cells = new MVCViewTableCellCollection();
                InitializeBestBid_ContainerCell1Element();
                _trBestBid_Container.Cells.Add(_trBestBid_ContainerTdCell1);
                InitializeBestBid_ContainerCell2Element();
                _trBestBid_Container.Cells.Add(_trBestBid_ContainerTdCell2);
                InitializeBestBid_ContainerCell3Element();
                _trBestBid_Container.Cells.Add(_trBestBid_ContainerTdCell3);
                AddViewElementInstance("BestBid_Container", _trBestBid_Container);
            }
        }
    
        /// <summary>
        /// Initializes _trBestBid_ContainerTdCell1 element instance
        /// </summary>
        public virtual void InitializeBestBid_ContainerCell1Element()
        {
            if (_trBestBid_ContainerTdCell1 == null)
            {
                this._trBestBid_ContainerTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"trBestBid_Container_tdCell1", CssClass = @"Label NoWrapText", ParentElement = _trBestBid_Container
                };
                // The label is created after the cell is assigned so its ParentElement points at
                // this cell.
                _trBestBid_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBestBid_LabelElement();
                _trBestBid_ContainerTdCell1.ChildElements.Add(_lblBestBid_Label);
                AddViewElementInstance("BestBid_ContainerCell1", _trBestBid_ContainerTdCell1);
            }
        }
    
        /// <summary>
        /// Initializes _lblBestBid_Label element instance
        /// </summary>
        public virtual void InitializeBestBid_LabelElement()
        {
            if (_lblBestBid_Label == null)
            {
                // The help text and the Text are separate wrapper instances with the same format,
                // both giving "Best bid:".
                IValueWrapper<string> lblBestBid_LabelHelp = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("Best bid{0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper[]{new StringValueWrapper(":")}) };
                // AssociatedElementId ties the label to the element with id rdbgBestBid_Field.
                this._lblBestBid_Label = new MVCViewLabel(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblBestBid_Label")
                {
                    Controller = this, Id = @"lblBestBid_Label", ParentElement = _trBestBid_ContainerTdCell1, HelpText = lblBestBid_LabelHelp, Title = lblBestBid_LabelHelp, Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("Best bid{0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper[]{new StringValueWrapper(":")}) }, AssociatedElementId = @"rdbgBestBid_Field"
                };
                // Text was just set to a StringFormatValueWrapper, so this branch runs and exposes
                // the format values to the client through a data attribute.
                if(_lblBestBid_Label.Text is StringFormatValueWrapper)
                {
                    // One entry per format value: Format is empty and HtmlFormat is the wrapper's
                    // value, here ":", or an empty string when the wrapper has no value.
                    var rdbgOnlyAllowBidsBellowBest_FieldLblBestBid_Label = new List<object> {new { Format = string.Empty, HtmlFormat = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString(): string.Empty }};
                    // The list is serialized for safe placement inside an HTML attribute value.
                    _lblBestBid_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rdbgOnlyAllowBidsBellowBest_FieldLblBestBid_Label);
                }
                AddViewElementInstance("BestBid_Label", _lblBestBid_Label);
            }
        }
    
        /// <summary>
        /// Initializes _trBestBid_ContainerTdCell2 element instance
        /// </summary>
        public virtual void InitializeBestBid_ContainerCell2Element()
        {
            if (_trBestBid_ContainerTdCell2 == null)
            {
                // The field cell uses the Field CSS class; its single child is the best-bid field
                // built after the cell is assigned.
                this._trBestBid_ContainerTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"trBestBid_Container_tdCell2", CssClass = @"Field", ParentElement = _trBestBid_Container
                };
                _trBestBid_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBestBid_FieldElement();
                _trBestBid_ContainerTdCell2.ChildElements.Add(_rdbgBestBid_Field);
                AddViewElementInstance("BestBid_ContainerCell2", _trBestBid_ContainerTdCell2);
            }
        }
        #endregion
    }
    #endregion
}
