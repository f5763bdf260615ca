/*
 * Builds the registration page's view-element tree on demand: a three-step progress bar of step
 * boxes with arrow divs between them, a break line, and a content area that nests down to a title
 * and left and right containers. Each Initialize...Element method builds its element only while
 * the backing field is still null, then sets the controller, id, CSS classes and parent. Container
 * methods also make a new child collection, call each child's initializer and add that child right
 * after, so one call on a container builds its whole subtree from the top down. A child copies its
 * parent field when it is built, so a parent must be initialized before its children. Text spans
 * wrap one fixed caption and reuse it as help text, title and text. When that caption wrapper is a
 * format wrapper, its values are also stored as JSON in a data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.Logging;
using System.Collections.Generic;
using System.Windows;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using System.Web.WebPages;
using System.Web.UI;
using System.IO.Compression;
using Fenlalio.CommonLibrary.Common.Extensions;



using AlneDex.Mvc.Community.Users.Models;




using AlneDex.Mvc.Community.Common.Models;






    namespace AlneDex.Mvc.Community.Users.Controllers.Generated
    {
        
        public abstract partial class UserRegisterControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel>
        {
                                                /// <summary>
                                                /// Builds the progress-bar container under the main
                                                /// form container and fills it with the three step
                                                /// boxes and the three arrows. The method is virtual,
                                                /// so a subclass can replace it, but the step and
                                                /// arrow methods below still point their
                                                /// ParentElement at whatever this field holds.
                                                /// </summary>
                                                public virtual void InitializeRegisterUser_StepRegisterWorkflowElement()
                    {
                        // The null check makes a second call do nothing, so children are never
                        // added twice. It also means an element built earlier keeps its first
                        // settings, including a ParentElement that may have been null at that
                        // time.
                        if (_divRegisterUser_StepRegisterWorkflow == null)
                        {
                            // ParentElement is read from _divMainFormContainer at this moment; if
                            // that field is still null, this div keeps a null parent, because the
                            // guard above stops any later rebuild.
                            _divRegisterUser_StepRegisterWorkflow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divRegisterUser_StepRegisterWorkflow",
                                                CssClass = "ClearBoth FullWidth",
                                                                                                                                                                                                                                                                                                                                            ParentElement = _divMainFormContainer
                                                                                                }
                                ;
                                
                                // The collection is created only here, on first build, so the Add
                                // calls below start from an empty list.
                                _divRegisterUser_StepRegisterWorkflow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // Each child initializer runs just before its Add, because Add
                                // stores the field's current value; adding first would insert
                                // null. The resulting order is step 1, arrow 1, step 2, arrow 2,
                                // step 3, arrow 3.
                                InitializeStepRegisterWorkflow_Step1Element();
                                _divRegisterUser_StepRegisterWorkflow.ChildElements.Add(_divStepRegisterWorkflow_Step1);InitializeRightTriangle_Step1Element();
                                // The arrow after step 1 is added between the first and second
                                // step boxes, which puts the arrows at child positions 1, 3 and 5.
                                _divRegisterUser_StepRegisterWorkflow.ChildElements.Add(_divRightTriangle_Step1);InitializeStepRegisterWorkflow_Step2Element();
                                _divRegisterUser_StepRegisterWorkflow.ChildElements.Add(_divStepRegisterWorkflow_Step2);InitializeRightTriangle_Step2Element();
                                _divRegisterUser_StepRegisterWorkflow.ChildElements.Add(_divRightTriangle_Step2);InitializeStepRegisterWorkflow_Step3Element();
                                _divRegisterUser_StepRegisterWorkflow.ChildElements.Add(_divStepRegisterWorkflow_Step3);InitializeRightTriangle_Step3Element();
                                // The third arrow comes last, after the final step box, so there
                                // are six children and no step follows it.
                                _divRegisterUser_StepRegisterWorkflow.ChildElements.Add(_divRightTriangle_Step3);
                        }
                    }
                                                /// <summary>
                                                /// Builds the first step box as the active step and
                                                /// gives it a single caption span.
                                                /// </summary>
                                                public virtual void InitializeStepRegisterWorkflow_Step1Element()
                    {
                        // The guard skips all setup if this box already exists, even when it was
                        // built before its parent and so has a null ParentElement.
                        if (_divStepRegisterWorkflow_Step1 == null)
                        {
                            // Only step 1 gets WorkflowStepHorizontalActive; steps 2 and 3 get
                            // WorkflowStepHorizontalInactive, which marks the first step as the
                            // current one.
                            _divStepRegisterWorkflow_Step1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divStepRegisterWorkflow_Step1",
                                                CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalActive",
                                                                                                                                                                                                ParentElement = _divRegisterUser_StepRegisterWorkflow
                                                                                                }
                                ;
                                
                                // A new one-element child list; the span is its only child.
                                _divStepRegisterWorkflow_Step1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // The span must exist before it is added, or the collection would
                                // receive null.
                                InitializeStepRegisterWorkflow_Step1_ValueElement();
                                _divStepRegisterWorkflow_Step1.ChildElements.Add(_spnStepRegisterWorkflow_Step1_Value);
                        }
                    }
                                                /// <summary>
                                                /// Creates the caption span for step 1. Unlike the
                                                /// captions of steps 2 and 3, it has no CssClass of
                                                /// its own.
                                                /// </summary>
                                                public virtual void InitializeStepRegisterWorkflow_Step1_ValueElement()
                    {
                        if (_spnStepRegisterWorkflow_Step1_Value == null)
                        {
                            // One wrapper instance is shared by HelpText, Title and Text, so all
                            // three hold the same reference to the same caption value.
                            StringValueWrapper _wrapper_Title =
                                new StringValueWrapper("1. Register User");
                            
                            // Spans pass a dotted string ending in their own id to the
                            // constructor, while the divs in this class pass null.
                            _spnStepRegisterWorkflow_Step1_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegister.spnStepRegisterWorkflow_Step1_Value")
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "spnStepRegisterWorkflow_Step1_Value",
                                                                                                                                                                                                                                                                                                                            ParentElement = _divStepRegisterWorkflow_Step1,
                                                HelpText = _wrapper_Title,Title = _wrapper_Title,Text = _wrapper_Title
				            };
    					    
                            // The type test runs on the Text wrapper actually assigned above; the
                            // JSON block below runs only when that wrapper is a
                            // StringFormatValueWrapper.
                            if (_spnStepRegisterWorkflow_Step1_Value.Text is StringFormatValueWrapper)
                            {
                                // Collects one entry per value of the format wrapper. These are
                                // anonymous objects, so the list is typed as object.
                                List<object> _translationList = new List<object>();
    						   // The as-cast cannot give null here, because the is-test above has
    						   // already passed.
    						   var _stringFormatWrapper = _spnStepRegisterWorkflow_Step1_Value.Text as StringFormatValueWrapper;
    						   // Values are handled in their own order, so the JSON array keeps
    						   // the same order as the format arguments.
    						   foreach (IValueWrapper<string> _stringWrapper in _stringFormatWrapper.Values)
    						   {
    								// A wrapper that has no value becomes an empty string instead
    								// of being dropped. For example, values "5" and one without a
    								// value give [{Key:"",Value:"5"},{Key:"",Value:""}], so the
    								// positions still line up.
    								_translationList.Add(new { Key = string.Empty, Value = _stringWrapper.HasValue ? _stringWrapper.Value : string.Empty });
    						   }
    						   // The list is serialized for use in an HTML attribute and stored
    						   // under data-sentencevalues in the span's Attributes. An existing
    						   // entry with that name is replaced.
    						   _spnStepRegisterWorkflow_Step1_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_translationList);
    					    }
                        }
                    }
                                                /// <summary>
                                                /// Builds the arrow after step 1. It has no children,
                                                /// so only the div itself and its classes are set.
                                                /// </summary>
                                                public virtual void InitializeRightTriangle_Step1Element()
                    {
                        if (_divRightTriangle_Step1 == null)
                        {
                            // Step 1's arrow uses arrowActive-right, while the arrows after steps
                            // 2 and 3 use arrowInactive-right, which matches the active and
                            // inactive classes of the step boxes.
                            _divRightTriangle_Step1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divRightTriangle_Step1",
                                                CssClass = "pull-left arrowActive-right",
                                                                                                                                                                                                                                                                                                                                            ParentElement = _divRegisterUser_StepRegisterWorkflow
                                                                                                }
                                ;
                        
                        }
                    }
                                                /// <summary>
                                                /// Builds the second step box. It has the same shape
                                                /// as step 1, but it is marked inactive.
                                                /// </summary>
                                                public virtual void InitializeStepRegisterWorkflow_Step2Element()
                    {
                        if (_divStepRegisterWorkflow_Step2 == null)
                        {
                            // WorkflowStepHorizontalInactive here is the only difference from step
                            // 1 at the box level. Changing which step is current means swapping
                            // these classes and the arrow classes together.
                            _divStepRegisterWorkflow_Step2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divStepRegisterWorkflow_Step2",
                                                CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalInactive",
                                                                                                                                                                                                ParentElement = _divRegisterUser_StepRegisterWorkflow
                                                                                                }
                                ;
                                
                                // A new child list holding only the step 2 caption span.
                                _divStepRegisterWorkflow_Step2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // The span has to be created before the Add on the next line so
                                // that a real element is added.
                                InitializeStepRegisterWorkflow_Step2_ValueElement();
                                _divStepRegisterWorkflow_Step2.ChildElements.Add(_spnStepRegisterWorkflow_Step2_Value);
                        }
                    }
                                                /// <summary>
                                                /// Creates the step 2 caption span. Its help text,
                                                /// title and text all come from one shared wrapper.
                                                /// </summary>
                                                public virtual void InitializeStepRegisterWorkflow_Step2_ValueElement()
                    {
                        if (_spnStepRegisterWorkflow_Step2_Value == null)
                        {
                            // This caption is the literal English text; any translation depends on
                            // the string passed to the span constructor and on the data attribute,
                            // not on this value.
                            StringValueWrapper _wrapper_Title =
                                new StringValueWrapper("2. Confirm Registration");
                            
                            // Unlike step 1, this span gets TextDecoration7 and Bold, and so does
                            // the step 3 caption.
                            _spnStepRegisterWorkflow_Step2_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegister.spnStepRegisterWorkflow_Step2_Value")
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "spnStepRegisterWorkflow_Step2_Value",
                                                CssClass = "TextDecoration7 Bold",
                                                                                                                                                            ParentElement = _divStepRegisterWorkflow_Step2,
                                                HelpText = _wrapper_Title,Title = _wrapper_Title,Text = _wrapper_Title
				            };
    					    
                            // As for step 1, the JSON attribute is written only when Text is a
                            // StringFormatValueWrapper; otherwise the span carries no
                            // data-sentencevalues.
                            if (_spnStepRegisterWorkflow_Step2_Value.Text is StringFormatValueWrapper)
                            {
                                List<object> _translationList = new List<object>();
    						   var _stringFormatWrapper = _spnStepRegisterWorkflow_Step2_Value.Text as StringFormatValueWrapper;
    						   foreach (IValueWrapper<string> _stringWrapper in _stringFormatWrapper.Values)
    						   {
    								// Each value becomes an entry with an empty key, and a missing
    								// value becomes an empty string, so the array length always
    								// equals the number of values.
    								_translationList.Add(new { Key = string.Empty, Value = _stringWrapper.HasValue ? _stringWrapper.Value : string.Empty });
    						   }
    						   // The serialized array is stored as data-sentencevalues on this
    						   // span's own attributes, not on the parent div.
    						   _spnStepRegisterWorkflow_Step2_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_translationList);
    					    }
                        }
                    }
                                                /// <summary>
                                                /// Builds the inactive arrow that follows step 2. Its
                                                /// parent is the progress-bar div, not the step box,
                                                /// so it is a sibling of the steps.
                                                /// </summary>
                                                public virtual void InitializeRightTriangle_Step2Element()
                    {
                        if (_divRightTriangle_Step2 == null)
                        {
                            // arrowInactive-right is used here and for step 3's arrow; only step
                            // 1's arrow is active.
                            _divRightTriangle_Step2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divRightTriangle_Step2",
                                                CssClass = "pull-left arrowInactive-right",
                                                                                                                                                                                                                                                                                                                                            ParentElement = _divRegisterUser_StepRegisterWorkflow
                                                                                                }
                                ;
                        
                        }
                    }
                                                /// <summary>
                                                /// Builds the third step box as an inactive step
                                                /// holding one caption span.
                                                /// </summary>
                                                public virtual void InitializeStepRegisterWorkflow_Step3Element()
                    {
                        if (_divStepRegisterWorkflow_Step3 == null)
                        {
                            // The same inactive class as step 2, so steps 2 and 3 look the same
                            // until their classes change.
                            _divStepRegisterWorkflow_Step3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divStepRegisterWorkflow_Step3",
                                                CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalInactive",
                                                                                                                                                                                                ParentElement = _divRegisterUser_StepRegisterWorkflow
                                                                                                }
                                ;
                                
                                // Only one child is added here, the caption span.
                                _divStepRegisterWorkflow_Step3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // The span is built first so that the field is not null when it is
                                // added.
                                InitializeStepRegisterWorkflow_Step3_ValueElement();
                                _divStepRegisterWorkflow_Step3.ChildElements.Add(_spnStepRegisterWorkflow_Step3_Value);
                        }
                    }
                                                /// <summary>
                                                /// Creates the caption span for step 3, with the same
                                                /// styling and JSON handling as step 2.
                                                /// </summary>
                                                public virtual void InitializeStepRegisterWorkflow_Step3_ValueElement()
                    {
                        if (_spnStepRegisterWorkflow_Step3_Value == null)
                        {
                            // One wrapper instance feeds HelpText, Title and Text, so a later
                            // change to the wrapper object shows up in all three.
                            StringValueWrapper _wrapper_Title =
                                new StringValueWrapper("3. Create or Add Company");
                            
                            // The constructor string follows the same dotted pattern as the other
                            // spans and ends with this span's id.
                            _spnStepRegisterWorkflow_Step3_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegister.spnStepRegisterWorkflow_Step3_Value")
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "spnStepRegisterWorkflow_Step3_Value",
                                                CssClass = "TextDecoration7 Bold",
                                                                                                                                                            ParentElement = _divStepRegisterWorkflow_Step3,
                                                HelpText = _wrapper_Title,Title = _wrapper_Title,Text = _wrapper_Title
				            };
    					    
                            // The format-wrapper test runs on the Text that was just assigned, so
                            // the outcome depends only on the wrapper type created above.
                            if (_spnStepRegisterWorkflow_Step3_Value.Text is StringFormatValueWrapper)
                            {
                                List<object> _translationList = new List<object>();
    						   var _stringFormatWrapper = _spnStepRegisterWorkflow_Step3_Value.Text as StringFormatValueWrapper;
    						   foreach (IValueWrapper<string> _stringWrapper in _stringFormatWrapper.Values)
    						   {
    								// The Key stays empty and a missing value becomes an empty
    								// string, so each format value takes up exactly one slot.
    								_translationList.Add(new { Key = string.Empty, Value = _stringWrapper.HasValue ? _stringWrapper.Value : string.Empty });
    						   }
    						   // The attribute value is made by the HTML-attribute serializer, so
    						   // it can be placed straight into markup.
    						   _spnStepRegisterWorkflow_Step3_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_translationList);
    					    }
                        }
                    }
                                                /// <summary>
                                                /// Builds the last arrow, after step 3. It is the
                                                /// sixth and final child of the progress-bar div.
                                                /// </summary>
                                                public virtual void InitializeRightTriangle_Step3Element()
                    {
                        if (_divRightTriangle_Step3 == null)
                        {
                            // This arrow has the inactive class and no children.
                            _divRightTriangle_Step3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divRightTriangle_Step3",
                                                CssClass = "pull-left arrowInactive-right",
                                                                                                                                                                                                                                                                                                                                            ParentElement = _divRegisterUser_StepRegisterWorkflow
                                                                                                }
                                ;
                        
                        }
                    }
                                                /// <summary>
                                                /// Creates a line-break element under the main form
                                                /// container. It has no children.
                                                /// </summary>
                                                public virtual void InitializebreakLine_1Element()
                    {
                        if (_brkbreakLine_1 == null)
                        {
                            // It is built the same way as the divs, with a null constructor
                            // argument, but as an MVCViewBreakline.
                            _brkbreakLine_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "brkbreakLine_1",
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                            ParentElement = _divMainFormContainer
                                                                                                }
                                ;
                        
                        }
                    }
                                                /// <summary>
                                                /// Builds the content area below the progress bar and
                                                /// nests the manual-signup container inside it.
                                                /// </summary>
                                                public virtual void InitializeRegisterUser_ContentElement()
                    {
                        if (_divRegisterUser_Content == null)
                        {
                            // MenuBackgroundAlt sets this area apart from the progress bar.
                            // ClearBoth starts it below the floated pull-left step boxes.
                            _divRegisterUser_Content = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divRegisterUser_Content",
                                                CssClass = "ClearBoth FullWidth MenuBackgroundAlt",
                                                                                                                                                            ParentElement = _divMainFormContainer
                                                                                                }
                                ;
                                
                                // A new child list with a single child, the manual-signup div.
                                _divRegisterUser_Content.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // This builds the whole manual-signup subtree, down to the title
                                // and the left and right containers, before it is added here.
                                InitializeRegisterUser_Content_ManualSignupElement();
                                _divRegisterUser_Content.ChildElements.Add(_divRegisterUser_Content_ManualSignup);
                        }
                    }
                                                /// <summary>
                                                /// Builds the manual-signup wrapper, a full-width div
                                                /// with one child, the main content div.
                                                /// </summary>
                                                public virtual void InitializeRegisterUser_Content_ManualSignupElement()
                    {
                        if (_divRegisterUser_Content_ManualSignup == null)
                        {
                            // Its parent is the content area set up by the caller; building it
                            // first on its own would leave that link null.
                            _divRegisterUser_Content_ManualSignup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divRegisterUser_Content_ManualSignup",
                                                CssClass = "FullWidth",
                                                                                                                                                            ParentElement = _divRegisterUser_Content
                                                                                                }
                                ;
                                
                                // New children list; filled by the initialize-then-add pair below.
                                _divRegisterUser_Content_ManualSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // Building the main content here runs that method's own three
                                // child initializers, so the nested tree is complete once this
                                // returns.
                                InitializeUserRegister_MainContentElement();
                                _divRegisterUser_Content_ManualSignup.ChildElements.Add(_divUserRegister_MainContent);
                        }
                    }
                                                /// <summary>
                                                /// Builds the main content block and adds three
                                                /// children in this order: the content column, the
                                                /// signup-type menu and the proceed area.
                                                /// </summary>
                                                public virtual void InitializeUserRegister_MainContentElement()
                    {
                        if (_divUserRegister_MainContent == null)
                        {
                            // A full-width div whose parent is the manual-signup wrapper that its
                            // caller has just built.
                            _divUserRegister_MainContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divUserRegister_MainContent",
                                                CssClass = "FullWidth",
                                                                                                                                                            ParentElement = _divRegisterUser_Content_ManualSignup
                                                                                                }
                                ;
                                
                                // The order of the three Add calls below sets the order of this
                                // collection.
                                _divUserRegister_MainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                InitializeUserRegister_ContentElement();
                                // The content column is added first, and the signup-type menu is
                                // then built and added after it. Each Add is preceded by its
                                // initializer so that no null is stored.
                                _divUserRegister_MainContent.ChildElements.Add(_divUserRegister_Content);InitializeUserRegister_SignupType_MenuElement();
                                // The proceed area is built last and becomes the third child.
                                _divUserRegister_MainContent.ChildElements.Add(_divUserRegister_SignupType_Menu);InitializeUserRegister_ProceedElement();
                                _divUserRegister_MainContent.ChildElements.Add(_divUserRegister_Proceed);
                        }
                    }
                                                /// <summary>
                                                /// Builds the left content column, which holds the
                                                /// title and then the left and right main containers.
                                                /// </summary>
                                                public virtual void InitializeUserRegister_ContentElement()
                    {
                        if (_divUserRegister_Content == null)
                        {
                            // pull-left with Width70 floats this column to the left. It is the
                            // first child of the main content div.
                            _divUserRegister_Content = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divUserRegister_Content",
                                                CssClass = "pull-left Width70",
                                                                                                                                                            ParentElement = _divUserRegister_MainContent
                                                                                                }
                                ;
                                
                                // A new list, filled in the order title, left container, right
                                // container.
                                _divUserRegister_Content.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                InitializeContent_TitleElement();
                                // The title is added first; the left container is then built so
                                // that it can be added next.
                                _divUserRegister_Content.ChildElements.Add(_divContent_Title);InitializeContainer_Main_LeftElement();
                                _divUserRegister_Content.ChildElements.Add(_divContainer_Main_Left);InitializeContainer_Main_RightElement();
                                // The right container is the last child of this column.
                                _divUserRegister_Content.ChildElements.Add(_divContainer_Main_Right);
                        }
                    }
                                                /// <summary>
                                                /// Builds the header div for the signup section and
                                                /// gives it a single caption span.
                                                /// </summary>
                                                public virtual void InitializeContent_TitleElement()
                    {
                        if (_divContent_Title == null)
                        {
                            // The header classes sit on the div, not on the span, so the span
                            // inherits its look through its parent.
                            _divContent_Title = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "divContent_Title",
                                                CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header",
                                                                                                                                                            ParentElement = _divUserRegister_Content
                                                                                                }
                                ;
                                
                                // A one-child list that holds the title span.
                                _divContent_Title.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // The span is created before the Add so that the list gets the new
                                // element, not null.
                                InitializeContent_Title_ValueElement();
                                _divContent_Title.ChildElements.Add(_spnContent_Title_Value);
                        }
                    }
                                                /// <summary>
                                                /// Creates the title caption span. Like the step 1
                                                /// caption, it sets no CssClass of its own and relies
                                                /// on its parent div's classes.
                                                /// </summary>
                                                public virtual void InitializeContent_Title_ValueElement()
                    {
                        if (_spnContent_Title_Value == null)
                        {
                            // The literal caption shared by HelpText, Title and Text; changing it
                            // here changes all three.
                            StringValueWrapper _wrapper_Title =
                                new StringValueWrapper("Signup Manually");
                            
                            // The constructor string follows the same pattern as the other spans
                            // and ends with spnContent_Title_Value.
                            _spnContent_Title_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegister.spnContent_Title_Value")
                            {
                                                                                                    Controller = this,
                                                                                                    Id = "spnContent_Title_Value",
                                                                                                                                                                                ParentElement = _divContent_Title,
                                                HelpText = _wrapper_Title,Title = _wrapper_Title,Text = _wrapper_Title
				            };
    					    
                            // The JSON attribute is added only when Text is a format wrapper; a
                            // plain caption leaves the span with no data-sentencevalues attribute.
                            if (_spnContent_Title_Value.Text is StringFormatValueWrapper)
                            {
                                List<object> _translationList = new List<object>();
    						   var _stringFormatWrapper = _spnContent_Title_Value.Text as StringFormatValueWrapper;
    						   foreach (IValueWrapper<string> _stringWrapper in _stringFormatWrapper.Values)
    						   {
    								// Each format value becomes one entry with an empty key, and a
    								// missing value becomes an empty string. For example, three
    								// values with the middle one missing give Value entries "a",
    								// "" and "c" in that order.
    								_translationList.Add(new { Key = string.Empty, Value = _stringWrapper.HasValue ? _stringWrapper.Value : string.Empty });
    						   }
    						   // The result is written to this span's data-sentencevalues
    						   // attribute and replaces any earlier value under that name.
    						   _spnContent_Title_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_translationList);
    					    }
                        }
                    }
            }
    }
