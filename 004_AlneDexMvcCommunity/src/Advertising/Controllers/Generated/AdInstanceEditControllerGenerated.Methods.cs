/*
 * Builds, on first call, the view elements for the target category part of the ad instance edit
 * form. These are a label span, the table cell holding the category lookup, and the lookup with
 * its hidden code field, text box, open button, auto-complete rows and Ajax bind trigger. Each
 * initializer checks its backing field for null, so repeated calls reuse the element already
 * built. The cell initializer calls the lookup initializer, which calls the hidden, text and
 * button initializers and then attaches their elements; each element reads its ParentElement from
 * a field at construction, so that parent must already be assigned. The elements bind to Model,
 * reading TargetCategoryDescription and CurrentInstance.Value.TargetCategoryCode.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Facades;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Mapping;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Security.Authentication;
    using Fenlalio.CommonLibrary.Services.Contracts.Session;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using Fenlalio.Translator.Mvc.Controllers;

    using Fenlalio.CommonLibrary.MvcBase.Models.Security;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Decorators;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Controllers;
    using AlneDex.Mvc.Controllers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.ReferenceData.Mvc.Client.Models;
    using Fenlalio.ReferenceData.Mvc.Controllers;

    #endregion
    #region Base Class
    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
    {
        #region Methods

        /// <summary>
        /// Initializes the target category label.
        /// </summary>
        public virtual void InitializeTargetCategoryLabelElement()
        {
            #region _spnTargetCategoryLabel
            // The element is built only once; later calls keep the existing span and none of its
            // settings are recomputed from a changed Model.
            if (_spnTargetCategoryLabel == null)
            {
                //  Initialize element
                IValueWrapper<string> helpTextWrapper = new StringValueWrapper("Target Category");
                
                // One wrapper instance serves as help text, title and text, so all three show
                // "Target Category" and share the same object.
                this._spnTargetCategoryLabel = new MVCViewSpan("Community.Advertising.AdInstanceEdit.spnTargetCategoryLabel")
                {
                    Controller = this,
                    Id = "spnTargetCategoryLabel",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                };

                //  Initialize attributes                
                if (this._spnTargetCategoryLabel.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format argument of the span text, for client-side
                    // sentence handling.
                    List<object> sentenceValues = new List<object>();
                    // Only reached when Text is a StringFormatValueWrapper, so the cast cannot
                    // yield null here.
                    StringFormatValueWrapper wrapper = this._spnTargetCategoryLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // Each argument becomes an object with an empty id and its value, or an
                        // empty string when it has none, so the list always has exactly as many
                        // entries as wrapper.Values.
                        sentenceValues.Add(new { id = string.Empty, value = value.HasValue ? value.Value : string.Empty });                    
                    }

                    //  Add json array for sentence awareness
                    this._spnTargetCategoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            #endregion
        }

        /// <summary>
        /// Creates the field cell of the target category row and fills it with the category lookup
        /// as its only child.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryCellElement()
        {
            #region tdTargetCategoryCell
            // The cell and its child collection are created only when the field is still null;
            // otherwise the existing cell is kept unchanged.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell == null)
            {
                //  Initialize element
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell =
                    new MVCViewTableCell((string)null)
                    {
                        Controller = (MVCControllerBase)this,
                        Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow_tdTargetCategoryCell",
                        CssClass = "Field",
                        ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow
                    };

                //  Initialize child elements
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                // The lookup reads this cell's field as its ParentElement, so the cell must be
                // assigned above before this call.
                InitializeCategorySelectionElement();
                // If the lookup already existed, that same instance is added here rather than a
                // new one.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell.ChildElements.Add(_lkpCategorySelection);
            }
            #endregion
        }

        /// <summary>
        /// Builds the category lookup: the visible text shows TargetCategoryDescription and the
        /// hidden part carries CurrentInstance.Value.TargetCategoryCode.
        /// </summary>
        public virtual void InitializeCategorySelectionElement()
        {
            #region lkpCategorySelection
            // The whole setup, including the trigger and auto-complete rows, runs only on the
            // first call.
            if (_lkpCategorySelection == null)
            {
                //  Initialize element
                this._lkpCategorySelection = new MVCViewLookup((string)null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lkpCategorySelection",
                    ValueNode = () => Model.TargetCategoryDescription,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell,
                    Value = (IValueWrapper<string>)Model.TargetCategoryDescription,
                    HiddenValue = (IValueWrapper<string>)Model.CurrentInstance.Value.TargetCategoryCode,
                    RemoveInputText = true
                };
                // Runs after _lkpCategorySelection is assigned, so the hidden field gets the
                // lookup as its ParentElement.
                InitializeCategorySelectionHiddenElement();
                _lkpCategorySelection.HiddenField = this._hdnCategorySelectionHidden;
                // The controller is set again through the lookup's property, so the attached field
                // points at this controller whichever path created it.
                _lkpCategorySelection.HiddenField.Controller = (MVCControllerBase)this;

                // Creates the text box the user types into; its NodeId assignment is overwritten
                // below by the lookup's own.
                InitializeCategorySelectionTextElement();
                _lkpCategorySelection.TextField = this._txtCategorySelectionText;
                _lkpCategorySelection.TextField.Controller = (MVCControllerBase)this;

                // The open button is attached and given this controller in the same way as the
                // other parts.
                InitializeCategorySelectionButtonElement();
                _lkpCategorySelection.OpenViewButton = this._btnCategorySelectionButton;
                _lkpCategorySelection.OpenViewButton.Controller = (MVCControllerBase)this;

                //  Initialize auto complete
                _lkpCategorySelection.AutoComplete.Controller = (MVCControllerBase)this;

                //  Initialize Ajax bind Trigger
                _lkpCategorySelection.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, ControllerName = "AdInstanceEdit", ActionName = "GetCategories", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[] 
                        { 
                            new MVCViewArgument()
                            {
                                // The typed text is sent as the inputText argument, URI-encoded,
                                // when the bind trigger issues its GET to the GetCategories action
                                // of AdInstanceEdit via Ajax while the form is blocked.
                                Name = "inputText", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtCategorySelectionText, AddEncodeUri = true}
                            }
                        })
                };

                _lkpCategorySelection.DisplayButton = true;

                MVCViewAutoCompleteRowCreator<CategoryRefDataModelValueNode> itemCreator1 = null;
                if (itemCreator1 == null)
                {
                    // The creator is called once per found category with its row index and item,
                    // and builds a row with a single column.
                    itemCreator1 =
                        (rowIdxAutoComplete1, item) =>
                        {
                            MVCViewAutoCompleteRow rowAutoComplete1 = new MVCViewAutoCompleteRow(this._lkpCategorySelection.AutoComplete, rowIdxAutoComplete1, null);

                            MVCViewAutoCompleteColumn columnAutoComplete1 = new MVCViewAutoCompleteColumn(rowAutoComplete1, null);
                            // The HiddenValue key is formatted from the item's code, version and
                            // norm joined by pipes; for code A1, version 2 and norm N it yields
                            // "A1|2|N".
                            columnAutoComplete1.DataKeyValues.Add("HiddenValue",
                                (IValueWrapper)new StringFormatValueWrapper
                                {
                                    FormatString = new StringValueWrapper("{0}|{1}|{2}"),
                                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                        { item.Value.Code, item.Value.Version, item.Value.Norm })
                                });
                            columnAutoComplete1.DataKeyValues.Add("TextValue",
                                (IValueWrapper)new StringFormatValueWrapper
                                {
                                    // The TextValue key joins code and description with " - "; for
                                    // code A1 and description Books it yields "A1 - Books".
                                    FormatString = new StringValueWrapper("{0} - {1}"),
                                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                        { item.Value.Code, item.Value.Description })
                                });
                            rowAutoComplete1.Columns.Add(columnAutoComplete1);
                            // The column's display spans are added in a fixed order: item code,
                            // separator, then item name, each built for this row and index.
                            MVCViewSpan columnAutoComplete1Span = InitializeCategorySelectionAutoComplete1ItemCode1Element(rowAutoComplete1, item, rowIdxAutoComplete1);
                            columnAutoComplete1.Elements.Add(columnAutoComplete1Span);
                            MVCViewSpan columnAutoComplete1Span1 = InitializeCategorySelectionAutoComplete1Separator1Element(rowAutoComplete1, item, rowIdxAutoComplete1);
                            columnAutoComplete1.Elements.Add(columnAutoComplete1Span1);
                            MVCViewSpan columnAutoComplete1Span2 = InitializeCategorySelectionAutoComplete1ItemName1Element(rowAutoComplete1, item, rowIdxAutoComplete1);
                            columnAutoComplete1.Elements.Add(columnAutoComplete1Span2);
                            return rowAutoComplete1;

                        };
                }

                // Rows come from Model.FoundCategories, read when this line runs, with each entry
                // passed through the creator above.
                this._lkpCategorySelection.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(Model.FoundCategories, itemCreator1);

                //  Set Active node identifier
                if (!ReferenceEquals(Model.TargetCategoryDescription, null) && Model.TargetCategoryDescription.IsEnabled)
                {
                    // Only when the description node exists and is enabled does it get an
                    // identifier named after the text box.
                    var newNodeId = new MVCViewElementNodeIdentifier(Model.TargetCategoryDescription);
                    newNodeId.Name = "txtCategorySelectionText";
                    // This replaces the identifier the text initializer set moments earlier, so
                    // the final NodeId comes from this line.
                    Model.TargetCategoryDescription.NodeId = newNodeId;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Creates the hidden input that holds the selected category code; its Id and Name are both
        /// hdnCategorySelectionHidden.
        /// </summary>
        public virtual void InitializeCategorySelectionHiddenElement()
        {
            #region hdnCategorySelectionHidden
            // Only created once; when called from the lookup initializer the lookup field is
            // already set, so ParentElement is not null.
            if (_hdnCategorySelectionHidden == null)
            {
                //  Initialize element
                this._hdnCategorySelectionHidden = new MVCViewHidden((string)null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "hdnCategorySelectionHidden",
                    Name = "hdnCategorySelectionHidden",
                    ValueNode = () => Model.CurrentInstance.Value.TargetCategoryCode,
                    ParentElement = _lkpCategorySelection,
                    Value = (IValueWrapper<string>)Model.CurrentInstance.Value.TargetCategoryCode
                };
                
                //  Set Active node identifier
                if (Model.CurrentInstance.HasValue && !ReferenceEquals(Model.CurrentInstance.Value.TargetCategoryCode, null)
                    && Model.CurrentInstance.Value.TargetCategoryCode.IsEnabled)
                {
                    // Unlike the other nodes, this one is guarded by CurrentInstance.HasValue
                    // before the code node is touched.
                    var newNodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.TargetCategoryCode);
                    // The code node is identified by the text box name, not by the hidden field's
                    // own name.
                    newNodeId.Name = "txtCategorySelectionText";
                    Model.CurrentInstance.Value.TargetCategoryCode.NodeId = newNodeId;
                }
            }
            #endregion
        }

        /// <summary>
        /// Creates the visible text box bound to TargetCategoryDescription, sharing one wrapper for
        /// help text and title.
        /// </summary>
        public virtual void InitializeCategorySelectionTextElement()
        {
            #region txtCategorySelectionText
            if (_txtCategorySelectionText == null)
            {
                //  Initialize element
                IValueWrapper<string> helpTextWrapper = new StringValueWrapper(@"");
                // The Id and Name given below are the txtCategorySelectionText value that the node
                // identifiers in this code also use.
                this._txtCategorySelectionText = new MVCViewTextBox("Community.Advertising.AdInstanceEdit.txtCategorySelectionText")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "txtCategorySelectionText",
                    Name = "txtCategorySelectionText",
                    ValueNode = () => Model.TargetCategoryDescription,
                    ParentElement = _lkpCategorySelection,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Value = (IValueWrapper<string>)Model.TargetCategoryDescription
                };

                //  Set Active node identifier
                if (!ReferenceEquals(Model.TargetCategoryDescription, null) && Model.TargetCategoryDescription.IsEnabled)
                {
                    // The same guard and identifier as in the lookup initializer; whichever of the
                    // two runs last decides the NodeId.
                    var newNodeId = new MVCViewElementNodeIdentifier(Model.TargetCategoryDescription);
                    newNodeId.Name = "txtCategorySelectionText";
                    Model.TargetCategoryDescription.NodeId = newNodeId;
                }
            }
            #endregion
        }

        #endregion
    }
    #endregion
}
