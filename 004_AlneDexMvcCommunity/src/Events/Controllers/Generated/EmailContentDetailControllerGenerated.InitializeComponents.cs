/*
 * Builds part of the view-element tree for the email content detail page: spans, divs and labels,
 * each held in a controller field and created lazily by its own Initialize method. A parent
 * initializer assigns its field first, then calls each child initializer and adds the child to its
 * ChildElements, so every child's ParentElement is set from a parent field that is already filled.
 * Spans read the Name and Description nodes of Model.CurrentEmailContent. Labels show fixed text
 * under a resource id. Where an element's Text is a format wrapper, its values are serialized into
 * a data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	using AlneDex.CommonBusiness.Mvc;
	
	using AlneDex.Mvc.Community.Events.Models;
	using AlneDex.Mvc.Community.Events.Controllers;
	
	public abstract partial class EmailContentDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentDetailModel>
	{
		#region InitializeComponents
		#region _fdsContentInformation
		
			#region InitializespanNameElement
			/// <summary>
			/// MVCViewSpan: spnspanName .
			/// Value Node: Model.CurrentEmailContent.Name
			/// CssClass: '' .
			/// </summary>
		public virtual void InitializespanNameElement()
		{
			// The null guard makes repeated calls do nothing, so Text and the node identifier are
			// computed from the model only on the first call.
			if (_spnspanName == null)
			{
								// ValueNode is a lambda, so it reads the model each time it is
								// invoked rather than at construction. ParentElement takes
								// whatever _divDivContentNameTxt holds at this moment, which is
								// why the parent div must be created before this runs.
								_spnspanName = new MVCViewSpan(null) { Controller = this, Id = "spnspanName" ,
					ValueNode = () => { return this.Model.CurrentEmailContent.Value.Name; },
										ParentElement = _divDivContentNameTxt,
				};
				#region Text
				// Text is null when there is no current email content or when Name has no value.
				// Otherwise it is the Name node itself, not a copy of its text.
				_spnspanName.Text=(this.Model.CurrentEmailContent.HasValue && (this.Model.CurrentEmailContent.Value.Name.HasValue) ? this.Model.CurrentEmailContent.Value.Name: null);
				#endregion
									// This block runs only when Text is a
									// StringFormatValueWrapper. Each wrapped value becomes an
									// object whose Translation is empty and whose Key is that
									// value. For example, two values where the second has no value
									// give two entries, the second with an empty Key.
									if (_spnspanName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesWrapper = (_spnspanName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var svw in sentenceValuesWrapper.Values)
						{
							var translationKeys = new { Translation = string.Empty, Key = svw.HasValue ? svw.Value : string.Empty};
							sentenceValues.Add(translationKeys);
						}
																	// The list is stored through
																	// JsonHelper.SerializeToHtmlAttribute as the
																	// data-sentencevalues HTML attribute. The entries
																	// follow the order of the wrapper's Values.
																	_spnspanName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}

				#region ParentComposite
				// SpnspanName ParentElement is composite: DivDivContentNameTxt
				if (this.Model.CurrentEmailContent.HasValue && this.Model.CurrentEmailContent.Value.Name != null && this.Model.CurrentEmailContent.Value.Name.IsEnabled)
				{
					// The Name node is tagged with an identifier named after this span, linking
					// the model node to the element. This happens only when current content
					// exists, Name is non-null and Name is enabled; otherwise NodeId is left
					// unchanged.
					MVCViewElementNodeIdentifier spnspanNameNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEmailContent.Value.Name);
					spnspanNameNodeIdentifier.Name = "spnspanName";
					this.Model.CurrentEmailContent.Value.Name.NodeId = spnspanNameNodeIdentifier;
				}
				
				#endregion
			}
		}
		#endregion
			#region InitializeDivContentDescriptionElement
			/// <summary>
			/// MVCViewDiv: divDivContentDescription .
			/// CssClass: 'InlineBlock MarginBottom VerticalAlignMiddle Width100' .
			/// </summary>
		public virtual void InitializeDivContentDescriptionElement()
		{
			if (_divDivContentDescription == null)
			{
								_divDivContentDescription = new MVCViewDiv(null) { Controller = this, Id = "divDivContentDescription" ,
										CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
										ParentElement = _fdsContentInformation,
				};
									// ChildElements is replaced with a new collection, so the
									// order of the Add calls below is the child order: label
									// column first, then text column.
									_divDivContentDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
															// This call comes after _divDivContentDescription is
															// assigned, so the label div picks up this div as
															// its ParentElement.
															InitializeDivLabelDescriptionElement();
										_divDivContentDescription.ChildElements.Add(_divDivLabelDescription);
															InitializeDivContentDescriptionTxtElement();
										_divDivContentDescription.ChildElements.Add(_divDivContentDescriptionTxt);
																							}
		}
		#endregion
			#region InitializeDivLabelDescriptionElement
			/// <summary>
			/// MVCViewDiv: divDivLabelDescription .
			/// CssClass: 'Width20 pull-left' .
			/// </summary>
		public virtual void InitializeDivLabelDescriptionElement()
		{
			if (_divDivLabelDescription == null)
			{
								_divDivLabelDescription = new MVCViewDiv(null) { Controller = this, Id = "divDivLabelDescription" ,
										CssClass = "Width20 pull-left",
										ParentElement = _divDivContentDescription,
				};
									// The label div holds one child, the description label,
									// created just before it is added.
									_divDivLabelDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
															InitializeContentDescriptionElement();
										_divDivLabelDescription.ChildElements.Add(_lblContentDescription);
																							}
		}
		#endregion
			#region InitializeContentDescriptionElement
			/// <summary>
			/// MVCViewLabel: lblContentDescription .
			/// ResourceID: Community.Events.EmailContentDetail.lblContentDescription .
			/// HelperText: 'Content Description:' .
			/// Title: 'Content Description:' .
			/// CssClass: 'FontBold pull-right MarginRight10' .
			/// Text: 'Content Description:' .
			/// </summary>
		public virtual void InitializeContentDescriptionElement()
		{
			if (_lblContentDescription == null)
			{
															// One wrapper instance is shared by HelpText, Title
															// and Text, so all three show the same fixed string.
															var lblContentDescriptionValuesFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Content Description:");
								// The resource id passed to the constructor identifies this
								// label's resource. ParentElement is read from
								// _divDivLabelDescription, which its caller has already assigned.
								_lblContentDescription = new MVCViewLabel("Community.Events.EmailContentDetail.lblContentDescription"){ Controller = this, Id = "lblContentDescription" ,
															HelpText = lblContentDescriptionValuesFormat,
															Title = lblContentDescriptionValuesFormat,
															Text = lblContentDescriptionValuesFormat,
										CssClass = "FontBold pull-right MarginRight10",
										ParentElement = _divDivLabelDescription,
				};
									// The same serialization as for the spans, applied to the
									// label's Text. Here Text is the StringValueWrapper built
									// above, so the attribute is written only if that object is
									// also a StringFormatValueWrapper.
									if (_lblContentDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesWrapper = (_lblContentDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var svw in sentenceValuesWrapper.Values)
						{
							var translationKeys = new { Translation = string.Empty, Key = svw.HasValue ? svw.Value : string.Empty};
							sentenceValues.Add(translationKeys);
						}
																	_lblContentDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}

								}
		}
		#endregion
			#region InitializeDivContentDescriptionTxtElement
			/// <summary>
			/// MVCViewDiv: divDivContentDescriptionTxt .
			/// CssClass: 'Width80 pull-right' .
			/// </summary>
		public virtual void InitializeDivContentDescriptionTxtElement()
		{
			if (_divDivContentDescriptionTxt == null)
			{
								_divDivContentDescriptionTxt = new MVCViewDiv(null) { Controller = this, Id = "divDivContentDescriptionTxt" ,
										CssClass = "Width80 pull-right",
										ParentElement = _divDivContentDescription,
				};
									// The text column holds only the description span. The span
									// initializer runs after this div is assigned, so the span's
									// ParentElement is this div.
									_divDivContentDescriptionTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
															InitializespanDescriptionElement();
										_divDivContentDescriptionTxt.ChildElements.Add(_spnspanDescription);
																							}
		}
		#endregion
			#region InitializespanDescriptionElement
			/// <summary>
			/// MVCViewSpan: spnspanDescription .
			/// Value Node: Model.CurrentEmailContent.Description
			/// CssClass: '' .
			/// </summary>
		public virtual void InitializespanDescriptionElement()
		{
			if (_spnspanDescription == null)
			{
								// As with the name span, ValueNode is evaluated lazily, while Text
								// below is fixed at first initialization.
								_spnspanDescription = new MVCViewSpan(null) { Controller = this, Id = "spnspanDescription" ,
					ValueNode = () => { return this.Model.CurrentEmailContent.Value.Description; },
										ParentElement = _divDivContentDescriptionTxt,
				};
				#region Text
				// Text is null when there is no current content or Description has no value.
				// Otherwise it is the Description node.
				_spnspanDescription.Text=(this.Model.CurrentEmailContent.HasValue && (this.Model.CurrentEmailContent.Value.Description.HasValue) ? this.Model.CurrentEmailContent.Value.Description: null);
				#endregion
									// Builds the data-sentencevalues attribute from the
									// Description wrapper's values in the same way as for the name
									// span.
									if (_spnspanDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesWrapper = (_spnspanDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var svw in sentenceValuesWrapper.Values)
						{
							var translationKeys = new { Translation = string.Empty, Key = svw.HasValue ? svw.Value : string.Empty};
							sentenceValues.Add(translationKeys);
						}
																	_spnspanDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}

				#region ParentComposite
				// SpnspanDescription ParentElement is composite: DivDivContentDescriptionTxt
				if (this.Model.CurrentEmailContent.HasValue && this.Model.CurrentEmailContent.Value.Description != null && this.Model.CurrentEmailContent.Value.Description.IsEnabled)
				{
					// The Description node is tagged with an identifier named
					// "spnspanDescription". This happens only when content exists and Description
					// is non-null and enabled.
					MVCViewElementNodeIdentifier spnspanDescriptionNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEmailContent.Value.Description);
					spnspanDescriptionNodeIdentifier.Name = "spnspanDescription";
					this.Model.CurrentEmailContent.Value.Description.NodeId = spnspanDescriptionNodeIdentifier;
				}
				
				#endregion
			}
		}
		#endregion
		#endregion
		#region _divDivTemplateName
		
			#region InitializeDivTemplateNameElement
			/// <summary>
			/// MVCViewDiv: divDivTemplateName .
			/// CssClass: 'InlineBlock MarginBottom VerticalAlignMiddle Width100' .
			/// </summary>
		public virtual void InitializeDivTemplateNameElement()
		{
			// The template-name row repeats the description row's layout: a full-width block whose
			// ParentElement is _fdsContentInformation, holding a label column and a text column.
			if (_divDivTemplateName == null)
			{
								_divDivTemplateName = new MVCViewDiv(null) { Controller = this, Id = "divDivTemplateName" ,
										CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
										ParentElement = _fdsContentInformation,
				};
									// The children are added in order: label column, then text
									// column. Each child initializer runs after this field is set
									// so the child links back to this row.
									_divDivTemplateName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
															InitializeDivLabelTemplateNameElement();
										_divDivTemplateName.ChildElements.Add(_divDivLabelTemplateName);
															InitializeDivContentTemplateNameTxtElement();
										_divDivTemplateName.ChildElements.Add(_divDivContentTemplateNameTxt);
																							}
		}
		#endregion
			#region InitializeDivLabelTemplateNameElement
			/// <summary>
			/// MVCViewDiv: divDivLabelTemplateName .
			/// CssClass: 'Width20 pull-left' .
			/// </summary>
		public virtual void InitializeDivLabelTemplateNameElement()
		{
			// Built lazily like the other columns. If this method is called before
			// InitializeDivTemplateNameElement, ParentElement takes whatever _divDivTemplateName
			// holds at that moment.
			if (_divDivLabelTemplateName == null)
			{
								_divDivLabelTemplateName = new MVCViewDiv(null) { Controller = this, Id = "divDivLabelTemplateName" ,
										CssClass = "Width20 pull-left",
										ParentElement = _divDivTemplateName,
				};
									_divDivLabelTemplateName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
															InitializeContentTemplateNameElement();
										_divDivLabelTemplateName.ChildElements.Add(_lblContentTemplateName);
																							}
		}
		#endregion
			#region InitializeContentTemplateNameElement
			/// <summary>
			/// MVCViewLabel: lblContentTemplateName .
			/// ResourceID: Community.Events.EmailContentDetail.lblContentTemplateName .
			/// HelperText: 'Template:' .
			/// Title: 'Template:' .
			/// CssClass: 'FontBold pull-right MarginRight10' .
			/// Text: 'Template:' .
			/// </summary>
		public virtual void InitializeContentTemplateNameElement()
		{
			if (_lblContentTemplateName == null)
			{
															// The fixed label text "Template:" is wrapped once
															// and reused for help text, title and text.
															var lblContentTemplateNameValuesFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Template:");
								_lblContentTemplateName = new MVCViewLabel("Community.Events.EmailContentDetail.lblContentTemplateName"){ Controller = this, Id = "lblContentTemplateName" ,
															HelpText = lblContentTemplateNameValuesFormat,
															Title = lblContentTemplateNameValuesFormat,
															Text = lblContentTemplateNameValuesFormat,
										CssClass = "FontBold pull-right MarginRight10",
										ParentElement = _divDivLabelTemplateName,
				};
									// Serializes the label's format values, if any, into
									// data-sentencevalues, with empty translations and the values
									// as keys.
									if (_lblContentTemplateName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesWrapper = (_lblContentTemplateName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var svw in sentenceValuesWrapper.Values)
						{
							var translationKeys = new { Translation = string.Empty, Key = svw.HasValue ? svw.Value : string.Empty};
							sentenceValues.Add(translationKeys);
						}
																	_lblContentTemplateName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}

								}
		}
		#endregion
			#region InitializeDivContentTemplateNameTxtElement
			/// <summary>
			/// MVCViewDiv: divDivContentTemplateNameTxt .
			/// CssClass: 'Width80 pull-right' .
			/// </summary>
		public virtual void InitializeDivContentTemplateNameTxtElement()
		{
			if (_divDivContentTemplateNameTxt == null)
			{
								// The text column for the template name. Its width class pairs
								// with the label column's Width20 class within the same row.
								_divDivContentTemplateNameTxt = new MVCViewDiv(null) { Controller = this, Id = "divDivContentTemplateNameTxt" ,
										CssClass = "Width80 pull-right",
										ParentElement = _divDivTemplateName,
				};
									_divDivContentTemplateNameTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
															// The span initializer is called only after this div
															// is assigned, and its result is then added as the
															// single child. If the span field were still null
															// after the call, a null entry would be added.
															InitializespanTemplateNameElement();
										_divDivContentTemplateNameTxt.ChildElements.Add(_spnspanTemplateName);
																							}
		}
		#endregion
		#endregion
		#endregion
	}
}
