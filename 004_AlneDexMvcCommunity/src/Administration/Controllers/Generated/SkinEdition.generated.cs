/*
 * Builds the view elements for part of the skin edition page: a per-row delete icon for market
 * associations, and the portal section with its label, lookup field, repeater and line break. Each
 * void Initialize method fills a controller field only while that field is null, so repeated calls
 * reuse the same element. Container methods call each child's initializer first and then add the
 * filled field, which fixes the render order. The portal lookup reads the current and available
 * portals from Model, fetches suggestions through the GetPortals action and posts back to
 * PortalSelection when a portal is chosen.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Mvc.Community.Administration.Models;
    
    public abstract partial class SkinEditionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual MVCViewImage InitializeSkinMarketsRepeaterConditionalElementsMarketNameDeleteElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxSkinMarketsRepeater)
        {
            // One wrapper instance serves as both HelpText and Title, while Alt gets its own
            // wrapper with the same text.
            StringValueWrapper _valueWrapper1 = new StringValueWrapper("Delete Association to this Market");
            // Unlike the other builders, this one keeps no field and makes a new image on each
            // call, once per repeater row. The row index in Id keeps ids unique, so row 3 gets
            // "imgSkinMarketsRepeaterConditionalElementsMarketNameDelete_3". IsVisible is a
            // delegate, so the View perspective check runs each time visibility is read, not once
            // at build time.
            MVCViewImage imgSkinMarketsRepeaterConditionalElementsMarketNameDelete = new MVCViewImage("Community.Administration.SkinEdition.imgSkinMarketsRepeaterConditionalElementsMarketNameDelete@Alt")
            {
                Controller = this,
                Id = string.Format("imgSkinMarketsRepeaterConditionalElementsMarketNameDelete_{0}", rowIdxSkinMarketsRepeater),
                CssClass = "MarginLeft2 VerticalAlignMiddle ImgHover",
                IsVisible = new DelegateValueWrapper<bool?>(new Func<bool?>(() => { return (!object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)); })),
                Alt = new StringValueWrapper("Delete Association to this Market"),
                ParentElement = parent,
                HelpText = _valueWrapper1,
                Title = _valueWrapper1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\cross_small_gray.png"))
            };
            
            //  Trigger OnClick 
            MVCViewElementTriggerCollection onclick = imgSkinMarketsRepeaterConditionalElementsMarketNameDelete.OnClick;
            {
                // The click fires a blocking AJAX GET to DeleteSkinMarketAssociationAction on this
                // controller in the current area.
                MVCViewElementCallActionTrigger _onClick_0 = new MVCViewElementCallActionTrigger();
                _onClick_0.AreaName = AREA_NAME;
                _onClick_0.ControllerName = "SkinEdition";
                _onClick_0.ActionName = "DeleteSkinMarketAssociationAction";
                _onClick_0.UseAjax = true;
                _onClick_0.BlockForm = true;
                _onClick_0.Method = System.Web.Mvc.HttpVerbs.Get;
                // The row item's key becomes the associatedMarketId argument, so each icon deletes
                // only the association shown in its own row.
                _onClick_0.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] { 
                            new MVCViewArgument()
                            {
                                Name = "associatedMarketId",
                                Value = item.Value.Key
                            }});
                onclick.Add(_onClick_0);
                // Passes the action's qualified name, controller name plus action name, together
                // with the image it applies to.
                GetServiceActionConfiguration(new string[1] { "SkinEdition.DeleteSkinMarketAssociationAction" }, imgSkinMarketsRepeaterConditionalElementsMarketNameDelete);
                return imgSkinMarketsRepeaterConditionalElementsMarketNameDelete;
            }
        }
        
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual void InitializeBreaklineSkinMarketsElement()
        {
            // This null check makes the method idempotent: a second call leaves the existing break
            // line in place. The parent is whatever _divSkinMarket_Container holds at this moment.
            if (((_brkBreaklineSkinMarkets == null)))
            {
                _brkBreaklineSkinMarkets = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "brkBreaklineSkinMarkets",
                    ParentElement = _divSkinMarket_Container
                };
            }
        }
        
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual void InitializeSkinPortal_ContainerElement()
        {
            if (((_divSkinPortal_Container == null)))
            {
                _divSkinPortal_Container = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSkinPortal_Container",
                    ParentElement = _fdsSkinGeneralInformation
                };
                // The children are added in the order label div, lookup field, portal repeater,
                // break line. Each initializer runs before its Add, because the field is only
                // filled by that call and would still be null otherwise.
                _divSkinPortal_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinPortal_DivElement();
                _divSkinPortal_Container.ChildElements.Add(_divSkinPortal_Div);
                InitializeSkinPortal_FieldElement();
                _divSkinPortal_Container.ChildElements.Add(_lkpSkinPortal_Field);
                InitializeSkinPortalsRepeaterElement();
                _divSkinPortal_Container.ChildElements.Add(_rptSkinPortalsRepeater);
                InitializeBreaklineSkinPortalsElement();
                _divSkinPortal_Container.ChildElements.Add(_brkBreaklineSkinPortals);
            }
        }
        
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual void InitializeSkinPortal_DivElement()
        {
            // The parent is taken from _divSkinPortal_Container, so this builder relies on the
            // container field being set first, as InitializeSkinPortal_ContainerElement does.
            if (((_divSkinPortal_Div == null)))
            {
                _divSkinPortal_Div = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSkinPortal_Div",
                    CssClass = "Bold Label Width30 AlignRight MarginLeft5 FloatLeft",
                    ParentElement = _divSkinPortal_Container
                };
                _divSkinPortal_Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinPortal_SpanElement();
                _divSkinPortal_Div.ChildElements.Add(_spnSkinPortal_Span);
            }
        }
        
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual void InitializeSkinPortal_SpanElement()
        {
            if (((_spnSkinPortal_Span == null)))
            {
                // The same "Portals:" wrapper serves as help text, title and visible text.
                StringValueWrapper _valueWrapper6 = new StringValueWrapper("Portals:");
                _spnSkinPortal_Span = new MVCViewSpan("Community.Administration.SkinEdition.spnSkinPortal_Span")
                {
                    Controller = this,
                    Id = "spnSkinPortal_Span",
                    ParentElement = _divSkinPortal_Div,
                    HelpText = _valueWrapper6,
                    Title = _valueWrapper6,
                    Text = _valueWrapper6
                };
                // When the text is a format wrapper, each of its values becomes a pair with an
                // empty key and is serialized into the data-sentencevalues attribute. A value
                // without content is stored as an empty string, so values "a" and an empty one
                // give two pairs, ("", "a") and ("", "").
                if ((_spnSkinPortal_Span.Text is StringFormatValueWrapper))
                {
                    List<object> _sentenceValues_SerializableList = new List<object>();
                    StringFormatValueWrapper _stringFormatWrapper = (_spnSkinPortal_Span.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _sentenceValues_Value in _stringFormatWrapper.Values)
                    {
                        _sentenceValues_SerializableList.Add(new KeyValuePair<string, string>(string.Empty, (_sentenceValues_Value.HasValue ? _sentenceValues_Value.Value : string.Empty)));
                    }
                    _spnSkinPortal_Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues_SerializableList);
                }
            }
        }
        
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual void InitializeSkinPortal_FieldElement()
        {
            if (((_lkpSkinPortal_Field == null)))
            {
                // ValueNode is a delegate, so it reads Model.Portal each time it is called. Value,
                // HiddenValue and IsEnabled are read once, here, from the model as it is when the
                // lookup is built. In the View perspective the lookup starts disabled.
                _lkpSkinPortal_Field = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpSkinPortal_Field",
                    ValueNode = (() =>
					{
						return Model.Portal.Value.Name;
					}),
                    CssClass = "Width30 HeightPixel28",
                    IsEnabled = !object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View),
                    ParentElement = _divSkinPortal_Container,
                    Value = Model.Portal.Value.Name,
                    HiddenValue = Model.Portal.Value.Id,
                    RemoveInputText = true
                };
                // The sub-element initializers run after the object initializer has stored
                // _lkpSkinPortal_Field. This matters because the hidden element takes that field
                // as its parent.
                InitializeSkinPortal_FieldHiddenElement();
                _lkpSkinPortal_Field.HiddenField = _hdnSkinPortal_FieldHidden;
                _lkpSkinPortal_Field.HiddenField.Controller = this;
                InitializeSkinPortal_FieldTextElement();
                _lkpSkinPortal_Field.TextField = _txtSkinPortal_FieldText;
                _lkpSkinPortal_Field.TextField.Controller = this;
                InitializeSkinPortal_FieldButtonElement();
                _lkpSkinPortal_Field.OpenViewButton = _btnSkinPortal_FieldButton;
                _lkpSkinPortal_Field.OpenViewButton.Controller = this;
                _lkpSkinPortal_Field.AutoComplete.Controller = this;
                // Fetching suggestions calls GetPortals with a blocking AJAX GET. The inputText
                // argument is the text box's value, URI-encoded; the lambda resolves the text box
                // element only when the argument is evaluated.
                _lkpSkinPortal_Field.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinEdition",
                    ActionName = "GetPortals",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] { 
                            new MVCViewArgument()
                            {
                                Name = "inputText",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() =>
									{
										return _txtSkinPortal_FieldText;
									}),
                                    AddEncodeUri = true
                                }
                            }})
                };
                // Selecting an entry triggers an AJAX postback to PortalSelection. Its area and
                // controller come from the AreaName and ControllerName properties, not from the
                // AREA_NAME constant and literal used by the bind trigger.
                _lkpSkinPortal_Field.OnSelectTriggers.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "PortalSelection",
                    UseAjax = true,
                    BlockForm = true
                });
                _lkpSkinPortal_Field.DisplayButton = true;
                // Autocomplete rows are built from Model.Portals. Each row gets one column whose
                // HiddenValue and TextValue data keys carry the portal's Id and Name. The column
                // also holds the span returned by InitializePortalNameElement for that row index
                // and item.
                _lkpSkinPortal_Field.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<PortalModelValueNode, PortalModel>(Model.Portals, new MVCViewAutoCompleteRowCreator<PortalModelValueNode>((rowIdxPortalLookupId, item) =>
                {
                    MVCViewAutoCompleteRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpSkinPortal_Field.AutoComplete, rowIdxPortalLookupId);
                    MVCViewAutoCompleteColumn column_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(result);
                    column_0.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    column_0.DataKeyValues.Add("TextValue", item.Value.Name);
                    result.Columns.Add(column_0);
                    MVCViewSpan spnPortalNameElement = InitializePortalNameElement(result, item, rowIdxPortalLookupId);
                    column_0.Elements.Add(spnPortalNameElement);
                    return result;
                }));
                // A node identifier named after the lookup is attached to the portal's Name node,
                // and it carries the "Portal" label text. The associated label reuses that same
                // label wrapper, so both show the same text.
                MVCViewElementNodeIdentifier labelNodeIds = null;
                labelNodeIds = new MVCViewElementNodeIdentifier(Model.Portal.Value.Name);
                labelNodeIds.Name = "lkpSkinPortal_Field";
                Model.Portal.Value.Name.NodeId = labelNodeIds;
                labelNodeIds.Label = new StringValueWrapper(@"Portal");
                MVCViewLabel _lblSkinPortal_FieldLabel = new MVCViewLabel(null)
                {
                    Id = "SkinPortal_FieldLabel",
                    Controller = this,
                    Text = labelNodeIds.Label
                };
                _lkpSkinPortal_Field.AssociatedLabel = _lblSkinPortal_FieldLabel;
            }
        }
        
        /// <summary>
        ///  Generic virtual ViewElement implementation 
        /// </summary>
        public virtual void InitializeSkinPortal_FieldHiddenElement()
        {
            if (((_hdnSkinPortal_FieldHidden == null)))
            {
                // ValueNode re-reads Model.Portal.Value.Id whenever it is called, while Value
                // holds the Id node read at build time.
                _hdnSkinPortal_FieldHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnSkinPortal_FieldHidden",
                    Name = "hdnSkinPortal_FieldHidden",
                    ValueNode = (() =>
					{
						return Model.Portal.Value.Id;
					}),
                    ParentElement = _lkpSkinPortal_Field,
                    Value = Model.Portal.Value.Id
                };
                // The Id node only gets an identifier when a portal is present, its Id node is
                // non-null and that node is enabled. The identifier is named after the text field
                // "txtSkinPortal_FieldText", not after this hidden field.
                if (((Model.Portal.HasValue 
                            && (!object.ReferenceEquals(Model.Portal.Value.Id, null) 
                            && Model.Portal.Value.Id.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier textbox_nodeIds_1 = new MVCViewElementNodeIdentifier(Model.Portal.Value.Id);
                    textbox_nodeIds_1.Name = "txtSkinPortal_FieldText";
                    Model.Portal.Value.Id.NodeId = textbox_nodeIds_1;
                }
            }
        }
    }
}
