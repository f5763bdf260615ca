/*
 * Builds the view elements for each row of the acquisitions-needs grid from one result-row node,
 * passed in as item: an info image, paired spans for the entity and year cells, and a read-only
 * category text box. Each method takes the parent column element, the row node and the row index,
 * and appends that index to the element id so ids stay distinct across rows. Each value-bound span
 * has a "-" placeholder span whose visibility condition is the exact negation of its own, so only
 * one of the pair shows in a cell. Where the bound node is enabled, the method stores a node
 * identifier named after the element id on that node, which ties the model value to the rendered
 * element.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
    using System.ServiceModel.Channels;
    using System.Web;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Mvc.Client;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Requests;
    using AlneDex.CommonBusiness.Services.Contracts.Responses;
    using AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;
    using AlneDex.CommonBusiness.Services.Contracts.Types;
    using AlneDex.Mvc.Community.App;
    using AlneDex.Mvc.Community.App.Controllers;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.Mvc.Community.App.Resources;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Types;
    using Fenlalio.CommonLibrary.Attributes.ActionMethod;
    using Fenlalio.CommonLibrary.Attributes.Dependency;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Common.Reflection;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Requests;
    using Fenlalio.CommonLibrary.Services.Contracts.Responses;
    using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Types;
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Receiver.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Common.HttpClient.Models;
    using Fenlalio.Receiver.Contracts.Services;
    using AlneDex.Services.Community;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.Translator.Contracts;
    using AlneDex.Services.Community.Mvc.Client;

	public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
	{
        #region Grid Acquisitions Needs Column Icon - Image Information
        
        /// <summary>
        /// Creates the warning image for one row, attached to the icon column of that row.
        /// </summary>
        public virtual MVCViewImage InitializeGridAcquisitionsNeedsColumnIconImgInfoElement(MVCViewElement gridAcquisitionsNeedsColumnIconColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Visibility is a delegate that reads item each time it is evaluated, so it follows
			// the row's current version, not the version at construction. Version 2 or higher
			// shows the icon and version 1 hides it. The image source is resolved once, here,
			// through GenerateContentUrl.
			var imgImgInfo = new MVCViewImage
			{ 
				Controller = this,
				Id = string.Format("tdGridAcquisitionsNeedsColumnIcon_imgImgInfo_{0}", rowIdxGridAcquisitionsNeeds),
	            IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Version.Value > 1),
				ParentElement = gridAcquisitionsNeedsColumnIconColumn,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\exclamation_frame.png")),
			};

			return imgImgInfo;
		}
		
		#endregion // Grid Acquisitions Needs Column Icon - Image Information
		#region Grid Acquisitions Needs Entity Span1

		/// <summary>
		/// Creates the span that shows the row's entity value. It is visible when the entity node
		/// exists and holds a value, the complement of the Span2 placeholder.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsEntitySpan1Element(MVCViewElement gridAcquisitionsNeedsColumnEntityColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// ValueNode is a lambda, so the binding reads item.Value.Entity when it is used rather
			// than capturing the node now.
			var spnGridAcquisitionsNeedsEntitySpan1 = new MVCViewSpan
			{ 
				Controller = this,
				Id = string.Format("spnGridAcquisitionsNeedsEntitySpan1_{0}", rowIdxGridAcquisitionsNeeds),
				ValueNode = () => item.Value.Entity,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Entity != null && item.Value.Entity.HasValue),
				ParentElement = gridAcquisitionsNeedsColumnEntityColumn,
			};

			// Text gets the entity node itself when both the row and its entity hold a value, and
			// null otherwise.
			spnGridAcquisitionsNeedsEntitySpan1.Text = item.HasValue && item.Value.Entity.HasValue ? item.Value.Entity : null;
			// Only text backed by a format wrapper needs its sub-values sent to the page. Any
			// other text, or null, skips this block and no data-sentencevalues attribute is
			// written.
			if (spnGridAcquisitionsNeedsEntitySpan1.Text is StringFormatValueWrapper)
			{
				var sentenceParameters = new List<object>();
				var formatWrapper = spnGridAcquisitionsNeedsEntitySpan1.Text as StringFormatValueWrapper;
					
				if (formatWrapper != null)
				{
					// Adds one entry per sub-value, in the wrapper's order. Each entry has an
					// empty indices field, and a sub-value with no value becomes an empty string.
					// For example, sub-values "A" and an empty one give two entries with values
					// "A" and "".
					foreach (var subValue in formatWrapper.Values)
					{
						sentenceParameters.Add(new { indices = string.Empty, value = subValue.HasValue ? subValue.Value : string.Empty });
					}
				}
		
				// The list is serialized with the HTML-attribute helper, so the JSON can be placed
				// in an attribute.
				spnGridAcquisitionsNeedsEntitySpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
			}

			// The identifier is only attached to enabled entity nodes. A disabled or missing
			// entity leaves its NodeId as it was.
			if (item.HasValue && item.Value.Entity != null && item.Value.Entity.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Entity);
				// The identifier name is the same string as the span's Id, which is what links the
				// node to this element.
				identifier.Name = string.Format("spnGridAcquisitionsNeedsEntitySpan1_{0}", rowIdxGridAcquisitionsNeeds);
			
				// This changes the shared row model, not only the view element. Calling the method
				// again for the same row writes the same name again.
				item.Value.Entity.NodeId = identifier;
			}

			return spnGridAcquisitionsNeedsEntitySpan1;
		}
		#endregion // Grid Acquisitions Needs Entity Span1
		#region Grid Acquisitions Needs Entity Span2

		/// <summary>
		/// Creates the placeholder span for a row with no entity. It is visible when the entity
		/// node is null or holds no value.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsEntitySpan2Element(MVCViewElement gridAcquisitionsNeedsColumnEntityColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// One wrapper holding "-" is shared as text, help text and title, so all three show
			// the same dash.
			var hintValue = new StringValueWrapper("-");
			var spnGridAcquisitionsNeedsEntitySpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsEntitySpan2@")
			{ 
				Controller = this,
				Id = string.Format("spnGridAcquisitionsNeedsEntitySpan2_{0}", rowIdxGridAcquisitionsNeeds),
				HelpText = hintValue,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Entity == null || !item.Value.Entity.HasValue),
				ParentElement = gridAcquisitionsNeedsColumnEntityColumn,
				Text = hintValue,
				Title = hintValue,
			};

			// Repeats the sentence-values step of Span1. It only writes the attribute if the dash
			// wrapper assigned to Text is a format wrapper.
			if (spnGridAcquisitionsNeedsEntitySpan2.Text is StringFormatValueWrapper)
			{
				var sentenceParameters = new List<object>();
				var formatWrapper = spnGridAcquisitionsNeedsEntitySpan2.Text as StringFormatValueWrapper;
					
				if (formatWrapper != null)
				{
					foreach (var subValue in formatWrapper.Values)
					{
						sentenceParameters.Add(new { indices = string.Empty, value = subValue.HasValue ? subValue.Value : string.Empty });
					}
				}
		
				spnGridAcquisitionsNeedsEntitySpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
			}

			return spnGridAcquisitionsNeedsEntitySpan2;
		}
		#endregion // Grid Acquisitions Needs Entity Span2
		#region Grid Acquisitions Needs Year Span1

		/// <summary>
		/// Creates the span for the row's year. It carries the FloatRightImportant class and is
		/// visible only when the year node exists and holds a value.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsYearSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnYearColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var spnGridAcquisitionsNeedsYearSpan1 = new MVCViewSpan
			{ 
				Controller = this,
				Id = string.Format("spnGridAcquisitionsNeedsYearSpan1_{0}", rowIdxGridAcquisitionsNeeds),
				ValueNode = () => item.Value.Year,
				CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Year != null && item.Value.Year.HasValue),
				ParentElement = gridAcquisitionsNeedsColumnYearColumn,
			};

			// Mirrors the entity span: Text is the year node when the row and the year both hold a
			// value, otherwise null.
			spnGridAcquisitionsNeedsYearSpan1.Text = item.HasValue && item.Value.Year.HasValue ? item.Value.Year : null;
			// Same sub-value serialization as the entity span, applied to the year text.
			if (spnGridAcquisitionsNeedsYearSpan1.Text is StringFormatValueWrapper)
			{
				var sentenceParameters = new List<object>();
				var formatWrapper = spnGridAcquisitionsNeedsYearSpan1.Text as StringFormatValueWrapper;
					
				if (formatWrapper != null)
				{
					foreach (var subValue in formatWrapper.Values)
					{
						sentenceParameters.Add(new { indices = string.Empty, value = subValue.HasValue ? subValue.Value : string.Empty });
					}
				}
		
				spnGridAcquisitionsNeedsYearSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
			}

			// Only an enabled year node receives an identifier, named after this span's Id.
			if (item.HasValue && item.Value.Year != null && item.Value.Year.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Year);
				identifier.Name = string.Format("spnGridAcquisitionsNeedsYearSpan1_{0}", rowIdxGridAcquisitionsNeeds);
			
				// Overwrites any NodeId the year node already had with this row's element name.
				item.Value.Year.NodeId = identifier;
			}

			return spnGridAcquisitionsNeedsYearSpan1;
		}
		#endregion // Grid Acquisitions Needs Year Span1
		#region Grid Acquisitions Needs Year Span2

		/// <summary>
		/// Creates the placeholder for a missing year. It shares the float class with the year span
		/// so the dash lines up where the year would be, and is visible exactly when that span is
		/// hidden.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsYearSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnYearColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// The same "-" wrapper instance is used for the text, help text and title.
			var hintValue = new StringValueWrapper("-");
			var spnGridAcquisitionsNeedsYearSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsYearSpan2@")
			{ 
				Controller = this,
				Id = string.Format("spnGridAcquisitionsNeedsYearSpan2_{0}", rowIdxGridAcquisitionsNeeds),
				CssClass = "FloatRightImportant",
				HelpText = hintValue,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Year == null || !item.Value.Year.HasValue),
				ParentElement = gridAcquisitionsNeedsColumnYearColumn,
				Text = hintValue,
				Title = hintValue,
			};

			// Writes the data-sentencevalues attribute only if the placeholder text is a format
			// wrapper.
			if (spnGridAcquisitionsNeedsYearSpan2.Text is StringFormatValueWrapper)
			{
				var sentenceParameters = new List<object>();
				var formatWrapper = spnGridAcquisitionsNeedsYearSpan2.Text as StringFormatValueWrapper;
					
				if (formatWrapper != null)
				{
					foreach (var subValue in formatWrapper.Values)
					{
						sentenceParameters.Add(new { indices = string.Empty, value = subValue.HasValue ? subValue.Value : string.Empty });
					}
				}
		
				spnGridAcquisitionsNeedsYearSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
			}

			return spnGridAcquisitionsNeedsYearSpan2;
		}
		#endregion // Grid Acquisitions Needs Year Span2

        /// <summary>
        /// Creates a disabled text box that shows the row's categories. Both Id and Name get the
        /// row index, so the field names in each row are distinct.
        /// </summary>
        public virtual MVCViewTextBox InitializeGridAcquisitionsCategoryText1Element(MVCViewElement gridAcquisitionsColumnCategoryColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // The hint is an empty string, so the help text and title add no visible text.
            var hintValue = new StringValueWrapper("");
            // Value is assigned straight from item.Value.Categories, with no HasValue check,
            // unlike the spans. ValueMode is DynamicEscape, and visibility follows the same
            // exists-and-has-value rule as the spans.
            var txtGridAcquisitionsCategoryText1 = new MVCViewTextBox("Community.App.AnnualPurchasingPlanManagementPublic.txtGridAcquisitionsCategoryText1@")
            {
                Controller = this,
                Id = string.Format("txtGridAcquisitionsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds),
                Name = string.Format("txtGridAcquisitionsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds),
                ValueNode = () => item.Value.Categories,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Categories != null && item.Value.Categories.HasValue),
                IsEnabled = false,
                ParentElement = gridAcquisitionsColumnCategoryColumn,
                HelpText = hintValue,
                Title = hintValue,
                Value = item.Value.Categories,
                ValueMode = RenderValueMode.DynamicEscape
            };

            // Links an enabled categories node to the text box by giving its identifier the text
            // box's Id.
            if (item.HasValue && item.Value.Categories != null && item.Value.Categories.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Categories);
                identifier.Name = string.Format("txtGridAcquisitionsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds);

                // Like the span methods, this writes the identifier onto the shared row node.
                item.Value.Categories.NodeId = identifier;
            }

            return txtGridAcquisitionsCategoryText1;
        }
	}
}
