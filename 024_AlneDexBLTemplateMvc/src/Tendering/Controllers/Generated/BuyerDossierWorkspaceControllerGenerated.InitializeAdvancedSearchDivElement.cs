/*
 * Builds, on first call, the advanced-search part of a view element tree: an outer div holding
 * three column divs and a clearing div. Column one holds keyword, name, procedure-profile and
 * dates wrappers, and each wrapper pairs a label with an input. Every Initialize method checks its
 * backing field, creates the element and stores it in that field. Only after that does it call its
 * children's Initialize methods, so each child can read its parent from the field, and a repeated
 * call does nothing. Parents add each child by reading the child's field after calling its
 * Initialize method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel> {

        /// <summary>
        /// Once the field is set, this returns without touching the existing div. Later changes to
        /// the model's visibility flags reach the div only through the IsVisible delegate, not
        /// through a re-run.
        /// </summary>
        public virtual void InitializeAdvancedSearchDivElement() {
            if ((object)this._divAdvancedSearchDiv == null) {
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewDiv _divAdvancedSearchDiv = new MVCViewDiv(null);
                _divAdvancedSearchDiv.Controller = this;
                _divAdvancedSearchDiv.Id = "divAdvancedSearchDiv";
                // Visibility is a delegate evaluated each time it is read, not at build time. It
                // yields true only when ShowAdvancedSearch and ShowAdvancedSearchFields are both
                // true; for example, true and false gives false. The && short-circuits, so the
                // second flag is not read when the first is false. Either .Value call throws
                // InvalidOperationException if the nullable it reads has no value.
                _divAdvancedSearchDiv.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    bool? check_1 = ((ValueNodeBase<System.Nullable<bool>, INode>)this.Model.ShowAdvancedSearch).Value;
                    return new Nullable<bool>(check_1.Value && ((ValueNodeBase<System.Nullable<bool>, INode>)this.Model.ShowAdvancedSearchFields).Value.Value);
                });
                // Reads the form field as it stands at this moment. If the form element has not
                // been stored yet, the parent recorded here is null, and this method does not
                // update it later.
                _divAdvancedSearchDiv.ParentElement = _frmAdvancedSearchForm;
                // Must run before the child Initialize calls below, because each column reads
                // this._divAdvancedSearchDiv as its ParentElement. Moving this assignment after
                // them would give the columns a null parent.
                _BuyerDossierWorkspaceControllerGenerated._divAdvancedSearchDiv = _divAdvancedSearchDiv;
                _divAdvancedSearchDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("border-top:1px solid #CCCCCC");
                _divAdvancedSearchDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized and then read back from its field. The add order
                // (three columns, then the clear div) is the order of ChildElements.
                this.InitializeAdvancedSearchColumnOneElement();
                _divAdvancedSearchDiv.ChildElements.Add(this._divAdvancedSearchColumnOne);
                this.InitializeAdvancedSearchColumnSecondElement();
                _divAdvancedSearchDiv.ChildElements.Add(this._divAdvancedSearchColumnSecond);
                this.InitializeAdvancedSearchColumnThreeElement();
                _divAdvancedSearchDiv.ChildElements.Add(this._divAdvancedSearchColumnThree);
                this.InitializeClearDivElement();
                _divAdvancedSearchDiv.ChildElements.Add(this._divClearDiv);
            }
        }

        public virtual void InitializeAdvancedSearchColumnOneElement() {
            if ((object)this._divAdvancedSearchColumnOne == null) {
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewDiv _divAdvancedSearchColumnOne = new MVCViewDiv(null);
                _divAdvancedSearchColumnOne.Controller = this;
                _divAdvancedSearchColumnOne.Id = "divAdvancedSearchColumnOne";
                _divAdvancedSearchColumnOne.CssClass = "AdvancedSearchDiv";
                // The parent is read from the outer div's field, which is set only when
                // InitializeAdvancedSearchDivElement has already run. Called on its own, this
                // column records a null parent.
                _divAdvancedSearchColumnOne.ParentElement = this._divAdvancedSearchDiv;
                _BuyerDossierWorkspaceControllerGenerated._divAdvancedSearchColumnOne = _divAdvancedSearchColumnOne;
                _divAdvancedSearchColumnOne.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four wrappers go into ChildElements in this order. A wrapper that was
                // already built is not rebuilt, but its existing field is still added here.
                this.InitializeglobalKeywordWrapperElement();
                _divAdvancedSearchColumnOne.ChildElements.Add(this._divglobalKeywordWrapper);
                this.InitializeNameWrapperElement();
                _divAdvancedSearchColumnOne.ChildElements.Add(this._divNameWrapper);
                this.InitializePPNWrapperElement();
                _divAdvancedSearchColumnOne.ChildElements.Add(this._divPPNWrapper);
                this.InitializeDatesWrapperElement();
                _divAdvancedSearchColumnOne.ChildElements.Add(this._divDatesWrapper);
            }
        }

        public virtual void InitializeglobalKeywordWrapperElement() {
            if ((object)this._divglobalKeywordWrapper == null) {
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewDiv _divglobalKeywordWrapper = new MVCViewDiv(null);
                _divglobalKeywordWrapper.Controller = this;
                _divglobalKeywordWrapper.Id = "divglobalKeywordWrapper";
                // The keyword wrapper takes its parent from column one's field, so column one must
                // be stored before this runs.
                _divglobalKeywordWrapper.ParentElement = this._divAdvancedSearchColumnOne;
                _BuyerDossierWorkspaceControllerGenerated._divglobalKeywordWrapper = _divglobalKeywordWrapper;
                _divglobalKeywordWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalKeywordSearchLabelElement();
                _divglobalKeywordWrapper.ChildElements.Add(this._lblGlobalKeywordSearchLabel);
                this.InitializeGlobalKeywordTextboxElement();
                _divglobalKeywordWrapper.ChildElements.Add(this._txtGlobalKeywordTextbox);
            }
        }

        public virtual void InitializeGlobalKeywordSearchLabelElement() {
            if ((object)this._lblGlobalKeywordSearchLabel == null) {
                // One wrapper instance serves as help text, title and text, so all three carry the
                // same literal.
                StringValueWrapper _lblGlobalKeywordSearchLabel_DefaultText = new StringValueWrapper("All Words to Search: ");
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewLabel _lblGlobalKeywordSearchLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblGlobalKeywordSearchLabel");
                _lblGlobalKeywordSearchLabel.Controller = this;
                _lblGlobalKeywordSearchLabel.Id = "lblGlobalKeywordSearchLabel";
                _lblGlobalKeywordSearchLabel.CssClass = "AdvancedSearchLabel";
                _lblGlobalKeywordSearchLabel.ParentElement = this._divglobalKeywordWrapper;
                _lblGlobalKeywordSearchLabel.HelpText = _lblGlobalKeywordSearchLabel_DefaultText;
                _lblGlobalKeywordSearchLabel.Title = _lblGlobalKeywordSearchLabel_DefaultText;
                _lblGlobalKeywordSearchLabel.Text = _lblGlobalKeywordSearchLabel_DefaultText;
                // Stored before the sentence-values step, so the field is set even if that step
                // throws.
                _BuyerDossierWorkspaceControllerGenerated._lblGlobalKeywordSearchLabel = _lblGlobalKeywordSearchLabel;
                // The sentence-values block runs only when Text is a StringFormatValueWrapper.
                // Otherwise no data-sentencevalues attribute is written.
                StringFormatValueWrapper lblGlobalKeywordSearchLabel_check_1 = _lblGlobalKeywordSearchLabel.Text as StringFormatValueWrapper;
                if (!((object)lblGlobalKeywordSearchLabel_check_1 == null)) {
                    List<object> lblGlobalKeywordSearchLabel_sentenceValues = new List<object>();
                    StringFormatValueWrapper lblGlobalKeywordSearchLabel_wrapper = _lblGlobalKeywordSearchLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty key and the value's
                    // string, or an empty string when it has no value. For example, a value
                    // "Smith" followed by one without a value gives two entries, the second with
                    // value "". Entries keep the order of wrapper.Values.
                    foreach (IValueWrapper<string> lblGlobalKeywordSearchLabel_wrapper_value in lblGlobalKeywordSearchLabel_wrapper.Values) {
                        lblGlobalKeywordSearchLabel_sentenceValues.Add(new {
                            key = string.Empty,
                            value = lblGlobalKeywordSearchLabel_wrapper_value.HasValue ? lblGlobalKeywordSearchLabel_wrapper_value.Value : string.Empty
                        });
                    }
                    // The list goes through the JSON helper into the attribute. An empty Values
                    // list still produces an attribute, built from an empty list.
                    _lblGlobalKeywordSearchLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblGlobalKeywordSearchLabel_sentenceValues);
                }
            }
        }

        public virtual void InitializeGlobalKeywordTextboxElement() {
            if ((object)this._txtGlobalKeywordTextbox == null) {
                // The empty-string wrapper is used for both help text and title, so both are empty
                // for this textbox.
                StringValueWrapper _txtGlobalKeywordTextbox_DefaultText = new StringValueWrapper("");
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewTextBox _txtGlobalKeywordTextbox = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierWorkspace.txtGlobalKeywordTextbox");
                _txtGlobalKeywordTextbox.Controller = this;
                _txtGlobalKeywordTextbox.Id = "txtGlobalKeywordTextbox";
                _txtGlobalKeywordTextbox.Name = "txtGlobalKeywordTextbox";
                // ValueNode re-reads Model.GlobalKeyword on every call, whereas Value below holds
                // the node present at build time. If the model later replaces the node, the two
                // refer to different objects.
                _txtGlobalKeywordTextbox.ValueNode = () => {
                    return this.Model.GlobalKeyword;
                };
                _txtGlobalKeywordTextbox.CssClass = "FullWidthTextBox";
                _txtGlobalKeywordTextbox.ParentElement = this._divglobalKeywordWrapper;
                _txtGlobalKeywordTextbox.HelpText = _txtGlobalKeywordTextbox_DefaultText;
                _txtGlobalKeywordTextbox.Title = _txtGlobalKeywordTextbox_DefaultText;
                _txtGlobalKeywordTextbox.Value = this.Model.GlobalKeyword;
                // Keyword input is capped at 80 characters. The name textbox below sets no
                // MaxLength.
                _txtGlobalKeywordTextbox.MaxLength = new Nullable<int>(80);
                _BuyerDossierWorkspaceControllerGenerated._txtGlobalKeywordTextbox = _txtGlobalKeywordTextbox;
                // The node gets an identifier only when it exists and is enabled. A null or
                // disabled node keeps whatever NodeId it already had. The identifier's Name equals
                // the textbox Name, which ties the model node to this input's name.
                if (!object.ReferenceEquals(this.Model.GlobalKeyword, null) && this.Model.GlobalKeyword.IsEnabled) {
                    MVCViewElementNodeIdentifier _txtGlobalKeywordTextbox_identifier = new MVCViewElementNodeIdentifier(this.Model.GlobalKeyword);
                    _txtGlobalKeywordTextbox_identifier.Name = "txtGlobalKeywordTextbox";
                    this.Model.GlobalKeyword.NodeId = _txtGlobalKeywordTextbox_identifier;
                }
            }
        }

        public virtual void InitializeNameWrapperElement() {
            if ((object)this._divNameWrapper == null) {
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewDiv _divNameWrapper = new MVCViewDiv(null);
                _divNameWrapper.Controller = this;
                _divNameWrapper.Id = "divNameWrapper";
                // Like the keyword wrapper, this reads column one's field for its parent, so
                // calling it before column one exists leaves the parent null.
                _divNameWrapper.ParentElement = this._divAdvancedSearchColumnOne;
                _BuyerDossierWorkspaceControllerGenerated._divNameWrapper = _divNameWrapper;
                _divNameWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameSearchLabelElement();
                _divNameWrapper.ChildElements.Add(this._lblNameSearchLabel);
                this.InitializeNameTextboxElement();
                _divNameWrapper.ChildElements.Add(this._txtNameTextbox);
            }
        }

        public virtual void InitializeNameSearchLabelElement() {
            if ((object)this._lblNameSearchLabel == null) {
                // The same shared-wrapper arrangement as the keyword label: help text, title and
                // text all show "Name: ".
                StringValueWrapper _lblNameSearchLabel_DefaultText = new StringValueWrapper("Name: ");
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewLabel _lblNameSearchLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblNameSearchLabel");
                _lblNameSearchLabel.Controller = this;
                _lblNameSearchLabel.Id = "lblNameSearchLabel";
                _lblNameSearchLabel.CssClass = "AdvancedSearchLabel";
                _lblNameSearchLabel.ParentElement = this._divNameWrapper;
                _lblNameSearchLabel.HelpText = _lblNameSearchLabel_DefaultText;
                _lblNameSearchLabel.Title = _lblNameSearchLabel_DefaultText;
                _lblNameSearchLabel.Text = _lblNameSearchLabel_DefaultText;
                _BuyerDossierWorkspaceControllerGenerated._lblNameSearchLabel = _lblNameSearchLabel;
                // Same conditional step as the keyword label: the attribute is written only when
                // Text is a StringFormatValueWrapper, with one empty-key entry per value.
                StringFormatValueWrapper lblNameSearchLabel_check_1 = _lblNameSearchLabel.Text as StringFormatValueWrapper;
                if (!((object)lblNameSearchLabel_check_1 == null)) {
                    List<object> lblNameSearchLabel_sentenceValues = new List<object>();
                    StringFormatValueWrapper lblNameSearchLabel_wrapper = _lblNameSearchLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> lblNameSearchLabel_wrapper_value in lblNameSearchLabel_wrapper.Values) {
                        lblNameSearchLabel_sentenceValues.Add(new {
                            key = string.Empty,
                            value = lblNameSearchLabel_wrapper_value.HasValue ? lblNameSearchLabel_wrapper_value.Value : string.Empty
                        });
                    }
                    _lblNameSearchLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblNameSearchLabel_sentenceValues);
                }
            }
        }

        public virtual void InitializeNameTextboxElement() {
            if ((object)this._txtNameTextbox == null) {
                StringValueWrapper _txtNameTextbox_DefaultText = new StringValueWrapper("");
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewTextBox _txtNameTextbox = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierWorkspace.txtNameTextbox");
                _txtNameTextbox.Controller = this;
                _txtNameTextbox.Id = "txtNameTextbox";
                _txtNameTextbox.Name = "txtNameTextbox";
                // The delegate reads Model.NameToSearch on demand. The Value assignment below
                // keeps the node seen at build time.
                _txtNameTextbox.ValueNode = () => {
                    return this.Model.NameToSearch;
                };
                _txtNameTextbox.CssClass = "FullWidthTextBox";
                _txtNameTextbox.ParentElement = this._divNameWrapper;
                _txtNameTextbox.HelpText = _txtNameTextbox_DefaultText;
                _txtNameTextbox.Title = _txtNameTextbox_DefaultText;
                _txtNameTextbox.Value = this.Model.NameToSearch;
                _BuyerDossierWorkspaceControllerGenerated._txtNameTextbox = _txtNameTextbox;
                // The identifier is attached only to a present, enabled NameToSearch node. Its
                // Name matches this textbox's Name.
                if (!object.ReferenceEquals(this.Model.NameToSearch, null) && this.Model.NameToSearch.IsEnabled) {
                    MVCViewElementNodeIdentifier _txtNameTextbox_identifier = new MVCViewElementNodeIdentifier(this.Model.NameToSearch);
                    _txtNameTextbox_identifier.Name = "txtNameTextbox";
                    this.Model.NameToSearch.NodeId = _txtNameTextbox_identifier;
                }
            }
        }

        /// <summary>
        /// Builds the procedure-profile wrapper in the same pattern: the field is stored first,
        /// then the label and the select are each initialized and read back from their fields.
        /// Their order in ChildElements is label, then select.
        /// </summary>
        public virtual void InitializePPNWrapperElement() {
            if ((object)this._divPPNWrapper == null) {
                BuyerDossierWorkspaceControllerGenerated _BuyerDossierWorkspaceControllerGenerated = this;
                MVCViewDiv _divPPNWrapper = new MVCViewDiv(null);
                _divPPNWrapper.Controller = this;
                _divPPNWrapper.Id = "divPPNWrapper";
                // Column one must already be in its field, or this wrapper records a null parent.
                _divPPNWrapper.ParentElement = this._divAdvancedSearchColumnOne;
                _BuyerDossierWorkspaceControllerGenerated._divPPNWrapper = _divPPNWrapper;
                _divPPNWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedureProfileLabelElement();
                _divPPNWrapper.ChildElements.Add(this._lblProcedureProfileLabel);
                this.InitializeProcedureProfileSelectElement();
                _divPPNWrapper.ChildElements.Add(this._selProcedureProfileSelect);
            }
        }
    }
}
