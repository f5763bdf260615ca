/*
 * Builds the advanced-search panel of the opportunity dossier workspace as a tree of view
 * elements, each kept in a controller field. Every Initialize method creates its element only
 * while its field is still null. It then sets the element's controller, id, parent and attributes,
 * runs the initializers of its children and appends their fields to its ChildElements, so one call
 * to InitializeAdvancedSearchDivElement builds the subtree depth-first and later calls change
 * nothing. Labels get fixed text, while textboxes bind to model nodes and give enabled nodes an
 * identifier named after the textbox.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Business;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class for 'OpportunityDossierWorkspace' control
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
        #region AdvancedFilterView

        /// <summary>
        /// Initializes the advanced search div element.
        /// </summary>
        public virtual void InitializeAdvancedSearchDivElement()
        {
            // The null guard makes this method idempotent: a second call, or an override that
            // calls it again, keeps the existing panel and does not rebuild its children.
            if (_divAdvancedSearchDiv == null)
            {
                // The field is assigned before any child initializer runs. This order matters
                // because each column sets its ParentElement from this field, and calling the
                // children first would leave their parent null.
                this._divAdvancedSearchDiv = new MVCViewDiv(null);
                this._divAdvancedSearchDiv.Controller = this;
                this._divAdvancedSearchDiv.Id = "divAdvancedSearchDiv";
                // Visibility is a delegate, so it is worked out again from the model each time it
                // is read, not fixed when the panel is built. The panel shows only when both
                // ShowAdvancedSearch and ShowAdvancedSearchFields are true. ShowAdvancedSearch must
                // hold a value, because `.Value` on an empty nullable bool throws; an unset
                // ShowAdvancedSearchFields counts as false.
                this._divAdvancedSearchDiv.IsVisible = new DelegateValueWrapper<bool?>( () => {
                    bool? value = base.Model.ShowAdvancedSearch.Value;
                    return value.Value && base.Model.ShowAdvancedSearchFields.Value == true;
                 });
                // The parent is whatever _frmAdvancedSearchForm holds at this moment. If the form
                // has not been built yet, this stays null and is not updated later by this method.
                this._divAdvancedSearchDiv.ParentElement = this._frmAdvancedSearchForm;
                // This line adds an inline style through AddAttributes and then gives the div a
                // fresh, empty ChildElements collection. The collection must exist before the Add
                // calls below, and any children it held before are dropped.
                this._divAdvancedSearchDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("border-top:1px solid #CCCCCC");this._divAdvancedSearchDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call comes before its Add because the Add reads the field that
                // the call fills. If the field was already set, the call does nothing and the
                // existing element is added as it is.
                this.InitializeAdvancedSearchColumnOneElement();
                this._divAdvancedSearchDiv.ChildElements.Add(this._divAdvancedSearchColumnOne);
                this.InitializeAdvancedSearchColumnSecondElement();
                this._divAdvancedSearchDiv.ChildElements.Add(this._divAdvancedSearchColumnSecond);
                this.InitializeAdvancedSearchColumnThreeElement();
                this._divAdvancedSearchDiv.ChildElements.Add(this._divAdvancedSearchColumnThree);
                // The clear div is appended last, after the three columns, so it follows them in
                // ChildElements.
                this.InitializeClearDivElement();
                this._divAdvancedSearchDiv.ChildElements.Add(this._divClearDiv);
            }
        }
        
        /// <summary>
        /// Initializes the advanced search column one element.
        /// </summary>
        public virtual void InitializeAdvancedSearchColumnOneElement()
        {
            // Like the outer panel, the column is stored in its field before its five wrappers are
            // built, so each wrapper's ParentElement points at this column and not at null.
            if (_divAdvancedSearchColumnOne == null)
            {
                this._divAdvancedSearchColumnOne = new MVCViewDiv(null);
                this._divAdvancedSearchColumnOne.Controller = this;
                this._divAdvancedSearchColumnOne.Id = "divAdvancedSearchColumnOne";
                this._divAdvancedSearchColumnOne.CssClass = "AdvancedSearchDiv";
                this._divAdvancedSearchColumnOne.ParentElement = this._divAdvancedSearchDiv;
                // As in the outer panel, the style is added and ChildElements is replaced with an
                // empty collection before the wrappers are appended in order: keyword, name, PPN,
                // dates and replied-by.
                this._divAdvancedSearchColumnOne.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-bottom:0px;");this._divAdvancedSearchColumnOne.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeglobalKeywordWrapperElement();
                this._divAdvancedSearchColumnOne.ChildElements.Add(this._divglobalKeywordWrapper);
                this.InitializeNameWrapperElement();
                this._divAdvancedSearchColumnOne.ChildElements.Add(this._divNameWrapper);
                this.InitializePPNWrapperElement();
                this._divAdvancedSearchColumnOne.ChildElements.Add(this._divPPNWrapper);
                this.InitializeDatesWrapperElement();
                this._divAdvancedSearchColumnOne.ChildElements.Add(this._divDatesWrapper);
                this.InitializeRepliedByWrapperElement();
                this._divAdvancedSearchColumnOne.ChildElements.Add(this._divRepliedByWrapper);
            }
        }
        
        /// <summary>
        /// Initializes the globalKeyword wrapper element.
        /// </summary>
        public virtual void InitializeglobalKeywordWrapperElement()
        {
            if (_divglobalKeywordWrapper == null)
            {
                // The field is set first so the label and textbox below can use it as their
                // ParentElement.
                this._divglobalKeywordWrapper = new MVCViewDiv(null);
                this._divglobalKeywordWrapper.Controller = this;
                this._divglobalKeywordWrapper.Id = "divglobalKeywordWrapper";
                this._divglobalKeywordWrapper.ParentElement = this._divAdvancedSearchColumnOne;
                this._divglobalKeywordWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalKeywordSearchLabelElement();
                this._divglobalKeywordWrapper.ChildElements.Add(this._lblGlobalKeywordSearchLabel);
                this.InitializeGlobalKeywordTextboxElement();
                this._divglobalKeywordWrapper.ChildElements.Add(this._txtGlobalKeywordTextbox);
            }
        }
        
        /// <summary>
        /// Initializes the GlobalKeywordSearchLabel element.
        /// </summary>
        public virtual void InitializeGlobalKeywordSearchLabelElement()
        {
            if (_lblGlobalKeywordSearchLabel == null)
            {
                // One StringValueWrapper instance is shared as HelpText, Title and Text, so the
                // three properties hold the same object.
                StringValueWrapper helpText = new StringValueWrapper("All Words to Search: ");
                this._lblGlobalKeywordSearchLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblGlobalKeywordSearchLabel");
                this._lblGlobalKeywordSearchLabel.Controller = this;
                this._lblGlobalKeywordSearchLabel.Id = "lblGlobalKeywordSearchLabel";
                this._lblGlobalKeywordSearchLabel.CssClass = "AdvancedSearchLabel";
                this._lblGlobalKeywordSearchLabel.ParentElement = this._divglobalKeywordWrapper;
                this._lblGlobalKeywordSearchLabel.HelpText = helpText;
                this._lblGlobalKeywordSearchLabel.Title = helpText;
                this._lblGlobalKeywordSearchLabel.Text = helpText;
                // This branch is taken only when Text is a StringFormatValueWrapper. It turns each
                // format value into an entry with an empty TranslationExpression and the value's
                // text, or an empty string if the value is unset. The list is then serialized into
                // the data-sentencevalues attribute, so a format with one set value "a" and one
                // unset value yields two entries, "a" and "".
                if (this._lblGlobalKeywordSearchLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = this._lblGlobalKeywordSearchLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iterator in stringFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            TranslationExpression = string.Empty,
                            SentenceValue = iterator.HasValue ? iterator.Value : string.Empty
                        });
                    }
                    this._lblGlobalKeywordSearchLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the GlobalKeywordTextbox element.
        /// </summary>
        public virtual void InitializeGlobalKeywordTextboxElement()
        {
            if (_txtGlobalKeywordTextbox == null)
            {
                // The help text is empty here, so the textbox's HelpText and Title both hold the
                // same empty wrapper.
                StringValueWrapper helpText = new StringValueWrapper("");
                this._txtGlobalKeywordTextbox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtGlobalKeywordTextbox");
                this._txtGlobalKeywordTextbox.Controller = this;
                this._txtGlobalKeywordTextbox.Id = "txtGlobalKeywordTextbox";
                this._txtGlobalKeywordTextbox.Name = "txtGlobalKeywordTextbox";
                // ValueNode is a lambda, so it reads Model.GlobalKeyword again each time it is
                // evaluated. Value, set below, holds the node that the model had when the textbox
                // was built.
                this._txtGlobalKeywordTextbox.ValueNode = () => base.Model.GlobalKeyword;
                this._txtGlobalKeywordTextbox.CssClass = "FullWidthTextBox";
                this._txtGlobalKeywordTextbox.ParentElement = this._divglobalKeywordWrapper;
                this._txtGlobalKeywordTextbox.HelpText = helpText;
                this._txtGlobalKeywordTextbox.Title = helpText;
                this._txtGlobalKeywordTextbox.Value = base.Model.GlobalKeyword;
                // MaxLength limits this box to 80 characters. The name textbox below sets no
                // limit.
                this._txtGlobalKeywordTextbox.MaxLength = 80;
                // The ReferenceEquals test runs first, so a null node is skipped before IsEnabled
                // is read. A disabled node is also left without a NodeId.
                if (!object.ReferenceEquals(base.Model.GlobalKeyword, null) && base.Model.GlobalKeyword.IsEnabled)
                {
                    // The identifier wraps the model node and takes the same string,
                    // "txtGlobalKeywordTextbox", that is used as the textbox's Id and Name.
                    MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(base.Model.GlobalKeyword);
                    elementNodeId.Name = "txtGlobalKeywordTextbox";
                    base.Model.GlobalKeyword.NodeId = elementNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the name wrapper element.
        /// </summary>
        public virtual void InitializeNameWrapperElement()
        {
            if (_divNameWrapper == null)
            {
                // The wrapper is stored before its children are built, so the name label and
                // textbox get it as their parent.
                this._divNameWrapper = new MVCViewDiv(null);
                this._divNameWrapper.Controller = this;
                this._divNameWrapper.Id = "divNameWrapper";
                this._divNameWrapper.ParentElement = this._divAdvancedSearchColumnOne;
                this._divNameWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameSearchLabelElement();
                this._divNameWrapper.ChildElements.Add(this._lblNameSearchLabel);
                this.InitializeNameTextboxElement();
                this._divNameWrapper.ChildElements.Add(this._txtNameTextbox);
            }
        }
        
        /// <summary>
        /// Initializes the NameSearchLabel element.
        /// </summary>
        public virtual void InitializeNameSearchLabelElement()
        {
            if (_lblNameSearchLabel == null)
            {
                // As with the keyword label, one wrapper holding "Name: " serves as help text,
                // title and text.
                StringValueWrapper helpText = new StringValueWrapper("Name: ");
                this._lblNameSearchLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblNameSearchLabel");
                this._lblNameSearchLabel.Controller = this;
                this._lblNameSearchLabel.Id = "lblNameSearchLabel";
                this._lblNameSearchLabel.CssClass = "AdvancedSearchLabel";
                this._lblNameSearchLabel.ParentElement = this._divNameWrapper;
                this._lblNameSearchLabel.HelpText = helpText;
                this._lblNameSearchLabel.Title = helpText;
                this._lblNameSearchLabel.Text = helpText;
                // This is the same sentence-values step as for the keyword label. When Text is a
                // StringFormatValueWrapper, each format value becomes an entry with an empty
                // TranslationExpression and the value or an empty string, and the list is written
                // to data-sentencevalues.
                if (this._lblNameSearchLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = this._lblNameSearchLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iterator in stringFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            TranslationExpression = string.Empty,
                            SentenceValue = iterator.HasValue ? iterator.Value : string.Empty
                        });
                    }
                    this._lblNameSearchLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the NameTextbox element.
        /// </summary>
        public virtual void InitializeNameTextboxElement()
        {
            if (_txtNameTextbox == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                this._txtNameTextbox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtNameTextbox");
                this._txtNameTextbox.Controller = this;
                this._txtNameTextbox.Id = "txtNameTextbox";
                this._txtNameTextbox.Name = "txtNameTextbox";
                // The lambda re-reads Model.NameToSearch on each evaluation, whereas Value
                // captures the node present at build time.
                this._txtNameTextbox.ValueNode = () => base.Model.NameToSearch;
                this._txtNameTextbox.CssClass = "FullWidthTextBox";
                this._txtNameTextbox.ParentElement = this._divNameWrapper;
                this._txtNameTextbox.HelpText = helpText;
                this._txtNameTextbox.Title = helpText;
                this._txtNameTextbox.Value = base.Model.NameToSearch;
                // NodeId is assigned only when NameToSearch exists and is enabled. Its Name is
                // "txtNameTextbox", the same string as this textbox's Id and Name.
                if (!object.ReferenceEquals(base.Model.NameToSearch, null) && base.Model.NameToSearch.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(base.Model.NameToSearch);
                    elementNodeId.Name = "txtNameTextbox";
                    base.Model.NameToSearch.NodeId = elementNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the PPN wrapper element.
        /// </summary>
        public virtual void InitializePPNWrapperElement()
        {
            if (_divPPNWrapper == null)
            {
                // The field is assigned before the procedure profile label and select are
                // initialized, so both can set this wrapper as their parent.
                this._divPPNWrapper = new MVCViewDiv(null);
                this._divPPNWrapper.Controller = this;
                this._divPPNWrapper.Id = "divPPNWrapper";
                this._divPPNWrapper.ParentElement = this._divAdvancedSearchColumnOne;
                this._divPPNWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After each initializer runs, its field, _lblProcedureProfileLabel and then
                // _selProcedureProfileSelect, is appended in that order.
                this.InitializeProcedureProfileLabelElement();
                this._divPPNWrapper.ChildElements.Add(this._lblProcedureProfileLabel);
                this.InitializeProcedureProfileSelectElement();
                this._divPPNWrapper.ChildElements.Add(this._selProcedureProfileSelect);
            }
        }
        
        #endregion
    }
}
