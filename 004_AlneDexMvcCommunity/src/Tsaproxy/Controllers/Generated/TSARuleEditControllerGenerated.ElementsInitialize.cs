/*
 * Builds the portal lookup of the TSA rule edit view, bound to the model's CurrentPortal: the
 * lookup initializer creates the lookup, then runs the hidden, text and button initializers and
 * attaches each child to it. Every initializer is virtual and builds its element only while the
 * backing field is still null, so an override that fills a field first keeps its own instance.
 * Typing in the lookup triggers an AJAX GET to LookupPortal, autocomplete rows come from
 * Model.Portals, and the button opens a modal support view. Enabled model values get node
 * identifiers named after the portal text box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Community;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Support.Models;
using AlneDex.Services.Community.Administration.Contracts;
using AlneDex.Services.Community.Tsaproxy.Contracts;
using AlneDex.Services.Community.Tsaproxy.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.MVCViewModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.MVCViewModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Generated base controller for the TSA rule edit view; element initialization can be overridden in an inherited class.
    /// </summary>
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
    {
        #region Global, Fields and Constructor


        #endregion

        #region Properties


        #endregion

        #region Elements initialize

        #region Element "lkpPortal"

        /// <summary>
        /// Used to initialize default element "lkpPortal" (Lookup). 
        /// </summary>
		public virtual void InitializePortalElement()
        {
			// Guard makes the call idempotent: a repeat call, or a field already set by a derived
			// class, leaves the existing lookup untouched.
			if (this._lkpPortal == null)
            {
                // ValueNode is a lambda, so it reads the model when evaluated, while Value and
                // HiddenValue take the current Name and Id now. ParentElement takes whatever the
                // fieldset cell field holds at this moment, null if that element is not yet built.
                this._lkpPortal = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpPortal",
                    ValueNode = () => this.Model.CurrentPortal.Value.Name,
                    ParentElement = this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5,

                    Value = this.Model.CurrentPortal.Value.Name,
                    HiddenValue = this.Model.CurrentPortal.Value.Id,
                    RemoveInputText = true,
                };

                // The children are initialized only after _lkpPortal has been assigned, so their
                // ParentElement initializers see the lookup rather than null. Controller is set
                // again after attaching so that instances supplied by overrides also point at this
                // controller.
                this.InitializePortalHiddenElement();
                this._lkpPortal.HiddenField = this._hdnPortalHidden;
                this._lkpPortal.HiddenField.Controller = this;

                this.InitializePortalTextElement();
                this._lkpPortal.TextField = this._txtPortalText;
                this._lkpPortal.TextField.Controller = this;

                this.InitializePortalButtonElement();
                this._lkpPortal.OpenViewButton = this._btnPortalButton;
                this._lkpPortal.OpenViewButton.Controller = this;
                // AutoComplete already exists on the lookup; only its controller is set here.
                this._lkpPortal.AutoComplete.Controller = this;

                // Bind trigger calls the TSARuleEdit controller's LookupPortal action in this area
                // by AJAX GET and blocks the form while it runs.
                this._lkpPortal.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARuleEdit",
                    ActionName = "LookupPortal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument()
                            {
                                // The single argument takes the portal text box's current input,
                                // URI-encoded so that characters such as spaces or & survive in
                                // the GET query string.
                                Name = "inputText",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => this._txtPortalText,
                                    AddEncodeUri = true,
                                },
                            } }),
                };

                this._lkpPortal.DisplayButton = true;
                // Builds one row per item in Model.Portals. Each row has one column whose
                // HiddenValue and TextValue data keys carry the portal's Id and Name, matching the
                // lookup's HiddenValue and Value pairing. The visible content is the span returned
                // for that row, item and index.
                this._lkpPortal.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<PortalSearchQueryResultSetModelValueNode, PortalSearchQueryResultSetModel>(this.Model.Portals, (rowIdxAutoComplete1, item) =>
                {
                    MVCViewAutoCompleteRow rAutoComplete1 = new MVCViewAutoCompleteRow(this._lkpPortal.AutoComplete, rowIdxAutoComplete1);
                    MVCViewAutoCompleteColumn cAutoComplete1 = new MVCViewAutoCompleteColumn(rAutoComplete1);
                    cAutoComplete1.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    cAutoComplete1.DataKeyValues.Add("TextValue", item.Value.Name);
                    rAutoComplete1.Columns.Add(cAutoComplete1);
                    MVCViewSpan spanAutoComplete1ItemPortalName = this.InitializePortalAutoComplete1ItemPortalNameElement(rAutoComplete1, item, rowIdxAutoComplete1);
                    cAutoComplete1.Elements.Add(spanAutoComplete1ItemPortalName);
                    return rAutoComplete1;
                });

                // The identifier is attached only when CurrentPortal has a value and its Name
                // wrapper is non-null and enabled. Because the text box initializer ran earlier in
                // this method, this assignment replaces the text box's identifier on the same Name
                // wrapper and adds the Portal: label and sentence code.
                if (this.Model.CurrentPortal.HasValue 
                        && !ReferenceEquals(this.Model.CurrentPortal.Value.Name, null)
                        && this.Model.CurrentPortal.Value.Name.IsEnabled)
                {
                    var hiddenNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPortal.Value.Name);
                    hiddenNodeId.Name = "txtPortalText";
                    hiddenNodeId.Label = new StringValueWrapper("Portal:");
                    hiddenNodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSARuleEdit.lblPortalGen");
                    this.Model.CurrentPortal.Value.Name.NodeId = hiddenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Used to initialize default element "hdnPortalHidden" (Hidden). 
        /// </summary>
		public virtual void InitializePortalHiddenElement()
        {
			// Same create-once guard; when this runs from the lookup initializer, ParentElement
			// below is the lookup just created.
			if (this._hdnPortalHidden == null)
            {
                this._hdnPortalHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnPortalHidden",
                    Name = "hdnPortalHidden",
                    ValueNode = () => this.Model.CurrentPortal.Value.Id,
                    ParentElement = this._lkpPortal,

                    Value = this.Model.CurrentPortal.Value.Id,
                };

                // The Id value's identifier is also named txtPortalText, not hdnPortalHidden, so
                // the Id and Name values both map to the visible text box; no label is set here.
                if (this.Model.CurrentPortal.HasValue 
                        && !ReferenceEquals(this.Model.CurrentPortal.Value.Id, null)
                        && this.Model.CurrentPortal.Value.Id.IsEnabled)
                {
                    var hiddenNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPortal.Value.Id);
                    hiddenNodeId.Name = "txtPortalText";
                    this.Model.CurrentPortal.Value.Id.NodeId = hiddenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Used to initialize default element "txtPortalText" (TextBox). 
        /// </summary>
		public virtual void InitializePortalTextElement()
        {
			if (this._txtPortalText == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var textElementEmptyValueWrapper = new StringValueWrapper("");
                // The constructor argument is the element's sentence code; MaxLength caps the
                // input at 100 characters.
                this._txtPortalText = new MVCViewTextBox("Community.Tsaproxy.TSARuleEdit.txtPortalText")
                {
                    Controller = this,
                    Id = "txtPortalText",
                    Name = "txtPortalText",
                    ValueNode = () => this.Model.CurrentPortal.Value.Name,
                    ParentElement = this._lkpPortal,

                    HelpText = textElementEmptyValueWrapper,
                    Title = textElementEmptyValueWrapper,
                    Value = this.Model.CurrentPortal.Value.Name,
                    MaxLength = 100,
                };

                // Same conditions as in the lookup initializer but without a label. Whichever
                // initializer runs last owns Name.NodeId; in the lookup's sequence that is the
                // lookup's labelled identifier.
                if (this.Model.CurrentPortal.HasValue 
                        && !ReferenceEquals(this.Model.CurrentPortal.Value.Name, null)
                        && this.Model.CurrentPortal.Value.Name.IsEnabled)
                {
                    var hiddenNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPortal.Value.Name);
                    hiddenNodeId.Name = "txtPortalText";
                    this.Model.CurrentPortal.Value.Name.NodeId = hiddenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Used to initialize default element "btnPortalButton" (Button). 
        /// </summary>
		public virtual void InitializePortalButtonElement()
        {
			if (this._btnPortalButton == null)
            {
                this._btnPortalButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnPortalButton",
                    ParentElement = this._lkpPortal,
                };

                // Text is not set in the initializer, so this branch runs only if the button
                // already carries a format wrapper. For each format value it adds an entry with an
                // empty originalValue; a value without HasValue renders as an empty string. For
                // example, values "A" and one with no value give [{"", "A"}, {"", ""}].
                if(this._btnPortalButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._btnPortalButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            originalValue = string.Empty,
                            renderedValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized through the helper meant for HTML attributes before
                    // it is stored in data-sentencevalues.
                    this._btnPortalButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking opens the "PortalModal" dialog showing the SelectTSARuleLookupsSupport
                // controller's Portal action in this area. Esc does not close it, the outer scroll
                // bar is off, the iframe scroll bar is on, and the title is shown.
                this._btnPortalButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "PortalModal",
                    ScrollBar = false, 
                    EscClose = false, 
                    ModalClose = true, 
                    ShowTitle = true, 
                    IframeScrollBar = true, 
                    AreaName = AREA_NAME,
                    ControllerName = "SelectTSARuleLookupsSupport",
                    ActionName = "Portal",
                    });
            }
        }
        #endregion Element "lkpPortal"

        #endregion Elements initialize
    }
}
