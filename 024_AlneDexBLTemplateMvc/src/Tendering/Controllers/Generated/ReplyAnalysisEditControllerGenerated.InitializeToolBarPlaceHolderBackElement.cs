/*
 * Builds the controller's view elements for the toolbar's back link and for the grey post-it panel
 * of the reply analysis edit page, taking labels and values from Model and the current user
 * context. Each Initialize method creates its element only when its backing field is still null,
 * so repeated calls reuse one instance per controller. InitializePostItContainerElement creates
 * the panel div first and then runs the child initializers in display order, adding each child to
 * its collection, because every child takes _divPostItContainer as its ParentElement at creation.
 * Span texts that are StringFormatValueWrapper instances also get their format values serialized
 * into a data-sentencevalues attribute.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Use this method to initialize and configure ToolBarPlaceHolder.lnkBack
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            // The null guard keeps the link from being rebuilt, so its OnClick trigger is added
            // only once however often this runs.
            if (_tbToolBarPlaceHolderLnkBack == null)
            {
                // ParentElement is read from _tbToolBarPlaceHolder at this moment, so the toolbar
                // placeholder should exist before this runs, or the link keeps a null parent.
                _tbToolBarPlaceHolderLnkBack = new MVCViewLink()
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tbToolBarPlaceHolder,
                    Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>( new StringValueWrapper("Back")) },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // This block runs only when Text is a StringFormatValueWrapper; a null Text, or a
                // wrapper of another type, leaves the attribute unset.
                if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var stringFormatParameterValues = new List<object>();
                    var stringFormatValues = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty Key and its
                    // Value, and a value without HasValue is replaced by string.Empty, so the list
                    // has one entry per format value, in the same order.
                    stringFormatValues.Values.ForEach(v => stringFormatParameterValues.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty }));
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so the
                    // rendered element carries its format values in the data-sentencevalues
                    // attribute.
                    _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameterValues);
                }

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                // evaluates it, not when the link is built.
                _tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                });
                // The link is registered under the key "ToolBarPlaceHolderBack"; the other
                // elements use their own keys in the same way.
                AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer
        /// </summary>
        public virtual void InitializePostItContainerElement()
        {
            // The guard also stops the children from being added a second time to the panel's
            // collection.
            if (_divPostItContainer == null)
            {
                // The panel is assigned to its field before any child initializer runs, because
                // each child copies _divPostItContainer into its ParentElement when it is created.
                _divPostItContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divPostItContainer",
                    CssClass = "GreyPostIt Padding5"
                };
                // A new collection is created here, and the children are added in the order they
                // should appear: reply state, break, reference, break, title, break, opportunity
                // type, company name.
                _divPostItContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer fills its field and the next line adds that field, so the call
                // must come before the Add; otherwise a null field would be added.
                InitializeReplyStateInfoElement();
                _divPostItContainer.ChildElements.Add(_divReplyStateInfo);
                InitializePostItContainerBreakLine1Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakLine1);
                InitializeReplyReferenceElement();
                _divPostItContainer.ChildElements.Add(_spnReplyReference);
                InitializePostItContainerBreakline2Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2);
                InitializeRequestTitleElement();
                _divPostItContainer.ChildElements.Add(_spnRequestTitle);
                InitializePostItContainerBreakline3Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline3);
                InitializeOpportunityTypeElement();
                _divPostItContainer.ChildElements.Add(_spnOpportunityType);
                InitializePostItContainerBuyerCompanyNameElement();
                _divPostItContainer.ChildElements.Add(_divPostItContainerCtzBuyerCompanyName);
                // Besides being registered, the panel is also put into the MVC ViewData dictionary
                // under "divPostItContainer", so a view can read it by that key.
                ViewData["divPostItContainer"] = _divPostItContainer;
                AddViewElementInstance("PostItContainer", _divPostItContainer);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.divReplyStateInfo
        /// </summary>
        public virtual void InitializeReplyStateInfoElement()
        {
            // If this runs on its own before InitializePostItContainerElement, _divPostItContainer
            // is still null and the div is created with a null parent; the guard then keeps that
            // instance.
            if (_divReplyStateInfo == null)
            {
                _divReplyStateInfo = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divReplyStateInfo",
                    CssClass = "Width100 pull-left",
                    ParentElement = _divPostItContainer
                };
                // The state info div has a single child, the reply state span, created by the call
                // below.
                _divReplyStateInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after _divReplyStateInfo is assigned, so the span gets this div as its
                // parent.
                InitializeReplyStateElement();
                _divReplyStateInfo.ChildElements.Add(_spnReplyState);
                AddViewElementInstance("ReplyStateInfo", _divReplyStateInfo);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.divReplyStateInfo.spnReplyState
        /// </summary>
        public virtual void InitializeReplyStateElement()
        {
            // Like the other spans, its text is computed once, when it is first built.
            if (_spnReplyState == null)
            {
                _spnReplyState = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnReplyState",
                    CssClass = "White Bold",
                    ParentElement = _divReplyStateInfo
                };
                // Text is set only when both CurrentReply and its StateLabel have values; for
                // example, with no current reply Text stays null, the check below is false, and no
                // data-sentencevalues attribute is added.
                _spnReplyState.Text = (Model.CurrentReply.HasValue && Model.CurrentReply.Value.StateLabel.HasValue ? Model.CurrentReply.Value.StateLabel : null);
                // The same attribute block as the back link, applied to the state label.
                if (_spnReplyState.Text is StringFormatValueWrapper)
                {
                    var stringFormatParameterValues = new List<object>();
                    var stringFormatValues = _spnReplyState.Text as StringFormatValueWrapper;
                    stringFormatValues.Values.ForEach(v => stringFormatParameterValues.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty }));
                    _spnReplyState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameterValues);
                }
                AddViewElementInstance("ReplyState", _spnReplyState);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.brkBreakLine1
        /// </summary>
        public virtual void InitializePostItContainerBreakLine1Element()
        {
            // A break line has no text or CSS class; it only separates the panel's spans.
            if (_divPostItContainerBrkBreakLine1 == null)
            {
                _divPostItContainerBrkBreakLine1 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakLine1",
                    ParentElement = _divPostItContainer
                };
                AddViewElementInstance("PostItContainerBreakLine1", _divPostItContainerBrkBreakLine1);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.spnReplyReference
        /// </summary>
        public virtual void InitializeReplyReferenceElement()
        {
            // The reference span is built once and placed after the first break line.
            if (_spnReplyReference == null)
            {
                _spnReplyReference = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnReplyReference",
                    CssClass = "White Bold ",
                    ParentElement = _divPostItContainer
                };
                // With no ProcedureRequestReference value the span's Text is null and it gets no
                // data-sentencevalues attribute.
                _spnReplyReference.Text = (Model.ProcedureRequestReference.HasValue ? Model.ProcedureRequestReference : null);
                if (_spnReplyReference.Text is StringFormatValueWrapper)
                {
                    var stringFormatParameterValues = new List<object>();
                    var stringFormatValues = _spnReplyReference.Text as StringFormatValueWrapper;
                    stringFormatValues.Values.ForEach(v => stringFormatParameterValues.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty }));
                    _spnReplyReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameterValues);
                }
                AddViewElementInstance("ReplyReference", _spnReplyReference);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.brkBreakline2
        /// </summary>
        public virtual void InitializePostItContainerBreakline2Element()
        {
            // The second break separates the reference from the request title.
            if (_divPostItContainerBrkBreakline2 == null)
            {
                _divPostItContainerBrkBreakline2 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline2",
                    ParentElement = _divPostItContainer
                };
                AddViewElementInstance("PostItContainerBreakline2", _divPostItContainerBrkBreakline2);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.spnRequestTitle
        /// </summary>
        public virtual void InitializeRequestTitleElement()
        {
            // The request title span uses the lighter "Grey_5" class, unlike the bold white state
            // and reference spans.
            if (_spnRequestTitle == null)
            {
                _spnRequestTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnRequestTitle",
                    CssClass = "Grey_5",
                    ParentElement = _divPostItContainer
                };
                // Text is Model.ProcedureRequestName when it has a value, otherwise null.
                _spnRequestTitle.Text = (Model.ProcedureRequestName.HasValue ? Model.ProcedureRequestName : null);
                if (_spnRequestTitle.Text is StringFormatValueWrapper)
                {
                    var stringFormatParameterValues = new List<object>();
                    var stringFormatValues = _spnRequestTitle.Text as StringFormatValueWrapper;
                    stringFormatValues.Values.ForEach(v => stringFormatParameterValues.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty }));
                    _spnRequestTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameterValues);
                }
                AddViewElementInstance("RequestTitle", _spnRequestTitle);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.brkBreakline3
        /// </summary>
        public virtual void InitializePostItContainerBreakline3Element()
        {
            // The third break separates the title from the opportunity type.
            if (_divPostItContainerBrkBreakline3 == null)
            {
                _divPostItContainerBrkBreakline3 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline3",
                    ParentElement = _divPostItContainer
                };
                AddViewElementInstance("PostItContainerBreakline3", _divPostItContainerBrkBreakline3);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.spnOpportunityType
        /// </summary>
        public virtual void InitializeOpportunityTypeElement()
        {
            // The opportunity type span follows the third break and comes before the company name
            // zone.
            if (_spnOpportunityType == null)
            {
                _spnOpportunityType = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnOpportunityType",
                    CssClass = "Grey_5 Bold",
                    ParentElement = _divPostItContainer
                };
                // Text is Model.TypeOfOpportunity when it has a value, otherwise null.
                _spnOpportunityType.Text = (Model.TypeOfOpportunity.HasValue ? Model.TypeOfOpportunity : null);
                if (_spnOpportunityType.Text is StringFormatValueWrapper)
                {
                    var stringFormatParameterValues = new List<object>();
                    var stringFormatValues = _spnOpportunityType.Text as StringFormatValueWrapper;
                    stringFormatValues.Values.ForEach(v => stringFormatParameterValues.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty }));
                    _spnOpportunityType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameterValues);
                }
                AddViewElementInstance("OpportunityType", _spnOpportunityType);
            }
        }

        /// <summary>
        /// Use this method to initialize and configure PostItContainer.ctzBuyerCompanyName
        /// </summary>
        public virtual void InitializePostItContainerBuyerCompanyNameElement()
        {
            // The company name is not a text value but a content zone whose content comes from a
            // separate action.
            if (_divPostItContainerCtzBuyerCompanyName == null)
            {
                // In ByActionName mode the zone names the instance
                // "CommonLibrary.Businesscards.CompanyBusinessCard" and the action
                // "CompanyFullName", and passes the code from Model.SupplierCompanyCode and the
                // user's language and culture as arguments. Language and culture are wrapped in
                // StringValueWrapper here, so the values are read when the zone is built.
                _divPostItContainerCtzBuyerCompanyName = new MVCViewContentZone()
                {
                    Controller = this,
                    Id = "divPostItContainer_ctzBuyerCompanyName",
                    CssClass = "FenlalioBlueButton FontSize12 Bold",
                    ParentElement = _divPostItContainer,
                    Mode = ContentZoneModeEnum.ByActionName,
                    MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                    ActionName = "CompanyFullName",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "code",
                            Value = Model.SupplierCompanyCode
                        },
                        new MVCViewArgument
                        {
                            Name = "currentLanguage",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                        },
                        new MVCViewArgument
                        {
                            Name = "currentCulture",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                        })
                };
                // Called after the zone is built, with the one key
                // "CompanyBusinessCard.CompanyFullName", which matches the instance and action
                // names set above.
                GetServiceActionConfiguration(new List<string>() { "CompanyBusinessCard.CompanyFullName" }, _divPostItContainerCtzBuyerCompanyName);
                // The zone is registered only after that configuration call, under
                // "PostItContainerBuyerCompanyName".
                AddViewElementInstance("PostItContainerBuyerCompanyName", _divPostItContainerCtzBuyerCompanyName);
            }
        }
    }
}
