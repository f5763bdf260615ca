/*
 * Builds the second line of a detail view's bottom common area as a small tree of view elements: a
 * div holding a request-name span, a deadline group (label span, spacer span, read-only date-time
 * box) and a description div. Each initializer creates its element only while its backing field is
 * null, then registers it with AddViewElementInstance under a fixed key. Parents are linked in two
 * ways: a child's ParentElement is read from the parent's field when the child is created, and the
 * parent adds the child's field to its ChildElements after calling the child's initializer. This
 * order matters. A parent method assigns its own field before it calls its children, so each child
 * sees a non-null parent. A child initialized before its parent keeps a null ParentElement,
 * because the null guard stops it from being rebuilt. Values are read from Model, and the deadline
 * box writes a node identifier back into it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    #region Partial class OpportunityDossierWorkspaceDetailControllerGenerated implementation
    
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
		/// <summary>
        /// Initializes the CommonAreaBottom_Line_2 element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2Element()
		{
            // Only initialize the element if it's null!
            if(this._divCommonAreaBottom_Line_2 == null)
			{
                // Initialize the element
                this._divCommonAreaBottom_Line_2 = new MVCViewDiv(null) 
				{
					Controller = this,
					Id = @"divCommonAreaBottom_Line_2",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._divCommonAreaBottom
				};
				
				// The style is added as a raw attribute pair rather than through CssClass, giving
				// this line a fixed 10px margin on the left and right.
				this._divCommonAreaBottom_Line_2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"margin-left:10px; margin-right:10px;");
				
				// Initialize child elements
                this._divCommonAreaBottom_Line_2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add, so the field is set when it is added
                // to ChildElements. The collection ends up listing the name, the deadline group
                // and then the description, in that order.
                InitializeCommonAreaBottom_Line_2_RequestNameElement();
                this._divCommonAreaBottom_Line_2.ChildElements.Add(this._divCommonAreaBottom_Line_2_RequestName);
                InitializeCommonAreaBottom_Line_2_DeadlineSubmitionElement();
                this._divCommonAreaBottom_Line_2.ChildElements.Add(this._divCommonAreaBottom_Line_2_DeadlineSubmition);
                InitializeCommonAreaBottom_Line_2_RequestDescriptionElement();
                this._divCommonAreaBottom_Line_2.ChildElements.Add(this._divCommonAreaBottom_Line_2_RequestDescription);

                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2", this._divCommonAreaBottom_Line_2);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_RequestName element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_RequestNameElement()
		{
            // Only initialize the element if it's null!
            if(this._divCommonAreaBottom_Line_2_RequestName == null)
			{
                // Initialize the element
                this._divCommonAreaBottom_Line_2_RequestName = new MVCViewDiv(null) 
				{
					Controller = this,
					Id = @"divCommonAreaBottom_Line_2_RequestName",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._divCommonAreaBottom_Line_2
				};
				
				// Initialize child elements
                this._divCommonAreaBottom_Line_2_RequestName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value span is the only child of the request-name div. Its initializer reads
                // this div's field for ParentElement, so the div must already be assigned at this
                // point.
                InitializeCommonAreaBottom_Line_2_RequestName_ValueElement();
                this._divCommonAreaBottom_Line_2_RequestName.ChildElements.Add(this._spnCommonAreaBottom_Line_2_RequestName_Value);

                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_RequestName", this._divCommonAreaBottom_Line_2_RequestName);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_RequestName_Value element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_RequestName_ValueElement()
		{
            // Only initialize the element if it's null!
            if(this._spnCommonAreaBottom_Line_2_RequestName_Value == null)
			{
                // Initialize the element
                this._spnCommonAreaBottom_Line_2_RequestName_Value = new MVCViewSpan(null) 
				{
					Controller = this,
					Id = @"spnCommonAreaBottom_Line_2_RequestName_Value",
					CssClass = "Bold FontSize15 TextDecorationNone",
					ParentElement = this._divCommonAreaBottom_Line_2_RequestName
				};
				
                
                // When RequestName reports no value, Text becomes null. The
                // StringFormatValueWrapper check below is then false and no data-sentencevalues
                // attribute is written.
                this._spnCommonAreaBottom_Line_2_RequestName_Value.Text = this.Model.RequestName.HasValue ? this.Model.RequestName : null;
				// For a format-style text, each placeholder value becomes an entry with an empty
				// Culture. A value without content is sent as an empty string. For example, a
				// wrapper with values "A" and one empty value yields two entries whose Values are
				// "A" and "". The list is serialized into the data-sentencevalues attribute.
				if(this._spnCommonAreaBottom_Line_2_RequestName_Value.Text is StringFormatValueWrapper)
				{
					var valueWrappers = new List<object>();
					var wrapper = this._spnCommonAreaBottom_Line_2_RequestName_Value.Text as StringFormatValueWrapper;
					if (wrapper != null)
					{
						foreach (var v in wrapper.Values)
						{
							valueWrappers.Add(new { Culture = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
						}
					}

					// The attribute is written even when the wrapper has no values, in which case
					// the serialized list is empty.
					this._spnCommonAreaBottom_Line_2_RequestName_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
				}

                
                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_RequestName_Value", this._spnCommonAreaBottom_Line_2_RequestName_Value);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_DeadlineSubmition element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_DeadlineSubmitionElement()
		{
            // Only initialize the element if it's null!
            if(this._divCommonAreaBottom_Line_2_DeadlineSubmition == null)
			{
                // Initialize the element
                this._divCommonAreaBottom_Line_2_DeadlineSubmition = new MVCViewDiv(null) 
				{
					Controller = this,
					Id = @"divCommonAreaBottom_Line_2_DeadlineSubmition",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._divCommonAreaBottom_Line_2
				};
				
				// Initialize child elements
                this._divCommonAreaBottom_Line_2_DeadlineSubmition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order label, spacer, value is kept in ChildElements. The spacer sits between
                // the two so the label and the date are not joined.
                InitializeCommonAreaBottom_Line_2_DeadlineSubmition_LabelElement();
                this._divCommonAreaBottom_Line_2_DeadlineSubmition.ChildElements.Add(this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label);
                InitializeCommonAreaBottom_Line_2_DeadlineSubmition_SpaceElement();
                this._divCommonAreaBottom_Line_2_DeadlineSubmition.ChildElements.Add(this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space);
                InitializeCommonAreaBottom_Line_2_DeadlineSubmition_ValueElement();
                this._divCommonAreaBottom_Line_2_DeadlineSubmition.ChildElements.Add(this._dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value);

                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_DeadlineSubmition", this._divCommonAreaBottom_Line_2_DeadlineSubmition);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_DeadlineSubmition_Label element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_DeadlineSubmition_LabelElement()
		{
            // Only initialize the element if it's null!
            if(this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label == null)
			{
				// Initialize the translation texts
				var _commonAreaBottom_Line_2_DeadlineSubmition_LabelTranslationValue = new StringValueWrapper(@"Reply Deadline:");
                // Initialize the element
                this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label = new MVCViewSpan(@"BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCommonAreaBottom_Line_2_DeadlineSubmition_Label") 
				{
					Controller = this,
					Id = @"spnCommonAreaBottom_Line_2_DeadlineSubmition_Label",
					ParentElement = this._divCommonAreaBottom_Line_2_DeadlineSubmition,
					HelpText = _commonAreaBottom_Line_2_DeadlineSubmition_LabelTranslationValue,
					Title = _commonAreaBottom_Line_2_DeadlineSubmition_LabelTranslationValue,
					Text = _commonAreaBottom_Line_2_DeadlineSubmition_LabelTranslationValue,
				};
				
                // One wrapper instance feeds HelpText, Title and Text, so the label's help text,
                // title and visible text all carry the same value. The sentence-values step works
                // exactly as it does for the request name.
                if(this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label.Text is StringFormatValueWrapper)
				{
					var valueWrappers = new List<object>();
					var wrapper = this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label.Text as StringFormatValueWrapper;
					if (wrapper != null)
					{
						foreach (var v in wrapper.Values)
						{
							valueWrappers.Add(new { Culture = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
						}
					}

					this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
				}

                
                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_DeadlineSubmition_Label", this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Label);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_DeadlineSubmition_Space element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_DeadlineSubmition_SpaceElement()
		{
            // Only initialize the element if it's null!
            if(this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space == null)
			{
                // Initialize the element
                this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space = new MVCViewSpan(null) 
				{
					Controller = this,
					Id = @"spnCommonAreaBottom_Line_2_DeadlineSubmition_Space",
					ParentElement = this._divCommonAreaBottom_Line_2_DeadlineSubmition
				};
				
                
                // The "&nbsp;" text keeps a visible gap between label and value; this relies on
                // the span emitting its text without HTML-encoding it, otherwise the entity would
                // show literally.
                this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space.Text = new StringValueWrapper(@"&nbsp;");
				// This is the same sentence-values step. The attribute is only added if the
				// spacer's Text is a StringFormatValueWrapper at run time.
				if(this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space.Text is StringFormatValueWrapper)
				{
					var valueWrappers = new List<object>();
					var wrapper = this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space.Text as StringFormatValueWrapper;
					if (wrapper != null)
					{
						foreach (var v in wrapper.Values)
						{
							valueWrappers.Add(new { Culture = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
						}
					}

					this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
				}

                
                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_DeadlineSubmition_Space", this._spnCommonAreaBottom_Line_2_DeadlineSubmition_Space);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_DeadlineSubmition_Value element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_DeadlineSubmition_ValueElement()
		{
            // Only initialize the element if it's null!
            if(this._dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value == null)
			{
				// Initialize the translation texts
				var _commonAreaBottom_Line_2_DeadlineSubmition_ValueTranslationValue = new StringValueWrapper(@"");
                // Initialize the element
                this._dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value = new MVCViewDateTimeBox(@"BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value") 
				{
					Controller = this,
					Id = @"dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value",
					Name = @"dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value",
                    ValueNode = () => this.Model.RequestDueDateForReceivingReplies,
					IsEnabled = false,
					ParentElement = this._divCommonAreaBottom_Line_2_DeadlineSubmition,
					HelpText = _commonAreaBottom_Line_2_DeadlineSubmition_ValueTranslationValue,
					Title = _commonAreaBottom_Line_2_DeadlineSubmition_ValueTranslationValue,
					Value = this.Model.RequestDueDateForReceivingReplies,
					Pattern = MVCViewDateBox.DatePattern.DateTime,
				};
				
				// The working-hours flag is computed once, during initialization, from this box
				// and the model key, and stored as a fixed boolean. The visibility flags elsewhere
				// are delegates, but this flag does not follow later model changes. Value also
				// holds the deadline as it was at this point, while ValueNode is a lambda that
				// reads the model each time it is called. IsEnabled false makes the box read-only
				// in the view.
				this._dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value, "Model_RequestDueDateForReceivingReplies"));
				// The identifier is attached only when the deadline node exists and is itself
				// enabled. A null node is skipped. ReferenceEquals compares against null without
				// calling any equality operator the node type may define. The node's IsEnabled is
				// separate from the box's IsEnabled, which is always false here.
				if (!object.ReferenceEquals(this.Model.RequestDueDateForReceivingReplies, null) && this.Model.RequestDueDateForReceivingReplies.IsEnabled)
				{
					// This mutates the model: the deadline node now carries an identifier named
					// after the box's Id with a "_txt" suffix. Because of the null guard, the node
					// is only tagged the first time the box is built.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.RequestDueDateForReceivingReplies);
					nodeId.Name = @"dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value_txt";
					this.Model.RequestDueDateForReceivingReplies.NodeId = nodeId;
				}

                
                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_DeadlineSubmition_Value", this._dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value);
			}
		}
		
        /// <summary>
        /// Initializes the CommonAreaBottom_Line_2_RequestDescription element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_2_RequestDescriptionElement()
		{
            // Only initialize the element if it's null!
            if(this._divCommonAreaBottom_Line_2_RequestDescription == null)
			{
                // Initialize the element
                this._divCommonAreaBottom_Line_2_RequestDescription = new MVCViewDiv(null) 
				{
					Controller = this,
					Id = @"divCommonAreaBottom_Line_2_RequestDescription",
					CssClass = "EllipsisDotDotDot",
					ParentElement = this._divCommonAreaBottom_Line_2
				};
				
				// The description is capped at 65px high and any overflow is hidden, on top of the
				// EllipsisDotDotDot class.
				this._divCommonAreaBottom_Line_2_RequestDescription.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"max-height:65px;overflow:hidden;");
				
				// Initialize child elements
                this._divCommonAreaBottom_Line_2_RequestDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The description content is whatever InitializeRequestDescriptionElement places
                // in _litRequestDescription. That initializer, not this method, decides the
                // child's ParentElement. This div's field is assigned before the call, so it is
                // available for that initializer to use.
                InitializeRequestDescriptionElement();
                this._divCommonAreaBottom_Line_2_RequestDescription.ChildElements.Add(this._litRequestDescription);

                // Add the element instance to the dictionary
				base.AddViewElementInstance("CommonAreaBottom_Line_2_RequestDescription", this._divCommonAreaBottom_Line_2_RequestDescription);
			}
		}
    }
	
	#endregion
}
