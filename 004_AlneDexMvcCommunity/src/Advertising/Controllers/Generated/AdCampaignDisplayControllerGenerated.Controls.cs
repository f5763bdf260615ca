/*
 * Builds part of the view-element tree for an ad campaign display screen, on demand: a read-only
 * currency box for the plafond value, a currency cell, a line break, and the campaign owner field
 * set with its table, row and cells. Each Initialize method creates its element only while its
 * backing field is still null. It sets Controller to this controller and copies ParentElement from
 * a field that should already hold the parent. Container methods then call their children's
 * initializers and add the resulting fields to ChildElements or Cells. Because each parent's field
 * is assigned before its child initializers run, those children receive a non-null parent.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Renderer;
using Fenlalio.CommonLibrary.MvcLib.Renderer.Json;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization.Renderers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.CrossApplicationIntegration.DocumentManager;
using Fenlalio.CommonLibrary.Services.Messages.Responses;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Common.Main.MvcServices.Configuration;
using AlneDex.Common.Main.MvcServices.Security;
using AlneDex.Common.Main.MvcServices.GRIDSecurity;
using AlneDex.Common.Main.MvcServices.Configuration.Advertising;
using AlneDex.Common.Object.Models.Advertising;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Common.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Services.Community.Contracts.CrossApplicationIntegration;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignDisplayControllerGenerated : CommunityControllerBase<AdCampaignDisplayModel>
    {
        #region Controls
        /// <summary>
        /// Creates the disabled currency box bound to the current campaign's plafond value. The
        /// null guard makes later calls no-ops, so bounds, currency and node id are taken from the
        /// model only on the first call. ParentElement is whatever the plafond cell field holds at
        /// that moment.
        /// </summary>
        public virtual void InitializePlafondValueGenElement()
        {
            if (_cbxPlafondValueGen == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the box gets no tooltip
                // text.
                IValueWrapper<String> helpText;
                helpText = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so it reads Model.CurrentCampaign each time it is
                // invoked. The explicit Value assignment below captures the plafond value once, at
                // creation.
                _cbxPlafondValueGen = new MvcViewCurrencyBox("Community.Advertising.AdCampaignDisplay.cbxPlafondValueGen")
                    {
                        Controller = this,
                        Id = "cbxPlafondValueGen",
                        Name = "cbxPlafondValueGen",
                        ValueNode = () => this.Model.CurrentCampaign.Value.PlafondValue,
                        IsEnabled = false,
                        ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell,
                        HelpText = helpText,
                        Title = helpText
                    };
                _cbxPlafondValueGen.Value = this.Model.CurrentCampaign.Value.PlafondValue;
                // Copies the lower bound only when PlafondValue exists and its MinValue is present
                // and has a value. Otherwise the box keeps its own default minimum.
                if (this.Model.CurrentCampaign.Value.PlafondValue != null && this.Model.CurrentCampaign.Value.PlafondValue.MinValue != null && this.Model.CurrentCampaign.Value.PlafondValue.MinValue.HasValue)
                {
                    _cbxPlafondValueGen.MinValue = this.Model.CurrentCampaign.Value.PlafondValue.MinValue;
                }
                // Same three-step check for the upper bound. A missing MaxValue leaves the box
                // unbounded above as far as this code sets it.
                if (this.Model.CurrentCampaign.Value.PlafondValue != null && this.Model.CurrentCampaign.Value.PlafondValue.MaxValue != null && this.Model.CurrentCampaign.Value.PlafondValue.MaxValue.HasValue)
                {
                    _cbxPlafondValueGen.MaxValue = this.Model.CurrentCampaign.Value.PlafondValue.MaxValue;
                }
                // The currency code comes from the campaign itself rather than from the plafond
                // value object, and it is assigned without any null check.
                _cbxPlafondValueGen.CurrencyCode = this.Model.CurrentCampaign.Value.PlafondCurrencyCode;
                // Registers a node identifier only for an existing, enabled plafond value. A
                // disabled or null value gets no NodeId from this method.
                if (this.Model.CurrentCampaign.HasValue && !object.ReferenceEquals(this.Model.CurrentCampaign.Value.PlafondValue, null) && this.Model.CurrentCampaign.Value.PlafondValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier;
                    // The identifier wraps the plafond value node and is renamed to the control's
                    // Id, which ties the model node to this control by that name.
                    nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCampaign.Value.PlafondValue);
                    nodeIdentifier.Name = "cbxPlafondValueGen";
                    this.Model.CurrentCampaign.Value.PlafondValue.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the plafond row's currency cell with CssClass Validation. It has no children
        /// here, and its parent is the plafond row field as it stands when this method runs.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowCurrencyCellElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trPlafondRow_tdCurrencyCell",
                        CssClass = "Validation",
                        ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
                    };
            }
        }
        /// <summary>
        /// Creates a breakline inside the campaign information cell. Like the other leaves, it only
        /// records its parent and does not add itself to that parent's children.
        /// </summary>
        public virtual void InitializeCampaignInformationRowCampaignInformationCellCampaignInformationBreakElement()
        {
            if (_trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak == null)
            {
                _trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak = new MVCViewBreakline()
                    {
                        Controller = this,
                        Id = "trCampaignInformationRow_tdCampaignInformationCell_brkCampaignInformationBreak",
                        ParentElement = _trCampaignInformationRowTdCampaignInformationCell
                    };
            }
        }
        /// <summary>
        /// Creates the "Campaign Owner" field set, which is the root of the owner subtree built by
        /// the methods below.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaP2GenElement()
        {
            if (this._fdsCampaignOwnerAreaP2Gen == null)
            {
                IValueWrapper<String> legendText;
                // A single wrapper supplies the help text, title and legend. SentenceCode carries
                // a separate key for the screen-element help text.
                legendText = new StringValueWrapper("Campaign Owner");
                this._fdsCampaignOwnerAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdCampaignDisplay.fdsCampaignOwnerAreaP2Gen")
                    {
                        Controller = this,
                        Id = "fdsCampaignOwnerAreaP2Gen",
                        ParentElement = this._trCampaignInformationRowTdCampaignInformationCell,
                        HelpText = legendText,
                        Title = legendText,
                        Legend = legendText,
                        SentenceCode = "Community.Advertising.AdCampaignDisplay.fdsCampaignOwnerAreaP2Gen.ScreenElementHelpText"
                    };
                // The collection must exist before the Add below. The field set's own field is
                // already assigned, so the table initializer can use it as its parent.
                this._fdsCampaignOwnerAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCampaignOwnerAreaP2GenCampaignOwnerTableElement();
                // Adds whatever the table field holds after initialization. If the table already
                // existed, the existing instance is added without being rebuilt.
                this._fdsCampaignOwnerAreaP2Gen.ChildElements.Add(_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable);
            }
        }
        /// <summary>
        /// Builds the owner table with CssClass Form, then builds its single owner row and attaches
        /// it.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaP2GenCampaignOwnerTableElement()
        {
            if (_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable == null)
            {
                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable = new MVCViewTable()
                    {
                        Controller = this,
                        Id = "fdsCampaignOwnerAreaP2Gen_tblCampaignOwnerTable",
                        CssClass = "Form",
                        ParentElement = this._fdsCampaignOwnerAreaP2Gen
                    };

                // Creating the collection first, then running the row initializer, lets the row
                // link back to this table before it is added.
                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowElement();

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable.ChildElements.Add(_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow);
            }
        }
        /// <summary>
        /// Builds the owner row and its three cells. Each cell is initialized and then added
        /// immediately, so the Add order fixes the cell sequence: label, owner, validation.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowElement()
        {
            if (_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow == null)
            {
                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsCampaignOwnerAreaP2Gen_tblCampaignOwnerTable_trOwnerRow",
                    ParentElement = _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable
                };

                // Rows hold cells in Cells rather than ChildElements, so the row gets a cell
                // collection.
                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow.Cells = new MVCViewTableCellCollection();
                InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowOwnerLabelCellElement();

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow.Cells.Add(_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell);
                InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowOwnerCellElement();

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow.Cells.Add(_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell);
                // The validation cell field is added after its initializer runs. That initializer
                // is expected to fill
                // _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdValidation.
                InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowValidationElement();

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow.Cells.Add(_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the Label-styled cell and places the owner company span inside it as its only
        /// child.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowOwnerLabelCellElement()
        {
            if (_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell == null)
            {
                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsCampaignOwnerAreaP2Gen_tblCampaignOwnerTable_trOwnerRow_tdOwnerLabelCell",
                    CssClass = "Label",
                    ParentElement = _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow
                };

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOwnerCompanyGenElement();

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell.ChildElements.Add(_spnOwnerCompanyGen);
            }
        }
        /// <summary>
        /// Creates the "Owner Company" label span, using one wrapper as its help text, title and
        /// visible text.
        /// </summary>
        public virtual void InitializeOwnerCompanyGenElement()
        {
            if (_spnOwnerCompanyGen == null)
            {
                IValueWrapper<String> labelText;
                labelText = new StringValueWrapper("Owner Company");
                _spnOwnerCompanyGen = new MVCViewSpan("Community.Advertising.AdCampaignDisplay.spnOwnerCompanyGen")
                {
                    Controller = this,
                    Id = "spnOwnerCompanyGen",
                    ParentElement = this._fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // The sentence-values attribute is produced only when the span's Text is a format
                // wrapper. Plain text adds no attribute.
                if (_spnOwnerCompanyGen.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues;
                    sentenceValues = new List<System.Object>();
                    StringFormatValueWrapper formatWrapper;
                    formatWrapper = _spnOwnerCompanyGen.Text as StringFormatValueWrapper;
                    // Each format argument becomes an object with an empty property and a value
                    // property, and missing values turn into an empty string. For example, two
                    // arguments, one holding "Acme" and one without a value, yield entries
                    // {empty:"", value:"Acme"} and {empty:"", value:""}.
                    foreach (IValueWrapper<String> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { empty = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues on the span.
                    _spnOwnerCompanyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the Field-styled cell and places the owner control, _selOwnerP2Gen, inside it as
        /// its only child.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowOwnerCellElement()
        {
            if (_fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell == null)
            {
                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsCampaignOwnerAreaP2Gen_tblCampaignOwnerTable_trOwnerRow_tdOwnerCell",
                    CssClass = "Field",
                    ParentElement = _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow
                };

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The owner control's initializer runs after this cell's field is assigned, so the
                // control can take this cell as its parent.
                InitializeOwnerP2GenElement();

                _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell.ChildElements.Add(_selOwnerP2Gen);
            }
        }
        #endregion
    }
}
