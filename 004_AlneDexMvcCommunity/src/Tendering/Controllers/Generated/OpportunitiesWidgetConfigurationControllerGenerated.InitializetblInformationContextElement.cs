/*
 * Builds a tree of view elements for an information-context table, creating each element only the
 * first time it is asked for. The table holds, in order, a language row, a title row, a
 * description row and one more row. Each Initialize method follows the same steps: it returns at
 * once if its backing field is already set. Otherwise it creates the element, sets Controller, Id
 * and ParentElement, then initializes each child and adds it. A parent's field is assigned before
 * its children are initialized, because each child reads that field for its ParentElement. The
 * language dropdown is bound to the model and posts back through Ajax when it changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;


using AlneDex.Mvc.Community.Tendering.Models;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MVCLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.Receiver.Services.Contracts.Service;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region tblInformationContext

        /// <summary>
        /// Repeated calls add nothing, because the null check skips the whole body once the table
        /// exists. The table's parent comes from _fdsfsInformationContext, so that field should be
        /// set before this runs, or ParentElement will be null.
        /// </summary>
        public virtual void InitializetblInformationContextElement()
        {
            if (_tbltblInformationContext == null)
            {
                // Assigned to the field before any row is built, since every row sets
                // ParentElement from _tbltblInformationContext.
                _tbltblInformationContext = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tbltblInformationContext",
                    ParentElement = this._fdsfsInformationContext
                };
                // The collection has to exist before the Add calls below, or they would fail on a
                // null collection.
                _tbltblInformationContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before its Add so the field is non-null when added. The
                // order of these pairs gives the row order: language, title, description, then the
                // extra row.
                this.InitializerowLanguageElement();
                _tbltblInformationContext.ChildElements.Add(this._trrowLanguage);
                this.InitializerowTitleElement();
                _tbltblInformationContext.ChildElements.Add(this._trrowTitle);
                this.InitializerowDescriptionElement();
                _tbltblInformationContext.ChildElements.Add(this._trrowDescription);
                this.InitializetblInformationContextRow1Element();
                _tbltblInformationContext.ChildElements.Add(this._tbltblInformationContextTrRow1);
            }
        }

        #endregion 

        #region trrowLanguage

        /// <summary>
        /// Builds the language row with two cells, a label and a value. The cells go into the row's
        /// Cells collection, not into ChildElements.
        /// </summary>
        public virtual void InitializerowLanguageElement()
        {
            if (_trrowLanguage == null)
            {
                _trrowLanguage = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trrowLanguage",
                    ParentElement = this._tbltblInformationContext,
                };
                // Cells must be created before the Add calls, as with the table's ChildElements.
                _trrowLanguage.Cells = new MVCViewTableCellCollection();
                this.InitializecellLanguageLabelElement();
                _trrowLanguage.Cells.Add(this._tdcellLanguageLabel);
                this.InitializecellLanguageValueElement();
                _trrowLanguage.Cells.Add(this._tdcellLanguageValue);
            }
        }

        #region cellLabel

        /// <summary>
        /// Builds the label cell with CSS class "Label". Its only child is the label span.
        /// </summary>
        public virtual void InitializecellLanguageLabelElement()
        {
            if (_tdcellLanguageLabel == null)
            {
                _tdcellLanguageLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellLanguageLabel",
                    CssClass = "Label",
                    ParentElement = this._trrowLanguage,
                };
                _tdcellLanguageLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializespnLanguageLabelElement();
                _tdcellLanguageLabel.ChildElements.Add(this._spnspnLanguageLabel);
            }
        }
        /// <summary>
        /// Builds the read-only label span that shows "Language".
        /// </summary>
        public virtual void InitializespnLanguageLabelElement()
        {
            if (_spnspnLanguageLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper nLabel0 = new StringValueWrapper("Language");
                _spnspnLanguageLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnLanguageLabel")
                {
                    Controller = this,
                    Id = "spnspnLanguageLabel",
                    ParentElement = this._tdcellLanguageLabel,
                    HelpText = nLabel0,
                    Title = nLabel0,
                    Text = nLabel0,
                };
                // Runs only when Text is a StringFormatValueWrapper. It adds one entry per wrapped
                // value, with Value left empty and Formatter set to that value, or to an empty
                // string when HasValue is false. For example, values "a" and an unset one give two
                // entries, with Formatter "a" and "". The list is then serialized into the
                // data-sentencevalues attribute.
                if (this._spnspnLanguageLabel.Text is StringFormatValueWrapper)
                {
                    List<object> oSentencesValues0 = new List<object>();
                    StringFormatValueWrapper _SentencesWrapper0 = this._spnspnLanguageLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> oValue0 in _SentencesWrapper0.Values)
                    {
                        oSentencesValues0.Add(new { Value = string.Empty, Formatter = oValue0.HasValue ? oValue0.Value : string.Empty });
                    }
                    this._spnspnLanguageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(oSentencesValues0);
                }
            }
        }

        #endregion

        #region cellValue

        /// <summary>
        /// Builds the value cell with CSS class "Field". It holds the language selector container.
        /// </summary>
        public virtual void InitializecellLanguageValueElement()
        {
            if (_tdcellLanguageValue == null)
            {
                _tdcellLanguageValue = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellLanguageValue",
                    CssClass = "Field",
                    ParentElement = this._trrowLanguage,
                };
                _tdcellLanguageValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMultiLanguageElementsContainerElement();
                _tdcellLanguageValue.ChildElements.Add(this._divMultiLanguageElementsContainer);
            }
        }
        /// <summary>
        /// Builds the "MultiLanguageSelector" div. The prompt span is added before the select, so
        /// the prompt comes first among the div's children.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (_divMultiLanguageElementsContainer == null)
            {
                _divMultiLanguageElementsContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = this._tdcellLanguageValue,
                };
                _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);
                this.InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
            }
        }
        /// <summary>
        /// Uses the same one-wrapper-for-three-properties and sentence-values steps as the Language
        /// label span.
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (_spnMultiLanguageChangeSpan == null)
            {
                StringValueWrapper nLabel0 = new StringValueWrapper("Select editing language: ");
                _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = nLabel0,
                    Title = nLabel0,
                    Text = nLabel0,
                };
                if (this._spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    List<object> oSentencesValues0 = new List<object>();
                    StringFormatValueWrapper _SentencesWrapper0 = this._spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> oValue0 in _SentencesWrapper0.Values)
                    {
                        oSentencesValues0.Add(new { Value = string.Empty, Formatter = oValue0.HasValue ? oValue0.Value : string.Empty });
                    }
                    this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(oSentencesValues0);
                }
            }
        }
        /// <summary>
        /// Builds the editing-language dropdown. Its value is Model.MultiLanguageSelected, and its
        /// options come from Model.MultiLanguages.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {
                // Shared by HelpText and Title, so the dropdown gets the same empty help text and
                // title.
                StringValueWrapper nEmptyText0 = new StringValueWrapper("");
                // Name matches the Id and the node identifier name below. AddDefaultOption is
                // false, so no blank option is added, and when nothing matches the selection, no
                // option is marked. An option is Selected only when MultiLanguageSelected has a
                // value equal to that item's value. For example, with a selection of "de" and
                // items "en" and "de", only "de" is marked.
                this._selMultiLanguageSelect = new MVCViewSelect("Community.Tendering.OpportunitiesWidgetConfiguration.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => { return base.Model.MultiLanguageSelected; },
                    Width = new Unit("100"),
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = nEmptyText0,
                    Title = nEmptyText0,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropDownBox,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(this.Model.MultiLanguages, itemMultiLanguageSelect => new MVCViewOption()
                    {
                        Text = itemMultiLanguageSelect,
                        Value = itemMultiLanguageSelect,
                        Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value),
                    })
                };
                // A change posts back through Ajax to the MultiLanguageChange action of this
                // controller and area. BypassFormSubmit is false and BlockForm is true, so the
                // form goes with the request and is blocked while it runs.
                this._selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Links the model's MultiLanguageSelected node to the element name
                // "selMultiLanguageSelect". The link is stored on the node's NodeId, so the node
                // and the dropdown point at each other.
                MVCViewElementNodeIdentifier selMultiLanguageSelectNodeIdentifier0 = null;
                selMultiLanguageSelectNodeIdentifier0 = new MVCViewElementNodeIdentifier(base.Model.MultiLanguageSelected);
                selMultiLanguageSelectNodeIdentifier0.Name = "selMultiLanguageSelect";
                base.Model.MultiLanguageSelected.NodeId = selMultiLanguageSelectNodeIdentifier0;
                // The label "Data Language" differs from the visible prompt span, "Select editing
                // language: ".
                selMultiLanguageSelectNodeIdentifier0.Label = new StringValueWrapper("Data Language");
                // The associated label reuses the identifier's Label wrapper, so the node
                // identifier and the label element show the same text.
                MVCViewLabel labelMultiLanguageSelect0 = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = selMultiLanguageSelectNodeIdentifier0.Label
                };
                this._selMultiLanguageSelect.AssociatedLabel = labelMultiLanguageSelect0;
                // Called last, after the trigger and label are attached. It passes the
                // controller-qualified name of the same MultiLanguageChange action used by the
                // OnChange trigger, together with the select element.
                base.GetServiceActionConfiguration(new[] { "OpportunitiesWidgetConfiguration.MultiLanguageChange" }, this._selMultiLanguageSelect);
            }
        }

        #endregion

        #endregion

        #region trrowTitle

        /// <summary>
        /// Builds the title row with three cells in order: label, value and validation.
        /// </summary>
        public virtual void InitializerowTitleElement()
        {
            if (_trrowTitle == null)
            {
                _trrowTitle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trrowTitle",
                    ParentElement = this._tbltblInformationContext,
                };
                // The cells are added in the order that follows, so the validation cell comes
                // after the value cell.
                _trrowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializecellTitleLabelElement();
                _trrowTitle.Cells.Add(this._tdcellTitleLabel);
                this.InitializecellTitleValueElement();
                _trrowTitle.Cells.Add(this._tdcellTitleValue);
                this.InitializerowTitlecellValidationTitleElement();
                _trrowTitle.Cells.Add(this._trrowTitleTdcellValidationTitle);
            }
        }

        #region cellLabel

        /// <summary>
        /// Builds the title label cell with CSS class "Label", just like the language label cell.
        /// </summary>
        public virtual void InitializecellTitleLabelElement()
        {
            if (_tdcellTitleLabel == null)
            {
                _tdcellTitleLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellTitleLabel",
                    CssClass = "Label",
                    ParentElement = this._trrowTitle,
                };
                _tdcellTitleLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializespnTitleLabelElement();
                _tdcellTitleLabel.ChildElements.Add(this._spnspnTitleLabel);
            }
        }
        /// <summary>
        /// Creates a span that shows "Title" as its text, help text and title. It then adds the
        /// sentence-values attribute only when Text is a StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializespnTitleLabelElement()
        {
            if (_spnspnTitleLabel == null)
            {
                StringValueWrapper nLabel0 = new StringValueWrapper("Title");
                _spnspnTitleLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnTitleLabel")
                {
                    Controller = this,
                    Id = "spnspnTitleLabel",
                    ParentElement = this._tdcellTitleLabel,
                    HelpText = nLabel0,
                    Title = nLabel0,
                    Text = nLabel0,
                };
                if (this._spnspnTitleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> oSentencesValues0 = new List<object>();
                    StringFormatValueWrapper _SentencesWrapper0 = this._spnspnTitleLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> oValue0 in _SentencesWrapper0.Values)
                    {
                        oSentencesValues0.Add(new { Value = string.Empty, Formatter = oValue0.HasValue ? oValue0.Value : string.Empty });
                    }
                    this._spnspnTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(oSentencesValues0);
                }
            }
        }

        #endregion

        #region cellValue

        /// <summary>
        /// Builds the title value cell with CSS class "Field". Its single child is the title text
        /// element, added after it is initialized so the field is non-null.
        /// </summary>
        public virtual void InitializecellTitleValueElement()
        {
            if (_tdcellTitleValue == null)
            {
                _tdcellTitleValue = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellTitleValue",
                    CssClass = "Field",
                    ParentElement = this._trrowTitle,
                };
                _tdcellTitleValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializetxtTitleValueElement();
                _tdcellTitleValue.ChildElements.Add(this._txttxtTitleValue);
            }
        }

        #endregion

        #endregion
    }
}
