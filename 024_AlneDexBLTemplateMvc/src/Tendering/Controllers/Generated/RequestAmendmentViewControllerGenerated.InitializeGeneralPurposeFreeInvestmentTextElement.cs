/*
 * Builds, for one row of a repeater of amendment changes, the view elements that report a change
 * to a budget-origin field: spans whose text reads "changed from old to new", and table rows made
 * of an icon cell and a message cell. Every builder takes the parent element, the change node and
 * the row index, sets Controller and ParentElement, and gives an Id that ends with the row index
 * so repeated rows get distinct ids. Rows call cell builders, and cells call image or span
 * builders, each passing itself as parent and adding the returned child to its own collection. The
 * tree is therefore assembled by nested calls from the top down. Each span also stores its old and
 * new values as a JSON data attribute.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.BLTemplate.Mvc.Common.Business;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Common.Controllers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the span describing a change to the GPFI field, filling the sentence's {0} with
		/// the node's old value and {1} with its new value; for row index 3 the Id becomes
		/// "spnGeneralPurposeFreeInvestmentText_3".
		/// </summary>
		public virtual MVCViewSpan InitializeGeneralPurposeFreeInvestmentTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			//Element properties prepare
			StringFormatValueWrapper titleGeneralPurposeFreeInvestmentTextWrapper = new StringFormatValueWrapper
			{
			    FormatString = new StringValueWrapper("The budget origin field 'General Purpose Free Investment - GPFI' changed from '{0}' to '{1}'"),
			    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
		        {
		            item.Value.OldValue,
		            item.Value.NewValue,
		        })
            };

			// Title and HelpText point to the same wrapper object built above, while Text receives
			// a separate wrapper built from the same format string and the same two value
			// wrappers.
			var elementResult = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralPurposeFreeInvestmentText@")
			{
				Controller = this,
				Id = string.Format("spnGeneralPurposeFreeInvestmentText_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = titleGeneralPurposeFreeInvestmentTextWrapper,
				Title = titleGeneralPurposeFreeInvestmentTextWrapper,

				//Element properties assignment
				Text = new StringFormatValueWrapper
				{
				    FormatString = new StringValueWrapper("The budget origin field 'General Purpose Free Investment - GPFI' changed from '{0}' to '{1}'"),
				    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
			        {
			            item.Value.OldValue,
			            item.Value.NewValue,
			        })
				}
			};

			// The attribute is written only when Text is a format wrapper, because the values it
			// carries are the arguments of that format string.
			if (elementResult.Text is StringFormatValueWrapper)
			{
				// Entries are added in placeholder order, old value first for {0} and new value
				// second for {1}, each with an empty Key.
				List<object> sentenceValues = new List<object>();

		                // A missing value becomes an empty string rather than being skipped, so
		                // the list always holds two entries and positions stay aligned with the
		                // placeholders; e.g. no old value and new value X gives ["",
		                // X.ToString()].
		                sentenceValues.Add(new {
		                    Key = String.Empty,
		                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty,
		                });
		                sentenceValues.Add(new {
		                    Key = String.Empty,
		                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty,
		                });

				// The list is serialized by JsonHelper into a form meant for an HTML attribute and
				// stored under "data-sentencevalues" on the span.
				elementResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the change-log table row for the GPUC check field, holding an icon cell followed
		/// by a message cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Cells is created in the initializer so the child cells built below have a collection
			// to be added to.
			var elementResult = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,

				//Element properties assignment
				Cells = new MVCViewTableCellCollection(),
			};

			//Child elements initialization
			var GeneralPurposeUnrestrictedCategoriesCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoElement(elementResult, item, rowIdxRepeaterChanges);
			// The icon cell is added before the message cell, which fixes their order in Cells.
			elementResult.Cells.Add(GeneralPurposeUnrestrictedCategoriesCheckIco);

			var GeneralPurposeUnrestrictedCategoriesCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckMsgElement(elementResult, item, rowIdxRepeaterChanges);
			// The message cell was built with this row as its parent, so its ParentElement links
			// back here.
			elementResult.Cells.Add(GeneralPurposeUnrestrictedCategoriesCheckMsg);

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the icon cell of the GPUC check row; its Id is the row's Id with a
		/// "_tdGeneralPurposeUnrestrictedCategoriesCheckIco" suffix, e.g.
		/// "..._CheckLog_3_tdGeneralPurposeUnrestrictedCategoriesCheckIco" for row 3.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementResult = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}_tdGeneralPurposeUnrestrictedCategoriesCheckIco",rowIdxRepeaterChanges),
				ParentElement = parent,

				//Element properties assignment
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

			//Child elements initialization
			var imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoImgChangeElement(elementResult, item, rowIdxRepeaterChanges);
			// The cell holds only this one image.
			elementResult.ChildElements.Add(imgChange);

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the change icon image; the backslash-separated relative path is passed through
		/// GenerateContentUrl to produce the Source value.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementResult = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}_tdGeneralPurposeUnrestrictedCategoriesCheckIco_imgImgChange",rowIdxRepeaterChanges),
				ParentElement = parent,

				//Element properties assignment
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};

			//No child elements initialization

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the message cell of the GPUC check row, which holds the span carrying the change
		/// sentence.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementResult = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}_tdGeneralPurposeUnrestrictedCategoriesCheckMsg",rowIdxRepeaterChanges),
				ParentElement = parent,

				//Element properties assignment
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

			//Child elements initialization
			var GeneralPurposeUnrestrictedCategoriesCheckText = InitializeGeneralPurposeUnrestrictedCategoriesCheckTextElement(elementResult, item, rowIdxRepeaterChanges);
			// The span receives this cell as its parent and is its only child.
			elementResult.ChildElements.Add(GeneralPurposeUnrestrictedCategoriesCheckText);

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the span for a change to the GPUC check field; it follows the same steps as the
		/// GPFI span and differs only in the sentence text, the constructor key and the Id prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeGeneralPurposeUnrestrictedCategoriesCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			//Element properties prepare
			StringFormatValueWrapper titleGeneralPurposeUnrestrictedCategoriesCheckTextWrapper = new StringFormatValueWrapper
			{
			    FormatString = new StringValueWrapper("The budget origin field 'General purpose unrestricted municipalities categories 4, 5 and 6 Check - GPUC' changed from '{0}' to '{1}'"),
			    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
		        {
		            item.Value.OldValue,
		            item.Value.NewValue,
		        })
            };

			// As in the GPFI span, Title and HelpText share one wrapper object and Text has its
			// own equivalent wrapper.
			var elementResult = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralPurposeUnrestrictedCategoriesCheckText@")
			{
				Controller = this,
				Id = string.Format("spnGeneralPurposeUnrestrictedCategoriesCheckText_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = titleGeneralPurposeUnrestrictedCategoriesCheckTextWrapper,
				Title = titleGeneralPurposeUnrestrictedCategoriesCheckTextWrapper,

				//Element properties assignment
				Text = new StringFormatValueWrapper
				{
				    FormatString = new StringValueWrapper("The budget origin field 'General purpose unrestricted municipalities categories 4, 5 and 6 Check - GPUC' changed from '{0}' to '{1}'"),
				    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
			        {
			            item.Value.OldValue,
			            item.Value.NewValue,
			        })
				}
			};

			// Only a format-wrapper Text gets the data attribute, since its values are the format
			// arguments.
			if (elementResult.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();

		                // Old value first and new value second, matching {0} and {1}; a value that
		                // has none is written as an empty string so the two positions are kept.
		                sentenceValues.Add(new {
		                    Key = String.Empty,
		                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty,
		                });
		                sentenceValues.Add(new {
		                    Key = String.Empty,
		                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty,
		                });

				// Stores the serialized pair under "data-sentencevalues"; the same attribute name
				// is used by the GPFI span.
				elementResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the change-log row for the GPUC field without the check suffix; its Id segments
		/// name "GeneralPurposeUnrestrictedCategoriesEl" and "...Log" instead of the "Check"
		/// variants, which keeps it distinct from the check row for the same row index.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementResult = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,

				//Element properties assignment
				Cells = new MVCViewTableCellCollection(),
			};

			//Child elements initialization
			var GeneralPurposeUnrestrictedCategoriesIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoElement(elementResult, item, rowIdxRepeaterChanges);
			// The icon cell is added first, then the message cell, giving the same cell layout as
			// the check row.
			elementResult.Cells.Add(GeneralPurposeUnrestrictedCategoriesIco);

			// The message cell builder for this row is called with this row as parent and its
			// result added as the second cell.
			var GeneralPurposeUnrestrictedCategoriesMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgElement(elementResult, item, rowIdxRepeaterChanges);
			elementResult.Cells.Add(GeneralPurposeUnrestrictedCategoriesMsg);

			//return element
			return elementResult;
		}

		/// <summary>
		/// Builds the icon cell of the GPUC row; its Id appends
		/// "_tdGeneralPurposeUnrestrictedCategoriesIco" to the row's Id.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementResult = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}_tdGeneralPurposeUnrestrictedCategoriesIco",rowIdxRepeaterChanges),
				ParentElement = parent,

				//Element properties assignment
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

			//Child elements initialization
			var imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoImgChangeElement(elementResult, item, rowIdxRepeaterChanges);
			// The image built for this cell is its only child, added to the ChildElements
			// collection created in the initializer.
			elementResult.ChildElements.Add(imgChange);

			//return element
			return elementResult;
		}
	}
}
