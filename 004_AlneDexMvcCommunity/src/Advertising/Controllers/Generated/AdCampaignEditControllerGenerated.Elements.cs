/*
 * Builds, on first request, the view elements for the plafond row of the campaign information
 * table and for the campaign owner fieldset. Every Initialize method creates its element only
 * while the backing field is still null, so repeated calls reuse the same instance. Container
 * cells and fieldsets create a child collection, call the child's initializer and then add the
 * field that initializer filled. The input controls bind to nodes under
 * Model.CurrentCampaign.Value and, when those nodes are enabled, write a node identifier back onto
 * them. Parent and label fields are read as they stand when each element is built, so they must
 * already be initialized to be linked.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Helpers;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;

using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
	{
        #region Elements
        /// <summary>
        /// Creates the "Maximum Plafond" label for the plafond cell. A single wrapper serves as
        /// help text, title and text. AssociatedElementId names the currency box by its Id string,
        /// so the link holds whichever initializer runs first.
        /// </summary>
        public virtual void InitializeMaximumPlafondGenElement()
        {
            if (_lblMaximumPlafondGen == null)
            {
                var sentenceTextWrapper = new StringValueWrapper("Maximum Plafond");
                _lblMaximumPlafondGen = new MVCViewLabel("Community.Advertising.AdCampaignEdit.lblMaximumPlafondGen")
                {
                    Controller = this,
                    Id = "lblMaximumPlafondGen",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell,
                    HelpText = sentenceTextWrapper,
                    Title = sentenceTextWrapper,
                    Text = sentenceTextWrapper,
                    AssociatedElementId = "cbxPlafondValueGen",
                };
                // Only a format-style wrapper carries placeholder values, so the serialized
                // attribute is written only in that case.
                if (_lblMaximumPlafondGen.Text is StringFormatValueWrapper) 
                {
                    // Each format value becomes one object with an empty Nome and a ValorFrase. A
                    // value without HasValue is written as an empty string, so a format with three
                    // values, one of them unset, gives three entries, one with an empty
                    // ValorFrase.
                    var sentenceValues = new List<object>();
                    var sentenceTextFormat = _lblMaximumPlafondGen.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceTextFormat.Values)
                    {
                        sentenceValues.Add(new { 
                                Nome = string.Empty,
                                ValorFrase = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute
                    // value, and client code can read it from data-sentencevalues.
                    _lblMaximumPlafondGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the plafond input cell and nests the currency box inside it. The box is
        /// initialized after the cell field is assigned, so the box sees this cell as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowPlafondCellElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell == null)
            {
                // The table row field is read here as it stands, so the row must be initialized
                // before this cell for ParentElement to be set.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trPlafondRow_tdPlafondCell",
                    CssClass = "Field",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePlafondValueGenElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell.ChildElements.Add(_cbxPlafondValueGen);
            }
        }

        /// <summary>
        /// Creates the currency box bound to the campaign's PlafondValue node. ValueNode is a
        /// delegate, so it reads the model each time it is evaluated, while Value below captures
        /// the node at build time.
        /// </summary>
        public virtual void InitializePlafondValueGenElement()
        {
            if (_cbxPlafondValueGen == null)
            {
                var helpTextWrapper = new StringValueWrapper("");
                
                _cbxPlafondValueGen = new MvcViewCurrencyBox("Community.Advertising.AdCampaignEdit.cbxPlafondValueGen")
                {
                    Controller = this,
                    Id = "cbxPlafondValueGen",
                    Name = "cbxPlafondValueGen",
                    ValueNode = () => Model.CurrentCampaign.Value.PlafondValue,
                        ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper
                };
                // This stays null if the label initializer has not run yet, because the field is
                // read only once here.
                _cbxPlafondValueGen.AssociatedLabel = _lblMaximumPlafondGen;
                _cbxPlafondValueGen.Value = Model.CurrentCampaign.Value.PlafondValue;
                // MinValue and MaxValue are copied only when the node exists and the bound carries
                // a value. Either bound can be set without the other, and an unset bound leaves
                // the box's own default in place.
                if (Model.CurrentCampaign.Value.PlafondValue != null && Model.CurrentCampaign.Value.PlafondValue.MinValue != null && Model.CurrentCampaign.Value.PlafondValue.MinValue.HasValue)
                {
                    _cbxPlafondValueGen.MinValue = Model.CurrentCampaign.Value.PlafondValue.MinValue;
                }
                if (Model.CurrentCampaign.Value.PlafondValue != null && Model.CurrentCampaign.Value.PlafondValue.MaxValue != null && Model.CurrentCampaign.Value.PlafondValue.MaxValue.HasValue)
                {
                    _cbxPlafondValueGen.MaxValue = Model.CurrentCampaign.Value.PlafondValue.MaxValue;
                }
                // Only an enabled node gets an identifier. It carries the control name, the
                // display label and the sentence code, so the model node can be traced back to
                // this box and its label text.
                if (Model.CurrentCampaign.HasValue && Model.CurrentCampaign.Value.PlafondValue != null && Model.CurrentCampaign.Value.PlafondValue.IsEnabled == true)
                {
                    var plafondValueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.PlafondValue);
                    plafondValueNodeId.Name = "cbxPlafondValueGen";
                    plafondValueNodeId.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum Plafond");
                    plafondValueNodeId.SentenceCode = new StringValueWrapper("Community.Advertising.AdCampaignEdit.lblMaximumPlafondGen");
                    Model.CurrentCampaign.Value.PlafondValue.NodeId = plafondValueNodeId;
                }
              

            }
        }

        /// <summary>
        /// Builds the cell that holds the currency selector, using the same pattern as the plafond
        /// cell: assign the cell, create its children list, initialize the child, then add it.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowCurrencyCellElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trPlafondRow_tdCurrencyCell",
                    CssClass = "Validation",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePlafondCurrencyP3GenElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell.ChildElements.Add(_selPlafondCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Creates the currency dropdown bound to PlafondCurrencyCode. Its options come from
        /// Model.GetCurrenciesRefDataList() through the item creator.
        /// </summary>
        public virtual void InitializePlafondCurrencyP3GenElement()
        {
            if (_selPlafondCurrencyP3Gen == null)
            {
                var helpTextWrapper = new StringValueWrapper("");
                
                _selPlafondCurrencyP3Gen = new MVCViewSelect("Community.Advertising.AdCampaignEdit.selPlafondCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "selPlafondCurrencyP3Gen",
                    Name = "selPlafondCurrencyP3Gen",
                    ValueNode = () => Model.CurrentCampaign.Value.PlafondCurrencyCode,
                        ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.TopLeftXToLeftY,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(
                    Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(item => new MVCViewOption(null)
                        {
                            Text = new  StringValueWrapper(item.Value.Description.Value),
                            Value = item.Value.Code,
                            Selected = Model.CurrentCampaign.Value.PlafondCurrencyCode.HasValue && Model.CurrentCampaign.Value.PlafondCurrencyCode.Value.Equals(item.Value.Code.Value),
                        })
                    )
                };
                // As with the plafond box, only an enabled currency node gets an identifier, and
                // this one carries just the control name.
                if (Model.CurrentCampaign.HasValue && Model.CurrentCampaign.Value.PlafondCurrencyCode != null && Model.CurrentCampaign.Value.PlafondCurrencyCode.IsEnabled == true)
                {
                    var plafondCurrencyCodeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.PlafondCurrencyCode);
                    plafondCurrencyCodeNodeId.Name = "selPlafondCurrencyP3Gen";
                    Model.CurrentCampaign.Value.PlafondCurrencyCode.NodeId = plafondCurrencyCodeNodeId;
                }
              

            }
        }

        /// <summary>
        /// Creates a line break element under the campaign information cell. It has no children,
        /// and its parent is read from that cell's field at build time.
        /// </summary>
        public virtual void InitializeCampaignInformationRowCampaignInformationCellCampaignInformationBreakElement()
        {
            if (_trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak == null)
            {
                _trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "trCampaignInformationRow_tdCampaignInformationCell_brkCampaignInformationBreak",
                    ParentElement = _trCampaignInformationRowTdCampaignInformationCell
                };
            }
        }

        /// <summary>
        /// Creates the "Campaign Owner" fieldset. The same text serves as help text, title and
        /// legend, and a separate sentence code is used for help on the screen element.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaElement()
        {
            if (_fdsCampaignOwnerArea == null)
            {
                var helpTextWrapper = new StringValueWrapper("Campaign Owner");
                
                _fdsCampaignOwnerArea = new MVCViewFieldSet("Community.Advertising.AdCampaignEdit.fdsCampaignOwnerArea")
                {
                    Controller = this,
                    Id = "fdsCampaignOwnerArea",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> {
                        // The fieldset is hidden only for the Create perspective. Object.Equals
                        // returns false for a null perspective, so in that case the area stays
                        // visible.
                        return !Object.Equals(Model.CurrentPerspective, AdCampaignEditPerspectiveEnum.Create);
                    }),
                    ParentElement = _trCampaignInformationRowTdCampaignInformationCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Legend = helpTextWrapper,
                    SentenceCode = "Community.Advertising.AdCampaignEdit.fdsCampaignOwnerArea.ScreenElementHelpText"
                };
                // The owner table initializer runs only after the fieldset field is assigned, so
                // the table can take this fieldset as its parent before it is added as the only
                // child.
                _fdsCampaignOwnerArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCampaignOwnerAreaCampaignOwnerTableElement();
                _fdsCampaignOwnerArea.ChildElements.Add(_fdsCampaignOwnerAreaTblCampaignOwnerTable);
            }
        }

        #endregion Elements
    	
	}
}
