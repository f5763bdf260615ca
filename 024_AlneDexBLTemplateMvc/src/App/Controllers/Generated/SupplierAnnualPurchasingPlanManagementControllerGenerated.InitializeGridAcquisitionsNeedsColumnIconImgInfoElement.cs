/*
 * Builds the per-row view elements of the acquisitions-needs grid: one info image for the icon
 * column and, for each of the entity and year columns, a pair of spans. Each method creates a
 * fresh element and binds it to this controller. It gives the element an Id suffixed with the row
 * index, sets a visibility predicate over the row item that is evaluated later, attaches the
 * element to the column element passed in, and returns it. In each pair, the value span shows the
 * item's field and the dash placeholder span shows when that field has no value. Exactly one span
 * of a pair is visible for any state of the field. Value spans also stamp enabled model nodes with
 * an identifier named like the span, and warning 1591 (missing XML docs) is off for the file and
 * restored at the end.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.Mvc.Community.App.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	
	/// <summary>
	/// SupplierAnnualPurchasingPlanManagementControllerGenerated class
	/// </summary>
	public abstract class SupplierAnnualPurchasingPlanManagementControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Method that initializes and returns the control 'imgImgInfo' (MVCViewImage)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeGridAcquisitionsNeedsColumnIconImgInfoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcquisitionsNeedsColumnIconColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Starts as null and is set only after the image is fully configured; the single
			// return at the end hands it back.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage retElement = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage);
			
			#line hidden
			
			#line 71 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// A new image is built on every call, so each grid row gets its own instance and
			// nothing is cached between rows.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
			
			#line default
			#line hidden
			
			#line 72 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The element keeps a reference to this controller instance.
			element1.Controller = this;
			#line default
			#line hidden
			
			#line 73 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The row index keeps ids distinct across rows, e.g. row 4 gives
			// "tdGridAcquisitionsNeedsColumnIcon_imgImgInfo_4".
			element1.Id = string.Format("tdGridAcquisitionsNeedsColumnIcon_imgImgInfo_{0}", rowIdxGridAcquisitionsNeeds);
			#line default
			#line hidden
			
			#line 77 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The lambda runs when visibility is read, not here, so it sees the item as it is
			// then. Version 2 shows the icon and version 1 hides it. It reads Version.Value
			// directly, so item.Value and Version must be set whenever it is evaluated.
			element1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Version.Value > 1);
			#line default
			#line hidden
			
			#line 80 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Links the image to the icon column element the caller passed in, which must already
			// exist.
			element1.ParentElement = gridAcquisitionsNeedsColumnIconColumn;
			#line default
			#line hidden
			
			#line 231 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
// The path is resolved to a content URL by this controller and wrapped as a fixed string value.
element1.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\exclamation_frame.png"));
// Assigned only after every property is set, so the caller never receives a half-built image.
retElement = element1;
#line default
			#line hidden
			
			#line 73 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 75 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 76 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 77 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 78 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 79 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 80 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 232 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			return retElement;
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Method that initializes and returns the control 'spnGridAcquisitionsNeedsEntitySpan1_{0}' (MVCViewSpan)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcquisitionsNeedsEntitySpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcquisitionsNeedsColumnEntityColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Null until the span is configured at the assignment further down.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retElement = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
			
			#line hidden
			
			#line 85 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Uses the parameterless constructor; the placeholder spans below pass a key string
			// instead.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element24 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			
			#line default
			#line hidden
			
			#line 86 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			element24.Controller = this;
			#line default
			#line hidden
			
			#line 87 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The same format string is reused for the node identifier name further down; both
			// must change together or the span Id and the node name stop matching.
			element24.Id = string.Format("spnGridAcquisitionsNeedsEntitySpan1_{0}", rowIdxGridAcquisitionsNeeds);
			#line default
			#line hidden
			
			#line 88 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The span gets the Entity node through a delegate, so the node is looked up each time
			// it is read rather than captured once.
			element24.ValueNode = () => {
				return item.Value.Entity;
			};
			#line default
			#line hidden
			
			#line 89 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Visible only when Entity is non-null and has a value; a null Entity yields null
			// through ?. and compares unequal to true, giving false.
			element24.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
			    return item.Value.Entity?.HasValue == true;
			});
			#line default
			#line hidden
			
			#line 91 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Attaches the span to the entity column element; the placeholder span in the next
			// method uses the same parent.
			element24.ParentElement = gridAcquisitionsNeedsColumnEntityColumn;
			#line default
			#line hidden
			
			#line 238 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The later Text, attribute and identifier steps work on retElement, so this
			// assignment must come before them.
			retElement = element24;
			#line default
			#line hidden
			
			#line 88 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 239 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Text becomes the Entity node only when both the row item and Entity have values,
			// otherwise null. Unlike the visibility check, Entity is dereferenced without ?. here,
			// so it is expected to be non-null whenever item.HasValue is true.
			retElement.Text = item.HasValue 
                          && item.Value.Entity.HasValue 
                                ? item.Value.Entity 
                                : null;
                // Only a format wrapper produces the sentence-values attribute; null or any other
                // value skips the block, since "is" is false for null.
                if (retElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper literalValues = retElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;		
					
					// Collects one entry per format value, in the order the wrapper yields them.
					List<object> stringFormatValues = new List<object>();
                    
                    foreach (var literalValue in literalValues.Values)
                    {
                        // Each entry has an empty Key and the literal's value, or an empty string
                        // when it has none. For example, values [A, no value] give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        stringFormatValues.Add(
                            new 
                            { 
                                Key = string.Empty, 
                                Value = literalValue.HasValue ? literalValue.Value : string.Empty
                            });
                    }

                    // The entries are serialized for use inside an HTML attribute, replacing any
                    // earlier value stored under that key.
                    retElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
                }
                // Only a present, non-null and enabled Entity node gets an identifier; the
                // short-circuit order keeps IsEnabled from being read on a null node.
                if (item.HasValue && item.Value.Entity != null && item.Value.Entity.IsEnabled)
                {
                    // The identifier is built from the Entity node itself.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Entity);

                    // The name matches the span's Id exactly, e.g. row 2 gives
                    // "spnGridAcquisitionsNeedsEntitySpan1_2", which ties the node to this span.
                    identifier.Name = string.Format("spnGridAcquisitionsNeedsEntitySpan1_{0}", rowIdxGridAcquisitionsNeeds);

                    // This writes to the shared model item, not to the span, so it is a side
                    // effect of building the view; calling again for the same row overwrites it
                    // with the same name.
                    item.Value.Entity.NodeId = identifier;
                }
                
			
			#line default
			#line hidden
			
			#line 86 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 87 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 88 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 89 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 90 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 91 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 92 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 256 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Returns the configured span; the caller decides where it is rendered.
			return retElement;
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Method that initializes and returns the control 'spnGridAcquisitionsNeedsEntitySpan2' (MVCViewSpan)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcquisitionsNeedsEntitySpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcquisitionsNeedsColumnEntityColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Null until the placeholder span is configured.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retElement = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
			
			#line hidden
			
			#line 95 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 96 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// One dash wrapper serves as help text, title and text, so all three show the same
			// "-".
			StringValueWrapper emptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
			#line default
			#line hidden
			
			#line 98 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Unlike the value span, this constructor receives a key string, which is passed on
			// unchanged.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element25 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsEntitySpan2@");
			
			#line default
			#line hidden
			
			#line 99 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Same controller binding as the value span in the column.
			element25.Controller = this;
			#line default
			#line hidden
			
			#line 100 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Row-suffixed Id, distinct from the value span's Id in the same cell, e.g. row 0
			// gives "spnGridAcquisitionsNeedsEntitySpan2_0".
			element25.Id = string.Format("spnGridAcquisitionsNeedsEntitySpan2_{0}", rowIdxGridAcquisitionsNeeds);
			#line default
			#line hidden
			
			#line 101 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Exact complement of the value span's predicate: a null Entity shows the dash,
			// HasValue true shows the value span, and HasValue false shows the dash.
			element25.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !(item.Value.Entity?.HasValue ?? false));
			#line default
			#line hidden
			
			#line 103 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Shares the entity column parent with the value span, so both live in the same cell
			// and visibility picks between them.
			element25.ParentElement = gridAcquisitionsNeedsColumnEntityColumn;
			#line default
			#line hidden
			
			#line 262 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The help text is the shared dash wrapper.
			element25.HelpText = emptyValue;
			#line default
			#line hidden
			
			#line 263 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The title is the same wrapper instance as the help text.
			element25.Title = emptyValue;
			#line default
			#line hidden
			
			#line 264 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Text is always the dash wrapper here; it does not depend on the row item.
			element25.Text = emptyValue;
			#line default
			#line hidden
			
			#line 265 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Assigned before the attribute check, which reads retElement.Text.
			retElement = element25;
			#line default
			#line hidden
			
			#line 266 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			 // The attribute is written only if the dash wrapper is also a
			 // StringFormatValueWrapper; no identifier is stamped here, since the placeholder has
			 // no model node.
			 if (retElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper literalValues = retElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				List<object> stringFormatValues = new List<object>();
				foreach (var literalValue in literalValues.Values) {
					stringFormatValues.Add(new {
						Key = string.Empty,
						Value = literalValue.HasValue ? literalValue.Value : string.Empty
					});
				}
				// Same empty-key entry shape and serialization as the value spans.
				retElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
			}
			#line default
			#line hidden
			
			#line 273 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Returns the placeholder span; no model node is touched in this method.
			return retElement;
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Method that initializes and returns the control 'spnGridAcquisitionsNeedsYearSpan1_{0}' (MVCViewSpan)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcquisitionsNeedsYearSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcquisitionsNeedsColumnYearColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Null until the year span is configured.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retElement = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
			
			#line hidden
			
			#line 107 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Parameterless construction, matching the entity value span.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element26 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			
			#line default
			#line hidden
			
			#line 108 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			element26.Controller = this;
			#line default
			#line hidden
			
			#line 109 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Row-suffixed Id that is reused for the Year node identifier name below.
			element26.Id = string.Format("spnGridAcquisitionsNeedsYearSpan1_{0}", rowIdxGridAcquisitionsNeeds);
			#line default
			#line hidden
			
			#line 110 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Deferred lookup of the Year node, mirroring the entity span.
			element26.ValueNode = () => {
				return item.Value.Year;
			};
			#line default
			#line hidden
			
			#line 111 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Both year spans carry the same CSS class, so whichever one is visible sits in the
			// same place in the cell.
			element26.CssClass = "FloatRightImportant";
			#line default
			#line hidden
			
			#line 112 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Visible only when Year is non-null and has a value; null Year gives false.
			element26.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Year?.HasValue == true);
			#line default
			#line hidden
			
			#line 114 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Attaches the span to the year column element passed in.
			element26.ParentElement = gridAcquisitionsNeedsColumnYearColumn;
			#line default
			#line hidden
			
			#line 271 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Must precede the Text, attribute and identifier steps that use retElement.
			retElement = element26;
			#line default
			#line hidden
			
			#line 272 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Text is the Year node when both the item and Year have values, otherwise null; Year
			// is dereferenced without ?. here, so it is expected to be non-null whenever
			// item.HasValue is true.
			retElement.Text = (item.HasValue && item.Value.Year.HasValue) ? item.Value.Year : null;
                // Skipped for null or any Text that is not a format wrapper.
                if (retElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper literalValues = retElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;		
					
					// One entry per format value, kept in order.
					List<object> stringFormatValues = new List<object>();
                    
                    foreach (var literalValue in literalValues.Values)
                    {
                        // Empty Key, and the value or an empty string when the literal has none.
                        stringFormatValues.Add(
                            new 
                            { 
                                Key = string.Empty, 
                                Value = literalValue.HasValue ? literalValue.Value : string.Empty
                            });
                    }

                    // Serialized with the HTML-attribute helper, replacing any previous value
                    // under this key.
                    retElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
                }
                // Only a present, non-null, enabled Year node is stamped; the null check guards
                // the IsEnabled read.
                if (item.HasValue && item.Value.Year != null && item.Value.Year.IsEnabled)
                {
                    // The identifier is created from the Year node.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Year);

                    // The name equals this span's Id, e.g. row 7 gives
                    // "spnGridAcquisitionsNeedsYearSpan1_7".
                    identifier.Name = string.Format("spnGridAcquisitionsNeedsYearSpan1_{0}", rowIdxGridAcquisitionsNeeds);

                    // Mutates the shared model item's Year node as a side effect of building the
                    // span.
                    item.Value.Year.NodeId = identifier;
                }
                
			
			#line default
			#line hidden
			
			#line 107 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 108 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 109 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 110 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 111 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 112 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 113 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 114 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 291 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Returns the configured year value span.
			return retElement;
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Method that initializes and returns the control 'spnGridAcquisitionsNeedsYearSpan2' (MVCViewSpan)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcquisitionsNeedsYearSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcquisitionsNeedsColumnYearColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Null until the year placeholder is configured.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retElement = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
			
			#line hidden
			
			#line 118 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			
			#line default
			#line hidden
			
			#line 119 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// A separate dash wrapper from the entity placeholder's, shared by this span's help
			// text, title and text.
			StringValueWrapper emptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
			#line default
			#line hidden
			
			#line 121 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Constructed with its own key string, passed through unchanged.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element27 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsYearSpan2@");
			
			#line default
			#line hidden
			
			#line 122 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Same controller binding as the other elements.
			element27.Controller = this;
			#line default
			#line hidden
			
			#line 123 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Row-suffixed Id distinct from the year value span's Id.
			element27.Id = string.Format("spnGridAcquisitionsNeedsYearSpan2_{0}", rowIdxGridAcquisitionsNeeds);
			#line default
			#line hidden
			
			#line 124 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Same CSS class as the year value span, so the dash takes its place.
			element27.CssClass = "FloatRightImportant";
			#line default
			#line hidden
			
			#line 125 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Complement of the year value span's predicate: a null Year or HasValue false shows
			// the dash, and HasValue true hides it.
			element27.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !(item.Value.Year?.HasValue ?? false));
			#line default
			#line hidden
			
			#line 127 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Shares the year column parent with the value span.
			element27.ParentElement = gridAcquisitionsNeedsColumnYearColumn;
			#line default
			#line hidden
			
			#line 279 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The help text is the shared dash.
			element27.HelpText = emptyValue;
			#line default
			#line hidden
			
			#line 280 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// The title is the same dash instance.
			element27.Title = emptyValue;
			#line default
			#line hidden
			
			#line 281 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Text is always the dash, independent of the row item.
			element27.Text = emptyValue;
			#line default
			#line hidden
			
			#line 282 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Assigned before the check below, which reads retElement.Text.
			retElement = element27;
			#line default
			#line hidden
			
			#line 283 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			 // The attribute is written only if the dash wrapper is a StringFormatValueWrapper;
			 // the placeholder never stamps a node identifier.
			 if (retElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper literalValues = retElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				List<object> stringFormatValues = new List<object>();
				foreach (var literalValue in literalValues.Values) {
					stringFormatValues.Add(new {
						Key = string.Empty,
						Value = literalValue.HasValue ? literalValue.Value : string.Empty
					});
				}
				// Same serialization as the other spans; it overwrites any existing entry under
				// the key.
				retElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
			}
			#line default
			#line hidden
			
			#line 290 "BusinessLineTemplateServices/AlneDex.BLTemplate.Mvc/App/Views/SupplierAnnualPurchasingPlanManagement.cshtml"
			// Returns the year placeholder span.
			return retElement;
			
			#line default
			#line hidden
		}
	}
}

#pragma warning restore 1591
