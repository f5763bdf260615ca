/*
 * Builds, on first use, part of the award edit screen's view tree: the award type dropdown and the
 * header table row showing whether the award was created from a comparative analysis. Each
 * initializer is guarded by a null check on its backing field, so it creates its element and
 * registers it with AddViewElementInstance only once. Container initializers assign their own
 * field first, then call their children's initializers, then add the children. This order matters
 * because each child reads its ParentElement from the parent's field when it is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region using statements

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

    #endregion

    /// <summary>
    /// Award Edit Generated Controller encapsulates all the required methods needed to define the MVC Screen implementation for the given generated MVC View component.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region methods

        #region ElementInitialization

        /// <summary>
        /// Builds the award type select and its Ajax change trigger. Its ParentElement is whatever
        /// _tblHeaderTableTrTypeRowTdCell2 holds at the time of the call, so that cell should exist
        /// before this runs.
        /// </summary>
        public virtual void InitializeAwardTypeElement()
        {
            if (_selAwardType == null)
            {
                // One empty wrapper instance is shared as both the help text and the title.
                var helpText = new StringValueWrapper("");
                this._selAwardType = new MVCViewSelect("BusinessLine.Tendering.AwardEdit.selAwardType")
                {
                    Controller = this,
                    Id = "selAwardType",
                    Name = "selAwardType",
                    ValueNode = () => Model.CurrentAward.Value.AwardType,
                    IsEnabled = Model.AllowDefaultTypeOverride.Value.Value,
                    ParentElement = this._tblHeaderTableTrTypeRowTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Above,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AwardTypeValueNode, AwardTypeDataContract?>(this.Model.AwardTypes, itemAwardType =>
                        {
                            // Each option's resource key is the prefix plus the enum member's
                            // name. Its value is the member's integer, so a member whose
                            // underlying number is 3 is posted as "3". It is selected only when
                            // the current award has a type equal to this item.
                            return new MVCViewOption("Marketplace.Tendering.AwardType." + itemAwardType.Value.ToString())
                            {
                                Text = new StringValueWrapper(itemAwardType.Value.ToString()),
                                Value = new StringValueWrapper(((int)itemAwardType.Value.Value).ToString()),
                                Selected = this.Model.CurrentAward.Value.AwardType.HasValue && this.Model.CurrentAward.Value.AwardType.Value.Equals(itemAwardType.Value)
                            };
                        })
                };
                // Registers the resource prefix used by the option keys above. AddIfNew keeps it
                // from being listed twice.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.AwardType");
                // On change, sends an Ajax GET to AwardEdit/ChangedAwardType and blocks the form
                // while the call runs. The "option" argument is read from the select through a
                // lambda when the trigger fires, and it is URI-encoded.
                this._selAwardType.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardEdit",
                    ActionName = "ChangedAwardType",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "option",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                AddEncodeUri = true,
                                Element = () => this._selAwardType
                            }
                        })
                });

                // Names the model node "selAwardType" only when the award exists, has a type node
                // and that node is enabled. In every other case the node's identifier is left as
                // it was.
                if (this.Model.CurrentAward.HasValue && this.Model.CurrentAward.Value.AwardType != null && this.Model.CurrentAward.Value.AwardType.IsEnabled)
                {
                    this.Model.CurrentAward.Value.AwardType.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAward.Value.AwardType) { Name = "selAwardType" };
                }
                

                // get parameter values for service actions
                this.GetServiceActionConfiguration(new List<string> { "AwardEdit.ChangedAwardType" }, this._selAwardType);

                // Registration sits inside the null guard, so the key "AwardType" is added once
                // per controller instance.
                this.AddViewElementInstance("AwardType", this._selAwardType);
            }
        }



        /// <summary>
        /// Third cell of the type row, styled "Validation". No child elements are attached to it
        /// here.
        /// </summary>
        public virtual void InitializeHeaderTableTypeRowCell3Element()
        {
            if (this._tblHeaderTableTrTypeRowTdCell3 == null)
            {
                this._tblHeaderTableTrTypeRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trTypeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblHeaderTableTrTypeRow
                };
                this.AddViewElementInstance("HeaderTableTypeRowCell3", this._tblHeaderTableTrTypeRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the analysis flag row with its three cells in column order 1, 2, 3.
        /// </summary>
        public virtual void InitializeHeaderTableAnalysisFlagRowElement()
        {
            if (this._tblHeaderTableTrAnalysisFlagRow == null)
            {
                // Visibility is a delegate, so it follows the CreatedFromComparativeAnalysis
                // node's IsVisible each time it is read, not only at creation.
                this._tblHeaderTableTrAnalysisFlagRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblHeaderTable_trAnalysisFlagRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CreatedFromComparativeAnalysis.IsVisible),
                    ParentElement = this._tblHeaderTable
                };
                // The Cells collection must exist, and the row field must already be set, before
                // the cell initializers run. Each cell then links to this row as its parent.
                this._tblHeaderTableTrAnalysisFlagRow.Cells = new MVCViewTableCellCollection();
                InitializeHeaderTableAnalysisFlagRowCell1Element();
                this._tblHeaderTableTrAnalysisFlagRow.Cells.Add(this._tblHeaderTableTrAnalysisFlagRowTdCell1);
                InitializeHeaderTableAnalysisFlagRowCell2Element();
                this._tblHeaderTableTrAnalysisFlagRow.Cells.Add(this._tblHeaderTableTrAnalysisFlagRowTdCell2);
                InitializeHeaderTableAnalysisFlagRowCell3Element();
                this._tblHeaderTableTrAnalysisFlagRow.Cells.Add(this._tblHeaderTableTrAnalysisFlagRowTdCell3);
                this.AddViewElementInstance("HeaderTableAnalysisFlagRow", this._tblHeaderTableTrAnalysisFlagRow);
            }
        }

        /// <summary>
        /// Label cell of the analysis flag row, holding the caption label.
        /// </summary>
        public virtual void InitializeHeaderTableAnalysisFlagRowCell1Element()
        {
            if (this._tblHeaderTableTrAnalysisFlagRowTdCell1 == null)
            {
                this._tblHeaderTableTrAnalysisFlagRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trAnalysisFlagRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblHeaderTableTrAnalysisFlagRow
                };
                // The child collection is created before the label initializer runs, so the label
                // can be added right after it.
                this._tblHeaderTableTrAnalysisFlagRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreatedFromComparativeAnalysisGenElement();
                this._tblHeaderTableTrAnalysisFlagRowTdCell1.ChildElements.Add(this._lblCreatedFromComparativeAnalysisGen);
                this.AddViewElementInstance("HeaderTableAnalysisFlagRowCell1", this._tblHeaderTableTrAnalysisFlagRowTdCell1);
            }
        }

        public virtual void InitializeCreatedFromComparativeAnalysisGenElement()
        {
            if (this._lblCreatedFromComparativeAnalysisGen == null)
            {
                // The fixed caption serves as the label's text, help text and title.
                var helpText = new StringValueWrapper("Created From Comparative Analysis: ");
                this._lblCreatedFromComparativeAnalysisGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblCreatedFromComparativeAnalysisGen")
                {
                    Controller = this,
                    Id = "lblCreatedFromComparativeAnalysisGen",
                    ParentElement = this._tblHeaderTableTrAnalysisFlagRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // Runs only when the label text is a format wrapper. Its referenced values are
                // then exposed to the page through the data-sentencevalues attribute.
                if (this._lblCreatedFromComparativeAnalysisGen.Text is StringFormatValueWrapper)
                {
                    var sentenceWithReferencedValuesAsList = new List<object>();
                    var sentenceWithReferencedValues = this._lblCreatedFromComparativeAnalysisGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sentenceWithReferencedValues.Values)
                    {
                        // Each value becomes an object with an empty ReferenceType, and a missing
                        // value is written as an empty string. For example, values "A" and a
                        // missing one give [{ReferenceType:"", Value:"A"}, {ReferenceType:"",
                        // Value:""}].
                        sentenceWithReferencedValuesAsList.Add(new { ReferenceType = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // value.
                    this._lblCreatedFromComparativeAnalysisGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWithReferencedValuesAsList);
                }
                this.AddViewElementInstance("CreatedFromComparativeAnalysisGen", this._lblCreatedFromComparativeAnalysisGen);
            }
        }

        /// <summary>
        /// Field cell of the analysis flag row, holding the CreatedFromAnalysis radio button group.
        /// </summary>
        public virtual void InitializeHeaderTableAnalysisFlagRowCell2Element()
        {
            if (this._tblHeaderTableTrAnalysisFlagRowTdCell2 == null)
            {
                this._tblHeaderTableTrAnalysisFlagRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trAnalysisFlagRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tblHeaderTableTrAnalysisFlagRow
                };
                this._tblHeaderTableTrAnalysisFlagRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The group's initializer fills _rdbgCreatedFromAnalysis, which is then added as
                // this cell's only child here.
                InitializeCreatedFromAnalysisElement();
                this._tblHeaderTableTrAnalysisFlagRowTdCell2.ChildElements.Add(this._rdbgCreatedFromAnalysis);
                this.AddViewElementInstance("HeaderTableAnalysisFlagRowCell2", this._tblHeaderTableTrAnalysisFlagRowTdCell2);
            }
        }



        #endregion

        #endregion
    }
}
