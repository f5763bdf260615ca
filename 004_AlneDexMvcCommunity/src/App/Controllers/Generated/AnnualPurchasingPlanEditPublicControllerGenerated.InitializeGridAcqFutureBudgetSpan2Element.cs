/*
 * Builds the view elements for the cells of an acquisitions grid, one call per row, each taking
 * the column element, the row's value node and the row index. The FutureBudgetState and
 * BusinessOperation columns each get two spans with opposite visibility rules: one shows the
 * field's value when it is present, the other shows a "-" placeholder when it is absent, and the
 * FutureBudget column gets such a placeholder span too. Every element id carries the row index as
 * a suffix, so elements from different rows never share an id. Each span method ends with the same
 * step, which turns a StringFormatValueWrapper text into a data-sentencevalues attribute. The
 * location span gets its text from the GetLocation hook, and the related-notices include builds
 * its model from the row through a model creator.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using AlneDex.Mvc.Community.App.Models;
    using System;
	using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.Services.Contracts.CommonBase;
	using Fenlalio.CommonLibrary.Services.Contracts.Reports;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.CommonLibrary.Services.Contracts.Utility;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using System.Web.Mvc.Filters;
    using Utils = Fenlalio.CommonLibrary.Common.Utils;

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated: CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        
        
        /// <summary>
        /// Placeholder span for the FutureBudget column, shown only when FutureBudgetRequired is
        /// null or has no value; item.Value is read without a check, so the row node must carry a
        /// value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetSpan2Element(MVCViewElement gridAcqFutureBudgetColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            
            
            // A single wrapper instance is shared by HelpText, Title and Text, so all three render
            // the same "-".
            StringValueWrapper stringValueWrapper = new StringValueWrapper("-");
            
            MVCViewSpan ret = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqFutureBudgetSpan2@")
            {
				Controller = this
				, Id = string.Format("spnGridAcqFutureBudgetSpan2_{0}",rowIdxTempAcqGrid)
				, IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
						
						// The null test comes first so that HasValue is read only on a node that
						// exists.
						return ((item.Value.FutureBudgetRequired == null) || !item.Value.FutureBudgetRequired.HasValue);
					})

				, ParentElement = gridAcqFutureBudgetColumnColumn
				, HelpText= stringValueWrapper
				, Title= stringValueWrapper
				, Text= stringValueWrapper
			};
			
            // This is the step every span method ends with: it runs only when the text wrapper is
            // a StringFormatValueWrapper, and otherwise the span keeps no sentence attribute.
            if (ret.Text is StringFormatValueWrapper)
			{
				
				var sentenceValue = new List<object>();
				
				var stringFormatValueWrapper = ((ret.Text as StringFormatValueWrapper));
				
				// Each format value becomes a pair with an empty Key; a value without HasValue
				// becomes an empty string, so values "A" and an unset value serialize as two
				// entries with Values "A" and "".
				foreach (var val in stringFormatValueWrapper.Values)
				{
					sentenceValue.Add
					(
						new { Key = string.Empty, Value = (val.HasValue == true)?val.Value: string.Empty}
					);
				}

				// The list is serialized with the library's HTML-attribute JSON helper so it can
				// sit inside the attribute markup.
				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
			}

            return ret;
        }
        
		public virtual MVCViewSpan InitializeGridAcqFutureBudgetStateSpan1Element(MVCViewElement gridAcqFutureBudgetStateColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// Registers the list-of-values screen code only if it is not already listed, because
			// the span's resource key below is built under that code.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.FutureBudgetStateLOV");
			
			// The key is the state value appended to the code, so a state "X" yields
			// "CommonLibrary.Common.FutureBudgetStateLOV.X".
			MVCViewSpan ret = new MVCViewSpan($"CommonLibrary.Common.FutureBudgetStateLOV.{item.Value.FutureBudgetState}")
			{
				Controller = this
				, Id = string.Format("spnGridAcqFutureBudgetStateSpan1_{0}",rowIdxTempAcqGrid)
				, ValueNode = () => (item.Value.FutureBudgetState)
				, IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
						
						// Visible only when the state has a value that is not the empty string;
						// the placeholder span uses the exact negation.
						return ((item.Value.FutureBudgetState.Value.HasValue && !object.Equals(item.Value.FutureBudgetState.Value, "")));
					})

				, ParentElement = gridAcqFutureBudgetStateColumnColumn
			};
			
			// Text is the state node itself when both the row and the state have values, and null
			// otherwise, which leaves the span without text.
			ret.Text = 
				(
				((item.HasValue) && (item.Value.FutureBudgetState.HasValue))?item.Value.FutureBudgetState:null
				)
;
            if (ret.Text is StringFormatValueWrapper)
			{
				
				var sentenceValue = new List<object>();
				
				var stringFormatValueWrapper = ((ret.Text as StringFormatValueWrapper));
				
				foreach (var val in stringFormatValueWrapper.Values)
				{
					sentenceValue.Add
					(
						new { Key = string.Empty, Value = (val.HasValue == true)?val.Value: string.Empty}
					);
				}

				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
			}
{
                // When the state node is enabled, it is given an identifier whose Name matches the
                // span id, which ties the model node to this row's span.
                MVCViewElementNodeIdentifier nodeId;

                // The null check on FutureBudgetState guards the IsEnabled read; a disabled or
                // missing node gets no identifier.
                if (item.HasValue && item.Value.FutureBudgetState != null && item.Value.FutureBudgetState.IsEnabled) {
                
                    nodeId = new MVCViewElementNodeIdentifier(item.Value.FutureBudgetState) {
                        Name = string.Format("spnGridAcqFutureBudgetStateSpan1_{0}",rowIdxTempAcqGrid)
                    };
                    item.Value.FutureBudgetState.NodeId = nodeId;
                }
}

			return ret;
		}
        
        
        /// <summary>
        /// Placeholder span for the FutureBudgetState column, showing "-" under the same
        /// shared-wrapper scheme as the FutureBudget placeholder.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetStateSpan2Element(MVCViewElement gridAcqFutureBudgetStateColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
			
			StringValueWrapper stringValueWrapper = new StringValueWrapper("-");
            
            MVCViewSpan ret = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqFutureBudgetStateSpan2@")
            {
				Controller = this
				, Id = string.Format("spnGridAcqFutureBudgetStateSpan2_{0}",rowIdxTempAcqGrid)
				, IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
						// This negates the visibility test of the value span, so for any row
						// exactly one of the two spans is visible.
						return (!(item.Value.FutureBudgetState.Value.HasValue && !object.Equals(item.Value.FutureBudgetState.Value, "")));
					})

				, ParentElement = gridAcqFutureBudgetStateColumnColumn
				, HelpText= stringValueWrapper
				, Title= stringValueWrapper
				, Text= stringValueWrapper
			};
			
            if (ret.Text is StringFormatValueWrapper)
			{
				
				var sentenceValue = new List<object>();
				
				var stringFormatValueWrapper = ((ret.Text as StringFormatValueWrapper));
				
				foreach (var val in stringFormatValueWrapper.Values)
				{
					sentenceValue.Add
					(
						new { Key = string.Empty, Value = (val.HasValue == true)?val.Value: string.Empty}
					);
				}

				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
			}

            return ret;
        }
        
		/// <summary>
		/// Value span for the business operation; it passes a null resource key because its text
		/// comes from the OperationName node rather than a resource.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(MVCViewElement gridAcqBusinessOperationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewSpan ret = new MVCViewSpan(null)
			{
				Controller = this
				, Id = string.Format("spnGridAcqBusinessOperationSpan1_{0}",rowIdxTempAcqGrid)
				, ValueNode = () => (item.Value.OperationName)
				, IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
						// Visible only when OperationName exists and has a value, the reverse of
						// the placeholder span's test.
						return ((item.Value.OperationName != null) && item.Value.OperationName.HasValue);
					})

				, ParentElement = gridAcqBusinessOperationColumnColumn
			};
			
			// As with the state span, the node becomes the text only when the row and the
			// operation name both have values.
			ret.Text = 
				(
				((item.HasValue) && (item.Value.OperationName.HasValue))?item.Value.OperationName:null
				)
;
            if (ret.Text is StringFormatValueWrapper)
			{
				
				var sentenceValue = new List<object>();
				
				var stringFormatValueWrapper = ((ret.Text as StringFormatValueWrapper));
				
				foreach (var val in stringFormatValueWrapper.Values)
				{
					sentenceValue.Add
					(
						new { Key = string.Empty, Value = (val.HasValue == true)?val.Value: string.Empty}
					);
				}

				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
			}
{
                MVCViewElementNodeIdentifier nodeId;

                // The identifier is attached only when OperationName exists and is enabled, and
                // its Name matches the span id for this row.
                if (item.HasValue && item.Value.OperationName != null && item.Value.OperationName.IsEnabled) {
                
                    nodeId = new MVCViewElementNodeIdentifier(item.Value.OperationName) {
                        Name = string.Format("spnGridAcqBusinessOperationSpan1_{0}",rowIdxTempAcqGrid)
                    };
                    item.Value.OperationName.NodeId = nodeId;
                }
}

			return ret;
		}
        
        
        /// <summary>
        /// Placeholder span for the business operation column, showing "-" when OperationName is
        /// null or has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(MVCViewElement gridAcqBusinessOperationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
			
			StringValueWrapper stringValueWrapper = new StringValueWrapper("-");
            
            MVCViewSpan ret = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqBusinessOperationSpan2@")
            {
				Controller = this
				, Id = string.Format("spnGridAcqBusinessOperationSpan2_{0}",rowIdxTempAcqGrid)
				, IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
						// The null test comes first so that HasValue is read only on an existing
						// node; this is the complement of the value span's test.
						return ((item.Value.OperationName == null) || !item.Value.OperationName.HasValue);
					})

				, ParentElement = gridAcqBusinessOperationColumnColumn
				, HelpText= stringValueWrapper
				, Title= stringValueWrapper
				, Text= stringValueWrapper
			};
			
            if (ret.Text is StringFormatValueWrapper)
			{
				
				var sentenceValue = new List<object>();
				
				var stringFormatValueWrapper = ((ret.Text as StringFormatValueWrapper));
				
				foreach (var val in stringFormatValueWrapper.Values)
				{
					sentenceValue.Add
					(
						new { Key = string.Empty, Value = (val.HasValue == true)?val.Value: string.Empty}
					);
				}

				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
			}

            return ret;
        }
        
        /// <summary>
        /// The location span has no visibility rule, so it is shown on every row whatever its text.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqLocationSpanElement(MVCViewElement gridAcqLocationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            
            
            
            MVCViewSpan ret = new MVCViewSpan(null)
            {
				Controller = this
				, Id = string.Format("spnGridAcqLocationSpan_{0}",rowIdxTempAcqGrid)
				, ParentElement = gridAcqLocationColumnColumn
			};

            // The text is a delegate, so GetLocation is called each time the wrapper is evaluated
            // rather than once here.
            ret.Text = new DelegateValueWrapper<System.String>(() => 
			{
                return GetLocation(item);
			});
			
            if (ret.Text is StringFormatValueWrapper)
			{
				
				var sentenceValue = new List<object>();
				
				var stringFormatValueWrapper = ((ret.Text as StringFormatValueWrapper));
				
				foreach (var val in stringFormatValueWrapper.Values)
				{
					sentenceValue.Add
					(
						new { Key = string.Empty, Value = (val.HasValue == true)?val.Value: string.Empty}
					);
				}

				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
			}

            return ret;
        }
        /// <summary>
        /// Hook for the location text; this default returns null, and since the class is abstract,
        /// a derived controller can override it to supply the text.
        /// </summary>
        protected virtual string GetLocation(object parameter0)
        {
            return null;
        }
        
        
        
        /// <summary>
        /// Builds the per-row include that renders the related-notices controller inside the
        /// related-procedures cell.
        /// </summary>
        public virtual MVCViewInclude<AcquisitionRelatedNoticesPublicController, AcquisitionRelatedNoticesPublicModel, AnnualPurchasingPlanEditPublicModel> InitializeGridAcqRelatedProceduresColumnRelatedNoticesIncElement(MVCViewElement gridAcqRelatedProceduresColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            
            // Id and Name are both set to the same row-indexed string, and the element is
            // constructed with an empty resource key.
            MVCViewInclude<AcquisitionRelatedNoticesPublicController, AcquisitionRelatedNoticesPublicModel, AnnualPurchasingPlanEditPublicModel> ret = new MVCViewInclude<AcquisitionRelatedNoticesPublicController, AcquisitionRelatedNoticesPublicModel, AnnualPurchasingPlanEditPublicModel>("")
            {
				Controller = this
				, Id = string.Format("tdGridAcqRelatedProceduresColumn_incRelatedNoticesInc_{0}", rowIdxTempAcqGrid)
				, Name = string.Format("tdGridAcqRelatedProceduresColumn_incRelatedNoticesInc_{0}", rowIdxTempAcqGrid)
				, ParentElement = gridAcqRelatedProceduresColumnColumn
				, RenderElementId = "RenderElement"
				, ModelCreator = new AnnualPurchasingPlanEditPublicRelatedNoticesIncModelCreator(base.Model, item, rowIdxTempAcqGrid)
				
			};

            return ret;
        }
	}
}
