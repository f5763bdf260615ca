namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        
        public virtual void InitializeCommonAreaBottom_Line_3_BusinessOperation_NDElement()
        {
            // The null guard makes repeated calls do nothing, so the element is built and
            // registered only once per controller instance.
            if ((this._spnCommonAreaBottom_Line_3_BusinessOperation_ND == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "NA" string.
                StringValueWrapper _tmpCommonAreaBottom_Line_3_BusinessOperation_ND = new StringValueWrapper("NA");
                this._spnCommonAreaBottom_Line_3_BusinessOperation_ND = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCommonAreaBottom_Line_3_BusinessOperat" +
                        "ion_ND")
                {
                    Controller = this,
                    Id = "spnCommonAreaBottom_Line_3_BusinessOperation_ND",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            return true;
                        }),
                    ParentElement = this._divCommonAreaBottom_Line_3_BusinessOperation,
                    HelpText = _tmpCommonAreaBottom_Line_3_BusinessOperation_ND,
                    Title = _tmpCommonAreaBottom_Line_3_BusinessOperation_ND,
                    Text = _tmpCommonAreaBottom_Line_3_BusinessOperation_ND
                };
                // Only a StringFormatValueWrapper text takes this path; a plain StringValueWrapper
                // such as the one just assigned skips it and gets no data-sentencevalues
                // attribute.
                if ((this._spnCommonAreaBottom_Line_3_BusinessOperation_ND.Text is StringFormatValueWrapper))
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _textSentence = (this._spnCommonAreaBottom_Line_3_BusinessOperation_ND.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty Key and its Value, or an
                    // empty string when the wrapper has no value, keeping the list's order and
                    // count equal to Values.
                    foreach (IValueWrapper<string> _loopVar0 in _textSentence.Values)
                    {
                        _sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = (_loopVar0.HasValue ? _loopVar0.Value : string.Empty)});
                    }
                    // The collected values are serialized through JsonHelper for use as an HTML
                    // attribute, overwriting any earlier data-sentencevalues entry on the span.
                    this._spnCommonAreaBottom_Line_3_BusinessOperation_ND.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Registration happens last, after all properties and attributes are set.
                this.AddViewElementInstance("CommonAreaBottom_Line_3_BusinessOperation_ND", _spnCommonAreaBottom_Line_3_BusinessOperation_ND);
            }
        }
        
        public virtual void InitializeCommonAreaBottom_Line_3_RequestMainCategoryElement()
        {
            if ((this._divCommonAreaBottom_Line_3_RequestMainCategory == null))
            {
                // The field is assigned before any child initializer runs, because each child sets
                // this field as its ParentElement.
                this._divCommonAreaBottom_Line_3_RequestMainCategory = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCommonAreaBottom_Line_3_RequestMainCategory",
                    ParentElement = this._divCommonAreaBottom_Line_3
                };
                // A fresh collection replaces any children, and the Add calls below fix the render
                // order to match the call order.
                this._divCommonAreaBottom_Line_3_RequestMainCategory.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCommonAreaBottom_Line_3_RequestMainCategory_LabelElement();
                // Each Add reads the field just filled by the initializer called on the previous
                // line; swapping the pair would add whatever the field held before, possibly null.
                this._divCommonAreaBottom_Line_3_RequestMainCategory.ChildElements.Add(_spnCommonAreaBottom_Line_3_RequestMainCategory_Label);
                this.InitializeCommonAreaBottom_Line_3_RequestMainCategory_SpaceElement();
                this._divCommonAreaBottom_Line_3_RequestMainCategory.ChildElements.Add(_spnCommonAreaBottom_Line_3_RequestMainCategory_Space);
                this.InitializeCommonAreaBottom_Line_3_RequestMainCategory_ValueElement();
                this._divCommonAreaBottom_Line_3_RequestMainCategory.ChildElements.Add(_spnCommonAreaBottom_Line_3_RequestMainCategory_Value);
                // The div is registered only after its three children have been added.
                this.AddViewElementInstance("CommonAreaBottom_Line_3_RequestMainCategory", this._divCommonAreaBottom_Line_3_RequestMainCategory);
            }
        }
        
        /// <summary>
        /// Creates the bold "Main Category:" label span; as with the business-operation span, one
        /// wrapper feeds HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_RequestMainCategory_LabelElement()
        {
            if ((this._spnCommonAreaBottom_Line_3_RequestMainCategory_Label == null))
            {
                StringValueWrapper _tmpCommonAreaBottom_Line_3_RequestMainCategory_Label = new StringValueWrapper("Main Category:");
                this._spnCommonAreaBottom_Line_3_RequestMainCategory_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCommonAreaBottom_Line_3_R" +
                        "equestMainCategory_Label")
                {
                    Controller = this,
                    Id = "spnCommonAreaBottom_Line_3_RequestMainCategory_Label",
                    CssClass = "Bold",
                    ParentElement = this._divCommonAreaBottom_Line_3_RequestMainCategory,
                    HelpText = _tmpCommonAreaBottom_Line_3_RequestMainCategory_Label,
                    Title = _tmpCommonAreaBottom_Line_3_RequestMainCategory_Label,
                    Text = _tmpCommonAreaBottom_Line_3_RequestMainCategory_Label
                };
                if ((this._spnCommonAreaBottom_Line_3_RequestMainCategory_Label.Text is StringFormatValueWrapper))
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _textSentence = (this._spnCommonAreaBottom_Line_3_RequestMainCategory_Label.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _loopVar0 in _textSentence.Values)
                    {
                        _sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = (_loopVar0.HasValue ? _loopVar0.Value : string.Empty)});
                    }
                    this._spnCommonAreaBottom_Line_3_RequestMainCategory_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                this.AddViewElementInstance("CommonAreaBottom_Line_3_RequestMainCategory_Label", this._spnCommonAreaBottom_Line_3_RequestMainCategory_Label);
            }
        }
        
        /// <summary>
        /// Creates the spacer span that sits between the main-category label and value.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_RequestMainCategory_SpaceElement()
        {
            if ((this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space == null))
            {
                // Built with a null first argument, so unlike the label it carries no dotted
                // resource-style name.
                this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnCommonAreaBottom_Line_3_RequestMainCategory_Space",
                    ParentElement = this._divCommonAreaBottom_Line_3_RequestMainCategory
                };
                // Text holds the HTML non-breaking space entity as a literal string wrapper, so
                // the sentence-values branch below is skipped for it.
                this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space.Text = new StringValueWrapper("&nbsp;");
                if ((this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space.Text is StringFormatValueWrapper))
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _textSentence = (this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _loopVar0 in _textSentence.Values)
                    {
                        _sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = (_loopVar0.HasValue ? _loopVar0.Value : string.Empty)});
                    }
                    this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                this.AddViewElementInstance("CommonAreaBottom_Line_3_RequestMainCategory_Space", this._spnCommonAreaBottom_Line_3_RequestMainCategory_Space);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the model's main category and ties the model node to this
        /// span.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_RequestMainCategory_ValueElement()
        {
            if ((this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value == null))
            {
                this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnCommonAreaBottom_Line_3_RequestMainCategory_Value",
                    ValueNode = () =>
                        {
                            return this.Model.MainCategory;
                        },
                    ParentElement = this._divCommonAreaBottom_Line_3_RequestMainCategory
                };
                // Text is the MainCategory node itself when it has a value, otherwise null,
                // captured at initialization time.
                this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value.Text = (this.Model.MainCategory.HasValue ? this.Model.MainCategory : null);
                if ((this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value.Text is StringFormatValueWrapper))
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _textSentence = (this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _loopVar0 in _textSentence.Values)
                    {
                        _sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = (_loopVar0.HasValue ? _loopVar0.Value : string.Empty)});
                    }
                    this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Only a non-null, enabled MainCategory node is tagged; a null or disabled node
                // keeps whatever NodeId it already had.
                if ((((this.Model.MainCategory != null) 
                            && this.Model.MainCategory.IsEnabled)))
                {
                    // The identifier is built from the node and named with this span's Id, linking
                    // the model node to this span.
                    MVCViewElementNodeIdentifier _errorLabelIdentifier = new MVCViewElementNodeIdentifier(this.Model.MainCategory);
                    _errorLabelIdentifier.Name = "spnCommonAreaBottom_Line_3_RequestMainCategory_Value";
                    this.Model.MainCategory.NodeId = _errorLabelIdentifier;
                }
                // The span is registered after the node tagging, so the registered element and the
                // tagged node both exist by then.
                this.AddViewElementInstance("CommonAreaBottom_Line_3_RequestMainCategory_Value", this._spnCommonAreaBottom_Line_3_RequestMainCategory_Value);
            }
        }
        
        /// <summary>
        /// Builds the grids div of the bottom area, styled as WorkspaceDetail, and fills it with
        /// four child elements in fixed order.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_GridsElement()
        {
            if ((this._divCommonAreaBottom_Line_Grids == null))
            {
                // IsVisible is a delegate that always returns true, so the div is always reported
                // visible.
                this._divCommonAreaBottom_Line_Grids = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCommonAreaBottom_Line_Grids",
                    CssClass = "WorkspaceDetail",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            return true;
                        }),
                    ParentElement = this._divCommonAreaBottom
                };
                this._divCommonAreaBottom_Line_Grids.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-right:10px;margin-left:10px;");
                this._divCommonAreaBottom_Line_Grids.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align: center");
                // Children are added in order: register-to-reply container, replies widget,
                // e-auction invitations block, sales contracts block.
                this._divCommonAreaBottom_Line_Grids.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As in the main-category div, each Add reads the field filled by the initializer
                // called just before it, so each call must stay directly ahead of its Add.
                this.InitializeRegisterToReplyContainerElement();
                this._divCommonAreaBottom_Line_Grids.ChildElements.Add(_divRegisterToReplyContainer);
                this.InitializeRepliesWidgetElement();
                this._divCommonAreaBottom_Line_Grids.ChildElements.Add(_incRepliesWidget);
                this.InitializeCommonAreaBottom_Line_GridsEAuctionInvitationsBlockElement();
                this._divCommonAreaBottom_Line_Grids.ChildElements.Add(_divCommonAreaBottom_Line_GridsCtzEAuctionInvitationsBlock);
                this.InitializeCommonAreaBottom_Line_GridsSalesContractsBlockElement();
                this._divCommonAreaBottom_Line_Grids.ChildElements.Add(_divCommonAreaBottom_Line_GridsCtzSalesContractsBlock);
                // The grids div is registered only after all four children are in its collection.
                this.AddViewElementInstance("CommonAreaBottom_Line_Grids", this._divCommonAreaBottom_Line_Grids);
            }
        }
        
        /// <summary>
        /// Builds the centered register-to-reply container div inside the grids div and places the
        /// register-to-reply button in it.
        /// </summary>
        public virtual void InitializeRegisterToReplyContainerElement()
        {
            if ((this._divRegisterToReplyContainer == null))
            {
                // ParentElement reads the grids div field, so this initializer yields a linked
                // container only when the grids div was assigned first, as in
                // InitializeCommonAreaBottom_Line_GridsElement.
                this._divRegisterToReplyContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divRegisterToReplyContainer",
                    CssClass = "MiddleDiv WorkspaceDetailGridNoResults TextAlignCenter",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            return true;
                        }),
                    ParentElement = this._divCommonAreaBottom_Line_Grids
                };
                // The button field is read right after its initializer runs, following the same
                // fill-then-add order as the other containers.
                this._divRegisterToReplyContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRegisterToReplyElement();
                this._divRegisterToReplyContainer.ChildElements.Add(_btnRegisterToReply);
                // The container is registered under "RegisterToReplyContainer" after its button
                // child has been added.
                this.AddViewElementInstance("RegisterToReplyContainer", this._divRegisterToReplyContainer);
            }
        }
    }
}
