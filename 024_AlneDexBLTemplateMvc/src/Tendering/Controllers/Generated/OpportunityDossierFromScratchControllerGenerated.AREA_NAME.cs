/*
 * Builds the related-lead lookup on the dossier form: a lookup element with a hidden lead-id
 * field, a text box holding the lead title, a button that opens a modal support view, and an
 * autocomplete list built from the model's FoundLead results. InitializeRelatedLeadElement creates
 * the lookup first and then calls the three child initializers, so each child can take the lookup
 * as its ParentElement. Every initializer is guarded by a null check, so repeated calls reuse
 * elements already built. The lookup's bind trigger sends the text box content to the GetLead
 * action by Ajax GET. Enabled model nodes get identifiers that tie them to the text box name
 * "txtRelatedLeadText".
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Crm.Models;

    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel> {
        /// <summary>
        /// Used only for the GetLead trigger; the button's modal names its own area literally.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Child elements of the lookup, cached here; each stays null until its initializer runs.
        /// </summary>
        protected MVCViewHidden _hdnRelatedLeadHidden;
        protected MVCViewTextBox _txtRelatedLeadText;
        protected MVCViewButton _btnRelatedLeadButton;

        /// <summary>
        /// Nothing happens if the lookup already exists, so none of its children or triggers are
        /// rebuilt on a second call.
        /// </summary>
        public virtual void InitializeRelatedLeadElement() {
            if (this._lkpRelatedLead == null) {
                this._lkpRelatedLead = new MVCViewLookup(null) {
                    Controller = this,
                    Id = "lkpRelatedLead",
                    ValueNode = (() => this.Model.OpportunityDossierLeadTitle),
                    ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2,
                    Value = this.Model.OpportunityDossierLeadTitle,
                    HiddenValue = this.Model.OpportunityDossier.Value.LeadId,
                    RemoveInputText = true
                };
                this._lkpRelatedLead.AssociatedLabel = _lblRelatedLeadLabel;
                // Each child is initialized only after _lkpRelatedLead is assigned, so a child
                // created here gets the lookup as its ParentElement.
                this.InitializeRelatedLeadHiddenElement();
                this._lkpRelatedLead.HiddenField = _hdnRelatedLeadHidden;
                // Assigning Controller again also covers a child that already existed before this
                // call and was not rebuilt.
                this._lkpRelatedLead.HiddenField.Controller = this;
                this.InitializeRelatedLeadTextElement();
                this._lkpRelatedLead.TextField = _txtRelatedLeadText;
                this._lkpRelatedLead.TextField.Controller = this;
                this.InitializeRelatedLeadButtonElement();
                this._lkpRelatedLead.OpenViewButton = _btnRelatedLeadButton;
                this._lkpRelatedLead.OpenViewButton.Controller = this;
                // The autocomplete is read from the lookup itself, so it must already exist here
                // or this line throws.
                this._lkpRelatedLead.AutoComplete.Controller = this;
                this._lkpRelatedLead.BindTrigger = new MVCViewElementCallActionTrigger {
                    ControllerName = "OpportunityDossierFromScratch",
                    AreaName = AREA_NAME,
                    ActionName = "GetLead",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            // The lambda reads the text box when the trigger fires, and
                            // AddEncodeUri passes the typed text URI-encoded as the "inputText"
                            // argument.
                            Name = "inputText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = (() => this._txtRelatedLeadText),
                                AddEncodeUri = true
                            }
                        }
                    })
                };
                this._lkpRelatedLead.DisplayButton = true;
                // For each result item and its row index, builds one row holding one column. The
                // column stores the lead Id under "HiddenValue" and the Title under "TextValue"
                // and shows a title span. For an item with Id 42 and Title "Bridge repair", the
                // column gets HiddenValue 42 and TextValue "Bridge repair".
                MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode> autoCompleteLead = 
                        new MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode>(
                            (rowIdxLeadAutoComplete, item) => {
                                MVCViewAutoCompleteRow autoCompleteRowLeadProperty = new MVCViewAutoCompleteRow(this._lkpRelatedLead.AutoComplete, rowIdxLeadAutoComplete, null);
                                MVCViewAutoCompleteColumn autoCompleteColumnLeadProperty = new MVCViewAutoCompleteColumn(autoCompleteRowLeadProperty, null);
                                autoCompleteColumnLeadProperty.DataKeyValues.Add("HiddenValue", item.Value.Id);
                                autoCompleteColumnLeadProperty.DataKeyValues.Add("TextValue", item.Value.Title);
                                autoCompleteRowLeadProperty.Columns.Add(autoCompleteColumnLeadProperty);
                                MVCViewSpan autoCompleteSpanLeadLeadTitle = InitializeRelatedLeadLeadAutoCompleteItemLeadTitleElement(autoCompleteRowLeadProperty, item, rowIdxLeadAutoComplete);
                                autoCompleteColumnLeadProperty.Elements.Add(autoCompleteSpanLeadLeadTitle);
                                return autoCompleteRowLeadProperty;
                            }
                        );
                // The rows come from Model.FoundLead, so the list shows whatever search results
                // the model holds when it is rendered.
                this._lkpRelatedLead.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<LeadSimpleSearchQueryResultSetModelValueNode, LeadSimpleSearchQueryResultSetModel>(
                        this.Model.FoundLead,
                        autoCompleteLead);
                // This runs after InitializeRelatedLeadTextElement, so it replaces that method's
                // identifier on the title node with one that also carries the label text and the
                // sentence code. It is skipped when the node is null or disabled.
                if (!object.ReferenceEquals(this.Model.OpportunityDossierLeadTitle, null) && this.Model.OpportunityDossierLeadTitle.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.OpportunityDossierLeadTitle);
                    nodeId.Name = "txtRelatedLeadText";
                    nodeId.Label = new StringValueWrapper("Related Lead:");
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.lblRelatedLeadLabel");
                    this.Model.OpportunityDossierLeadTitle.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeRelatedLeadHiddenElement() {
            if (this._hdnRelatedLeadHidden == null) {
                this._hdnRelatedLeadHidden = new MVCViewHidden(null) {
                    Controller = this,
                    Id = "hdnRelatedLeadHidden",
                    Name = "hdnRelatedLeadHidden",
                    ValueNode = (() => this.Model.OpportunityDossier.Value.LeadId),
                    ParentElement = this._lkpRelatedLead,
                    Value = this.Model.OpportunityDossier.Value.LeadId
                };
                // Unlike the lookup's own HiddenValue, this checks HasValue before touching
                // LeadId. The identifier uses the text box name rather than
                // "hdnRelatedLeadHidden", so the id node is tied to the visible text box.
                if (this.Model.OpportunityDossier.HasValue && !object.ReferenceEquals(this.Model.OpportunityDossier.Value.LeadId, null) && this.Model.OpportunityDossier.Value.LeadId.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.OpportunityDossier.Value.LeadId);
                    nodeId.Label = new StringValueWrapper("Related Lead:");
                    nodeId.Name = "txtRelatedLeadText";
                    this.Model.OpportunityDossier.Value.LeadId.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeRelatedLeadTextElement() {
            // One empty wrapper serves as both HelpText and Title. It is created on every call,
            // even when the text box already exists.
            StringValueWrapper valueNull = new StringValueWrapper("");
            if (this._txtRelatedLeadText == null) {
                this._txtRelatedLeadText = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratch.txtRelatedLeadText") {
                    Controller = this,
                    Id = "txtRelatedLeadText",
                    Name = "txtRelatedLeadText",
                    ValueNode = (() => this.Model.OpportunityDossierLeadTitle),
                    ParentElement = this._lkpRelatedLead,
                    HelpText = valueNull,
                    Title = valueNull,
                    Value = this.Model.OpportunityDossierLeadTitle
                };
                // Only the name is set here; when called from InitializeRelatedLeadElement, this
                // identifier is overwritten by the fuller one built there.
                if (!object.ReferenceEquals(this.Model.OpportunityDossierLeadTitle, null) && this.Model.OpportunityDossierLeadTitle.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.OpportunityDossierLeadTitle);
                    nodeId.Name = "txtRelatedLeadText";
                    this.Model.OpportunityDossierLeadTitle.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeRelatedLeadButtonElement() {
            if (this._btnRelatedLeadButton == null) {
                this._btnRelatedLeadButton = new MVCViewButton(null) {
                    Controller = this,
                    Id = "btnRelatedLeadButton",
                    ParentElement = this._lkpRelatedLead
                };
                // Only when the button's Text is a format wrapper are its values written to the
                // "data-sentencevalues" attribute. Each value becomes an object with an empty Id,
                // and values without a value become empty strings. Values "a" and one without a
                // value give [{Id:"",Value:"a"},{Id:"",Value:""}].
                if (this._btnRelatedLeadButton.Text is StringFormatValueWrapper) {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper data = this._btnRelatedLeadButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in data.Values) {
                        dataSentenceValues.Add(new {
                            Id = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    this._btnRelatedLeadButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // A click opens the Lead action of the Workflow-area support controller in the
                // "RelatedLeadModal" dialog. The trigger is added only when the button is first
                // created, so repeated calls never stack duplicate click handlers.
                this._btnRelatedLeadButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger {
                    AreaName = "Workflow",
                    ControllerName = "OpportunityDossierFromScratchSupportViewSupport",
                    ActionName = "Lead",
                    ModalDialogId = "RelatedLeadModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true
                });
            }
        }
    }
}
