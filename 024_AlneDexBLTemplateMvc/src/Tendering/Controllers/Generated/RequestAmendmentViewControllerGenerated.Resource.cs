/*
 * Builds the three-cell table row that shows one changed value of the "goods and services not
 * related" field inside a repeater row of the request amendment view. The row method creates each
 * cell through its own virtual initializer and passes the same parent, item and row index down, so
 * every element id carries the index. The cells show or hide themselves based on whether the
 * item's old and new values are present. The two text spans each build a formatted sentence from
 * the old and new values, use it as tooltip and help text, and add the raw values as a serialized
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.AuthenticationFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.PagingHelpers;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Repeaters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using ReferenceData.Mvc.ExpressionsHelpers.Commands;
using Fenlalio.CommonLibrary.MvcLib.Commands.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Commands.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Commands.Json;
using Fenlalio.CommonLibrary.BindingDefinitions.ViewElements.Grid;
using Fenlalio.CommonLibrary.Infrastructure.BindingDefinitions.Report;
using ModelCommonFields = AlneDex.Mvc.Marketplace.Tendering.Models.Fields.Common;
using ModelCommonCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.Common;
using BindingCommonCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.Common;
using ModelGridCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.Grid;
using BindingGridCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.Grid;
using ModelGridExportCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.Grid.Export;
using BindingGridExportCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.Grid.Export;
using ModelGridQueryCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.Grid.Query;
using BindingGridQueryCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.Grid.Query;
using ModelBusinessItemCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.BusinessItem;
using BindingBusinessItemCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.BusinessItem;
using ModelValidationKeywordCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.ValidationKeyword;
using BindingValidationKeywordCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.ValidationKeyword;
using ModelCommunityCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.Community;
using BindingCommunityCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.Community;
using ModelCommunityQueryCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.Community.Query;
using BindingCommunityQueryCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.Community.Query;
using ModelDVCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.DV;
using BindingDVCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.DV;
using ModelBuilderGridFields = AlneDex.Mvc.Marketplace.Tendering.Models.Fields.BuilderGrid;
using ModelBuilderGridCommands = AlneDex.Mvc.Marketplace.Tendering.Models.Commands.BuilderGrid;
using BindingBuilderGridCommands = AlneDex.BLTemplate.Mvc.Tendering.Data.Binding.BuilderGrid;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        
        #region ActionMethods
        #endregion
        
        #region Resource
        #region FdsChangesP2GenElements
        #region TableChangesElements
        #region RepeaterChangesElements
        #region ChangedHasItemsNotRelatedElements
        /// <summary>
        /// Entry point for one repeater row; a caller supplies the repeater row index so that ids
        /// stay distinct across rows, for example index 3 gives an id ending in
        /// "_trChangedHasItemsNotRelatedRow_3".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// The row is tied to this controller and to the given parent, and its cell collection
			// is created before any cell is added.
			MVCViewTableRow result = new MVCViewTableRow { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}", rowIdxRepeaterChanges), ParentElement = parent};
			result.Cells = new MVCViewTableCellCollection();
			// Cells are created and added in order 1, 2, 3, which is the column order of the row;
			// each initializer is virtual and called through this, so an override in a derived
			// controller replaces that cell.
			MVCViewTableCell cell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1Element);
			MVCViewTableCell cell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2Element);
			MVCViewTableCell cell3Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell3Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell3Element);
			return result;
        }
        #region ChangedHasItemsNotRelatedRowElements
        /// <summary>
        /// Builds the first column, which holds only a change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// Visibility is a lambda that reads item.Value.NewValue when it is evaluated, not when
			// the cell is built, so the icon appears only while the item has a new value.
			MVCViewTableCell result = new MVCViewTableCell { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell1", rowIdxRepeaterChanges), IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.NewValue.HasValue), ParentElement = parent};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(imgChangeElement);
			return result;
        }
        /// <summary>
        /// Builds the pencil icon inside the first cell; its id extends the cell id with
        /// "_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			MVCViewImage result = new MVCViewImage { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent};
			// The image source is the relative content path resolved by the controller's
			// GenerateContentUrl.
			result.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
			return result;
        }
        /// <summary>
        /// Builds the second column, used when a previous value exists.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// Shown only when OldValue has a value; the third cell uses the opposite condition, so
			// exactly one of columns 2 and 3 is visible for any item.
			MVCViewTableCell result = new MVCViewTableCell { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell2", rowIdxRepeaterChanges), IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.OldValue.HasValue), ParentElement = parent};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan theRequestsFieldHasItemsNotRelatedGenElement = this.InitializeTheRequestsFieldHasItemsNotRelatedGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(theRequestsFieldHasItemsNotRelatedGenElement);
			return result;
        }
        /// <summary>
        /// Builds the "changed from {0} to {1}" sentence span for items that have both an old and a
        /// new value.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldHasItemsNotRelatedGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// Values are ordered old then new, so {0} takes OldValue and {1} takes NewValue.
			StringFormatValueWrapper customToolTip = new StringFormatValueWrapper {
				FormatString = new StringValueWrapper ("The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) 			};
			// The same tooltip object is shared by HelpText and Title, while the span id uses only
			// the short span name plus the row index, for example
			// "spnTheRequestsFieldHasItemsNotRelatedGen_3".
			MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldHasItemsNotRelatedGen@") { Controller = this, Id = String.Format("spnTheRequestsFieldHasItemsNotRelatedGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = customToolTip, Title = customToolTip };
			// Text gets its own wrapper with the same format and values as the tooltip, so
			// changing one does not alter the other.
			result.Text = new StringFormatValueWrapper {
				FormatString = new StringValueWrapper ("The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) 			};
			
			// The attribute is added only when Text is a StringFormatValueWrapper, which holds
			// here because it was assigned on the line above.
			StringFormatValueWrapper stringFormatWrapper1 = result.Text as StringFormatValueWrapper;
			if (stringFormatWrapper1 != null)
			{
				// Each entry pairs an empty A with the value as text in B, and a missing value
				// becomes an empty string; with no old value and a new value of true this gives B
				// values "" and "True".
				List<object> values1 = new List<object>
				{
					new {A=string.Empty, B=item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty},
					new {A=string.Empty, B=item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
				};
				
				// The list is serialized for an HTML attribute, so the page gets the raw old and
				// new values next to the formatted sentence.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values1);	
			}
			return result;
        }
        /// <summary>
        /// Builds the third column, used when the field had no previous value.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell3Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// Visible only when OldValue has no value, which is the complement of the second
			// cell's condition.
			MVCViewTableCell result = new MVCViewTableCell { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell3", rowIdxRepeaterChanges), IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.OldValue.HasValue), ParentElement = parent};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan theRequestsFieldHasItemsNotRelatedGen2Element = this.InitializeTheRequestsFieldHasItemsNotRelatedGen2Element(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(theRequestsFieldHasItemsNotRelatedGen2Element);
			return result;
        }
        /// <summary>
        /// Builds the shorter "changed to {1}" sentence span for items without an old value.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldHasItemsNotRelatedGen2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// The format references only {1}, yet both values are still passed so that index 1
			// maps to NewValue; OldValue at index 0 is never shown in the text.
			StringFormatValueWrapper customToolTip = new StringFormatValueWrapper {
				FormatString = new StringValueWrapper ("The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed to {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) 			};
			// Span id is "spnTheRequestsFieldHasItemsNotRelatedGen2_" plus the row index, distinct
			// from the second column's span id for the same row.
			MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldHasItemsNotRelatedGen2@") { Controller = this, Id = String.Format("spnTheRequestsFieldHasItemsNotRelatedGen2_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = customToolTip, Title = customToolTip };
			result.Text = new StringFormatValueWrapper {
				FormatString = new StringValueWrapper ("The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed to {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) 			};
			
			StringFormatValueWrapper stringFormatWrapper1 = result.Text as StringFormatValueWrapper;
			if (stringFormatWrapper1 != null)
			{
				// Built the same way as in the second column; here the first B is normally empty
				// because this cell is shown only when OldValue has no value.
				List<object> values1 = new List<object>
				{
					new {A=string.Empty, B=item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty},
					new {A=string.Empty, B=item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
				};
				
				// The serialized pair keeps the same old-then-new order as the format values, so
				// index 1 again refers to the new value.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values1);	
			}
			return result;
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
