/*
 * Builds, on first use, the tree of view elements that shows a wait panel while a procedure
 * request is still being created and swaps in a create-request panel when that work is done.
 * InitializeRequestCreationAutoRefreshElement is the entry point: it creates the auto-refresh
 * element and its polling instruction, then calls InitializeInRequestCreationDivElement and
 * InitializeCreateRequestDivElement to fill its initial and success collections. The wait div in
 * turn builds its seven children: two text spans, an image and five breaklines. Every initializer
 * checks its backing field for null, assigns that field before building children, and then passes
 * the element to AddViewElementInstance, so repeat calls leave the existing tree untouched.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase< AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        
        /// <summary>
        /// Creates the auto-refresh element that polls the CheckRequestCreationState action and
        /// links it to the model's RequestCreationFinished node.
        /// _divRequestMainInfoDetailBoxContainer must already be set when this runs, because its
        /// value is copied into ParentElement at construction time.
        /// </summary>
        public virtual void InitializeRequestCreationAutoRefreshElement()
        {
            // The null guard makes the method idempotent: a second call keeps the first element,
            // including its instruction and child collections, and registers nothing new.
            if ((_arfRequestCreationAutoRefresh == null))
            {
                // ValueNode is a lambda, so Model.RequestCreationFinished is read whenever the
                // element asks for it rather than now. ParentElement, by contrast, is captured
                // immediately and stays null if the container has not been built yet.
                _arfRequestCreationAutoRefresh = new MVCViewAutoRefresh((string)null)
                                                 {
                                                     Controller = this,
                                                     Id = "arfRequestCreationAutoRefresh",
                                                     ValueNode = () => Model.RequestCreationFinished,
                                                     ParentElement = _divRequestMainInfoDetailBoxContainer,
                                                     OnAutoRefresh = false
                                                 };
                
                // The instruction names the server action to poll, which is
                // CheckRequestCreationState on this controller's area and controller, keyed by the
                // current Model.ModelKey. Its Interval is 5000. The script method name is derived
                // from the element Id, giving
                // "CheckRequestCreationStateMethod_arfRequestCreationAutoRefresh", so renaming the
                // Id also renames the generated method.
                _arfRequestCreationAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction()
                                                                        {
                                                                            Controller=this,
                                                                            ActionName = new StringValueWrapper("CheckRequestCreationState"),
                                                                            AreaName = new StringValueWrapper(AreaName),
                                                                            ControllerName = new StringValueWrapper(ControllerName),
                                                                            ModelKey = Model.ModelKey,
                                                                            Interval = 5000,
                                                                            AutoRefreshElement = _arfRequestCreationAutoRefresh,
                                                                            JSMethodName = new StringValueWrapper("CheckRequestCreationStateMethod_" + _arfRequestCreationAutoRefresh.Id)
                                                                        };
                
                // InitialElements holds what the element shows before its check succeeds; here
                // that is only the wait div.
                _arfRequestCreationAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
                // _arfRequestCreationAutoRefresh is already assigned at this point, so the wait
                // div picks it up as its ParentElement. Moving this call before the assignment
                // above would leave that parent null.
                InitializeInRequestCreationDivElement();
                _arfRequestCreationAutoRefresh.InitialElements.Add(_divInRequestCreationDiv);
                
                // SuccessElements holds what replaces the initial content once the check succeeds.
                // The create-request div is built by InitializeCreateRequestDivElement, which sets
                // _divCreateRequestDiv before it is added.
                _arfRequestCreationAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreateRequestDivElement();
                _arfRequestCreationAutoRefresh.SuccessElements.Add(_divCreateRequestDiv);
                
                // The node identifier is attached only when RequestCreationFinished exists and is
                // enabled. A null or disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.RequestCreationFinished, null) && Model.RequestCreationFinished.IsEnabled)
                {
                    var refreshRequestCreationFinishedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.RequestCreationFinished);
                    // The identifier is named after the auto-refresh element's Id, which ties the
                    // model node to this element by that name. Both strings must change together.
                    refreshRequestCreationFinishedNodeIdentifier.Name = "arfRequestCreationAutoRefresh";
                    Model.RequestCreationFinished.NodeId = refreshRequestCreationFinishedNodeIdentifier;
                }
                
                // The element is registered under the key "RequestCreationAutoRefresh", which
                // drops the "arf" prefix used in its Id.
                AddViewElementInstance("RequestCreationAutoRefresh", _arfRequestCreationAutoRefresh);
            }
        }
        
        /// <summary>
        /// Builds the wait panel shown while request creation is in progress and populates its
        /// children. It must run after _arfRequestCreationAutoRefresh is assigned, because that
        /// field becomes its parent.
        /// </summary>
        public virtual void InitializeInRequestCreationDivElement()
        {
            if ((_divInRequestCreationDiv == null))
            {
                // IsVisible wraps a lambda, so visibility follows Model.InRequestCreation each
                // time it is evaluated, not its value when the div is built.
                _divInRequestCreationDiv = new MVCViewDiv((string)null)
                                           {
                                                Controller = this,
                                                Id = "divInRequestCreationDiv",
                                                CssClass = "BuyerDossierEditProcedure",
                                                IsVisible = new DelegateValueWrapper<bool?>(() => Model.InRequestCreation.Value.Value),
                                                ParentElement = _arfRequestCreationAutoRefresh
                                           };
                // The children are added in a fixed sequence: first text, two breaklines, the
                // image, two breaklines, second text and a final breakline. This sequence is the
                // order they hold in ChildElements. Each initializer runs before its Add because
                // the Add reads the field that the initializer sets.
                _divInRequestCreationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInRequestCreationDivHelperText1Element();
                _divInRequestCreationDiv.ChildElements.Add(_spnInRequestCreationDivHelperText1);
                InitializeInRequestCreationDivInRequestCreationDivBreakline1Element();
                _divInRequestCreationDiv.ChildElements.Add(_divInRequestCreationDivBrkInRequestCreationDivBreakline1);
                InitializeInRequestCreationDivInRequestCreationDivBreakline2Element();
                _divInRequestCreationDiv.ChildElements.Add(_divInRequestCreationDivBrkInRequestCreationDivBreakline2);
                InitializeInRequestCreationDivHelperImageElement();
                _divInRequestCreationDiv.ChildElements.Add(_imgInRequestCreationDivHelperImage);
                InitializeInRequestCreationDivInRequestCreationDivBreakline3Element();
                _divInRequestCreationDiv.ChildElements.Add(_divInRequestCreationDivBrkInRequestCreationDivBreakline3);
                InitializeInRequestCreationDivInRequestCreationDivBreakline4Element();
                _divInRequestCreationDiv.ChildElements.Add(_divInRequestCreationDivBrkInRequestCreationDivBreakline4);
                InitializeInRequestCreationDivHelperText2Element();
                _divInRequestCreationDiv.ChildElements.Add(_spnInRequestCreationDivHelperText2);
                InitializeInRequestCreationDivInRequestCreationDivBreakline5Element();
                _divInRequestCreationDiv.ChildElements.Add(_divInRequestCreationDivBrkInRequestCreationDivBreakline5);
                // The div is registered only after all seven children are attached, so the
                // registered instance is complete.
                AddViewElementInstance("InRequestCreationDiv", _divInRequestCreationDiv);
            }
        }
        
        /// <summary>
        /// Creates the italic span with the first waiting message, parented to the wait div. That
        /// div field must be set before this runs.
        /// </summary>
        public virtual void InitializeInRequestCreationDivHelperText1Element()
        {
            if ((_spnInRequestCreationDivHelperText1 == null))
            {
                const string InRequestCreationDivHelperText1TextValue = "The Procedure is still being created.";
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper inRequestCreationDivHelperText1CommonValueWrapper = new StringValueWrapper(InRequestCreationDivHelperText1TextValue);
                _spnInRequestCreationDivHelperText1 = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnInRequestCreationDivHelperText1")
                                                             {
                                                                Controller = this,
                                                                Id = "spnInRequestCreationDivHelperText1",
                                                                CssClass = "Italic",
                                                                ParentElement = _divInRequestCreationDiv,
                                                                HelpText = inRequestCreationDivHelperText1CommonValueWrapper,
                                                                Title = inRequestCreationDivHelperText1CommonValueWrapper,
                                                                Text = inRequestCreationDivHelperText1CommonValueWrapper
                                                             };
				// The sentence-value attribute is written only when Text holds a
				// StringFormatValueWrapper. Any other wrapper type skips the block and leaves
				// Attributes without "data-sentencevalues".
				if (_spnInRequestCreationDivHelperText1.Text is StringFormatValueWrapper)
				{
				    var labelSentenceValuesList = new List<object>();
				    StringFormatValueWrapper wrapper = _spnInRequestCreationDivHelperText1.Text as StringFormatValueWrapper;
				    foreach(var value in wrapper.Values)
				    {
				        // Each format value becomes an entry with an empty Key, and a value
				        // without HasValue becomes an empty string. For example, the values "A"
				        // and one unset value yield [{Key:"",Value:"A"},{Key:"",Value:""}].
				        labelSentenceValuesList.Add(new { Key = "", Value = (value.HasValue ? value.Value : string.Empty) });
				    }
				    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored on
				    // the span, overwriting any earlier value under that attribute name.
				    _spnInRequestCreationDivHelperText1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelSentenceValuesList);
				}
                AddViewElementInstance("InRequestCreationDivHelperText1", _spnInRequestCreationDivHelperText1);
            }
        }
        
        /// <summary>
        /// Creates the first line break inside the wait div. The Id joins the parent Id and the
        /// break name with an underscore, while the registration key joins the same parts without
        /// it.
        /// </summary>
        public virtual void InitializeInRequestCreationDivInRequestCreationDivBreakline1Element()
        {
            if ((_divInRequestCreationDivBrkInRequestCreationDivBreakline1 == null))
            {
                _divInRequestCreationDivBrkInRequestCreationDivBreakline1 = new MVCViewBreakline((string)null)
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "divInRequestCreationDiv_brkInRequestCreationDivBreakline1",
                                                                                    ParentElement = _divInRequestCreationDiv
                                                                                };
                AddViewElementInstance("InRequestCreationDivInRequestCreationDivBreakline1", _divInRequestCreationDivBrkInRequestCreationDivBreakline1);
            }
        }
        
        /// <summary>
        /// Creates the second line break. It follows the same pattern as the first break, differing
        /// only in the numeric suffix of its Id and key.
        /// </summary>
        public virtual void InitializeInRequestCreationDivInRequestCreationDivBreakline2Element()
        {
            if ((_divInRequestCreationDivBrkInRequestCreationDivBreakline2 == null))
            {
                _divInRequestCreationDivBrkInRequestCreationDivBreakline2 = new MVCViewBreakline((string)null)
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "divInRequestCreationDiv_brkInRequestCreationDivBreakline2",
                                                                                    ParentElement = _divInRequestCreationDiv
                                                                                };
                AddViewElementInstance("InRequestCreationDivInRequestCreationDivBreakline2", _divInRequestCreationDivBrkInRequestCreationDivBreakline2);
            }
        }
        
        /// <summary>
        /// Creates the loading image shown in the wait panel. Its title, help text and alt text all
        /// carry the same "Please Wait" string.
        /// </summary>
        public virtual void InitializeInRequestCreationDivHelperImageElement()
        {
            if ((_imgInRequestCreationDivHelperImage == null))
            {
                const string InRequestCreationDivHelperImageTitleValue = "Please Wait";
                // This wrapper is shared by HelpText and Title only. Alt gets its own wrapper
                // built from the same constant, so replacing one does not affect the other.
                StringValueWrapper inRequestCreationDivHelperImageCommonValueWrapper = new StringValueWrapper(InRequestCreationDivHelperImageTitleValue);
                // Source is resolved once, here, through GenerateContentUrl from the relative path
                // "Images\\loading.gif". Moving or renaming the image file therefore breaks the
                // rendered source.
                _imgInRequestCreationDivHelperImage = new MVCViewImage("BusinessLine.Tendering.BuyerWorkArea.imgInRequestCreationDivHelperImageAlt")
                                                             {
                                                                Controller = this,
                                                                Id = "imgInRequestCreationDivHelperImage",
                                                                CssClass = "Italic",
                                                                Alt = new StringValueWrapper(InRequestCreationDivHelperImageTitleValue),
                                                                ParentElement = _divInRequestCreationDiv,
                                                                HelpText = inRequestCreationDivHelperImageCommonValueWrapper,
                                                                Title = inRequestCreationDivHelperImageCommonValueWrapper,
                                                                Source = new StringValueWrapper(GenerateContentUrl("Images\\loading.gif"))
                                                             };
                AddViewElementInstance("InRequestCreationDivHelperImage", _imgInRequestCreationDivHelperImage);
            }
        }
        
        /// <summary>
        /// Creates the third line break, which sits directly after the image in the child order.
        /// </summary>
        public virtual void InitializeInRequestCreationDivInRequestCreationDivBreakline3Element()
        {
            if ((_divInRequestCreationDivBrkInRequestCreationDivBreakline3 == null))
            {
                _divInRequestCreationDivBrkInRequestCreationDivBreakline3 = new MVCViewBreakline((string)null)
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "divInRequestCreationDiv_brkInRequestCreationDivBreakline3",
                                                                                    ParentElement = _divInRequestCreationDiv
                                                                                };
                AddViewElementInstance("InRequestCreationDivInRequestCreationDivBreakline3", _divInRequestCreationDivBrkInRequestCreationDivBreakline3);
            }
        }
        
        /// <summary>
        /// Creates the fourth line break, which separates the image group from the second text
        /// span.
        /// </summary>
        public virtual void InitializeInRequestCreationDivInRequestCreationDivBreakline4Element()
        {
            if ((_divInRequestCreationDivBrkInRequestCreationDivBreakline4 == null))
            {
                _divInRequestCreationDivBrkInRequestCreationDivBreakline4 = new MVCViewBreakline((string)null)
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "divInRequestCreationDiv_brkInRequestCreationDivBreakline4",
                                                                                    ParentElement = _divInRequestCreationDiv
                                                                                };
                AddViewElementInstance("InRequestCreationDivInRequestCreationDivBreakline4", _divInRequestCreationDivBrkInRequestCreationDivBreakline4);
            }
        }
        
        /// <summary>
        /// Creates the second waiting message span. It is styled with the WorkAreaWaitLabel class
        /// rather than Italic.
        /// </summary>
        public virtual void InitializeInRequestCreationDivHelperText2Element()
        {
            if ((_spnInRequestCreationDivHelperText2 == null))
            {
                const string InRequestCreationDivHelperText2TextValue = "PLEASE WAIT";
                // As in the first span, a single wrapper backs HelpText, Title and Text together.
                StringValueWrapper inRequestCreationDivHelperText2CommonValueWrapper = new StringValueWrapper(InRequestCreationDivHelperText2TextValue);
                _spnInRequestCreationDivHelperText2 = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnInRequestCreationDivHelperText2")
                                                             {
                                                                Controller = this,
                                                                Id = "spnInRequestCreationDivHelperText2",
                                                                CssClass = "WorkAreaWaitLabel",
                                                                ParentElement = _divInRequestCreationDiv,
                                                                HelpText = inRequestCreationDivHelperText2CommonValueWrapper,
                                                                Title = inRequestCreationDivHelperText2CommonValueWrapper,
                                                                Text = inRequestCreationDivHelperText2CommonValueWrapper
                                                             };
				// This block matches the first span's logic: "data-sentencevalues" is set only
				// when Text is a StringFormatValueWrapper.
				if (_spnInRequestCreationDivHelperText2.Text is StringFormatValueWrapper)
				{
				    var labelSentenceValuesList = new List<object>();
				    StringFormatValueWrapper wrapper = _spnInRequestCreationDivHelperText2.Text as StringFormatValueWrapper;
				    foreach(var value in wrapper.Values)
				    {
				        // Unset values become empty strings, so the serialized list always has one
				        // entry per wrapper value.
				        labelSentenceValuesList.Add(new { Key = "", Value = (value.HasValue ? value.Value : string.Empty) });
				    }
				    _spnInRequestCreationDivHelperText2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelSentenceValuesList);
				}
                AddViewElementInstance("InRequestCreationDivHelperText2", _spnInRequestCreationDivHelperText2);
            }
        }
        
        /// <summary>
        /// Creates the fifth and last line break, added after the second text span as the div's
        /// final child.
        /// </summary>
        public virtual void InitializeInRequestCreationDivInRequestCreationDivBreakline5Element()
        {
            if ((_divInRequestCreationDivBrkInRequestCreationDivBreakline5 == null))
            {
                _divInRequestCreationDivBrkInRequestCreationDivBreakline5 = new MVCViewBreakline((string)null)
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "divInRequestCreationDiv_brkInRequestCreationDivBreakline5",
                                                                                    ParentElement = _divInRequestCreationDiv
                                                                                };
                // The registration key repeats the "InRequestCreationDiv" segment, matching the
                // pattern of the other four breaklines.
                AddViewElementInstance("InRequestCreationDivInRequestCreationDivBreakline5", _divInRequestCreationDivBrkInRequestCreationDivBreakline5);
            }
        }
    }
}
