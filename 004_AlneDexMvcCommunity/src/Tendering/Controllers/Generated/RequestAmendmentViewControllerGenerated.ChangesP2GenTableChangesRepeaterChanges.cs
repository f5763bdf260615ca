/*
 * Builds view-element trees for rows of a repeater that lists amendment changes, one element per
 * method, for the T-302 process row, the IsPublic row and a standalone span about goods and
 * services not related to Article 2.20.1.1.3. Each row method creates an MVCViewTableRow, asks the
 * Cell1 method for an icon cell and the Cell2 method for a text cell, and adds them in that order.
 * Every method receives the same item and rowIdxRepeaterChanges and passes them down unchanged,
 * and the row index is appended to each Id so repeated rows stay distinct. Each method sets
 * ParentElement on what it builds but leaves adding it to the parent's collection to its caller.
 * All methods are virtual, so a derived controller can replace any single element without
 * rebuilding the rest of the tree.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		#region ChangesP2GenTableChangesRepeaterChanges

		#region ChangesP2GenTableChangesRepeaterChangesChangedIsArticle2201133OfDecree2482021RowCell2TheRequestsFieldHasItemsNotRelatedGen2ClassGen


		/// <summary>
		/// Initialized Method for TheRequestsFieldHasItemsNotRelatedGen2Element
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldHasItemsNotRelatedGen2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The doubled braces in this interpolated string produce a literal {1}, so
			// StringFormatValueWrapper receives a format placeholder that points at slot 1 of
			// Values. Slot 0 holds OldValue and slot 1 holds NewValue. This format names only {1},
			// so the sentence shows the new value while the old value is still carried in Values.
			// HelpText and Title below share this one wrapper instance, so a change to it affects
			// both.
			var stringFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper($"The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed to {{1}}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] {item.Value.OldValue,item.Value.NewValue}),
			};

			//<Span ID="spnTheRequestsFieldHasItemsNotRelatedGen2" ControllerAction="Community.Tendering.RequestAmendmentView.spnTheRequestsFieldHasItemsNotRelatedGen2@" />
			var spnTheRequestsFieldHasItemsNotRelatedGen2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldHasItemsNotRelatedGen2@")
			{
				Controller = this, 
				Id = $"spnTheRequestsFieldHasItemsNotRelatedGen2_{rowIdxRepeaterChanges}", 
				ParentElement = parent, 
				HelpText = stringFormat1, 
				Title = stringFormat1, 
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper($"The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed to {{1}}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] {item.Value.OldValue,item.Value.NewValue}),
			}
			}; 

			// Text was given a StringFormatValueWrapper in the initializer above, so this branch
			// is entered for the element built here. An override that supplies a different Text
			// type would skip the data-sentencevalues attribute.
			if(spnTheRequestsFieldHasItemsNotRelatedGen2Element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatTextSentenceUnit) 
            {
                // Each entry pairs a name with the value's string form, and an absent value
                // becomes an empty string instead of a null. For example, with no old value and a
                // new value whose string form is "Yes", the list holds OldValue→"" and
                // NewValue→"Yes".
                var sentenceUnitValues = new List<object>
                {
                    new { n = $"OldValue", v = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { n = $"NewValue", v = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
            
				// The name/value list is serialized by JsonHelper.SerializeToHtmlAttribute and
				// stored under data-sentencevalues, so the rendered span carries both values
				// alongside its formatted text.
				spnTheRequestsFieldHasItemsNotRelatedGen2Element.Attributes[$"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceUnitValues);
            }


			// The span is returned with its parent set but not yet attached, and the caller adds
			// it to its own collection.
			return spnTheRequestsFieldHasItemsNotRelatedGen2Element;
		}

		#endregion

		#region ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1ImgChangeElement
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			// A null string is passed to the constructor, cast so the string overload is chosen.
			// The Id joins the fieldset, table, repeater, row and cell path with the row index.
			// For row 2 it ends in
			// "_trChangedProcessAssociatedWithSentenceT302Row_2_tdCell1_imgImgChange". The
			// backslashes are escaped in C#, so GenerateContentUrl receives a path with single
			// backslashes.
			var imgChangeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage((string)null)
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{rowIdxRepeaterChanges}_tdCell1_imgImgChange", 
				ParentElement = parent, 
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			}; 


			// Returned unattached, and the Cell1 method below adds it to the cell's children.
			return imgChangeElement;
		}


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			//<Cell ControllerAction="Community.Tendering.RequestAmendmentView.InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element@" ID="ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1">
			var cell1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{rowIdxRepeaterChanges}_tdCell1", 
				ParentElement = parent, 
			}; 
			// A new child collection is created before the Add below, so the cell holds only the
			// image added in this method, whatever collection the constructor may have set up.
			cell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//<Image ID="ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Img" Source="Images\BusinessItemIcons\pencil--exclamation.png">
			var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1ImgChangeElement(cell1Element,item,rowIdxRepeaterChanges);
			// The image was built with this cell as ParentElement, and adding it here completes
			// the link in both directions.
			cell1Element.ChildElements.Add(imgChangeElement);


			// The row method adds this cell to its Cells collection, and because it is added first
			// it becomes the left, icon column.
			return cell1Element;
		}

		#endregion

		#region ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2


		/// <summary>
		/// Initialized Method for TheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This format names both {0} and {1}, so the sentence reads "changed from" the old
			// value "to" the new one, filled from Values in the order OldValue, NewValue. The
			// doubled braces keep the placeholders literal inside the interpolated string.
			var stringFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper($"The field “Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017” changed from {{0}} to {{1}}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] {item.Value.OldValue,item.Value.NewValue}),
			};

			//<Span ID="spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen" ControllerAction="Community.Tendering.RequestAmendmentView.spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen@" />
			var spnProcessAssociatedWithSentenceT302ClassGenElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen@")
			{
				Controller = this, 
				Id = $"spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen_{rowIdxRepeaterChanges}", 
				ParentElement = parent, 
				HelpText = stringFormat1, 
				Title = stringFormat1, 
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper($"The field “Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017” changed from {{0}} to {{1}}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] {item.Value.OldValue,item.Value.NewValue}),
			}
			}; 

			// The branch is entered because the initializer just set Text to a
			// StringFormatValueWrapper, and it adds the raw old and new values as a data attribute
			// next to the formatted sentence.
			if(spnProcessAssociatedWithSentenceT302ClassGenElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatTextSentenceUnit) 
            {
                // An old or new value without a value is written as an empty string. For example,
                // an old value holding nothing and a new value whose string form is "True" give
                // OldValue→"" and NewValue→"True".
                var sentenceUnitValues = new List<object>
                {
                    new { n = $"OldValue", v = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { n = $"NewValue", v = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
            
				// The values are serialized for an HTML attribute and stored under the key
				// data-sentencevalues. Any code reading this attribute depends on the names
				// OldValue and NewValue used in the list above.
				spnProcessAssociatedWithSentenceT302ClassGenElement.Attributes[$"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceUnitValues);
            }


			// The Id is "spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen_" plus the
			// row index, for example "_0" for the first repeater row. The Cell2 method below
			// attaches the returned span.
			return spnProcessAssociatedWithSentenceT302ClassGenElement;
		}


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			//<Cell ControllerAction="Community.Tendering.RequestAmendmentView.InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element@" ID="ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2">
			var cell2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{rowIdxRepeaterChanges}_tdCell2", 
				ParentElement = parent, 
			}; 
			// A fresh child collection is created so the Add below has a target and the text cell
			// ends up with exactly one child, the sentence span.
			cell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//<Span ControllerAction="Community.Tendering.RequestAmendmentView.ProcessAssociatedWithSentenceT302ClassGenElement@" ID="ProcessAssociatedWithSentenceT302ClassGen" />
			var processAssociatedWithSentenceT302ClassGenElement = InitializeTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement(cell2Element,item,rowIdxRepeaterChanges);
			// The span already has this cell as ParentElement, and adding it here makes it a
			// rendered child of the cell.
			cell2Element.ChildElements.Add(processAssociatedWithSentenceT302ClassGenElement);


			// The row method adds this cell second, after the icon cell, so the sentence appears
			// to the right of the pencil icon.
			return cell2Element;
		}

		#endregion

		#region ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			//<Row Visible="True" ControllerAction="Community.Tendering.RequestAmendmentView.InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement@" ID="ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302Row">
			var changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{rowIdxRepeaterChanges}", 
				ParentElement = parent, 
			}; 
			// The row starts with an empty cell collection, and cells are added in call order, so
			// swapping the two calls below would swap the columns.
			changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement.Cells = new MVCViewTableCellCollection();

			//<Cell ID="ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1" Visible="True">
			var changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element(changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement,item,rowIdxRepeaterChanges);
			// Cell1 receives this row as its parent along with the same item and row index, and it
			// builds its own image child before it returns.
			changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element);

			//<Cell ID="ChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2" Visible="True">
			var changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element(changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement,item,rowIdxRepeaterChanges);
			// Cell2 is built and added after Cell1, and its span text draws on item.Value.OldValue
			// and NewValue of this same item.
			changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element);


			// The finished row has two cells, each with one child. It is returned with its parent
			// set, and the caller adds it to the repeater.
			return changesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement;
		}

		#endregion

		#region ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1ImgChangeElement
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			// This is the same pencil icon as in the T-302 row, but the Id runs through the
			// rpteChangedIsPublic and trChangedIsPublicRow segments, so the two rows never share
			// an Id for the same row index.
			var imgChangeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage((string)null)
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{rowIdxRepeaterChanges}_tdCell1_imgImgChange", 
				ParentElement = parent, 
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			}; 


			// The image is returned unattached, and the IsPublic Cell1 method adds it to its
			// children.
			return imgChangeElement;
		}


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			//<Cell ControllerAction="Community.Tendering.RequestAmendmentView.InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element@" ID="ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1">
			var cell1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{rowIdxRepeaterChanges}_tdCell1", 
				ParentElement = parent, 
			}; 
			// A new child collection is created so the Add below has a target and the cell holds
			// only the icon.
			cell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//<Image ID="ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Img" Source="Images\BusinessItemIcons\pencil--exclamation.png">
			var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1ImgChangeElement(cell1Element,item,rowIdxRepeaterChanges);
			// The image was created with this cell as its parent, and this Add makes it a rendered
			// child as well.
			cell1Element.ChildElements.Add(imgChangeElement);


			// The IsPublic row method places this cell first among its cells.
			return cell1Element;
		}

		#endregion

		#region ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			//<Cell ControllerAction="Community.Tendering.RequestAmendmentView.InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element@" ID="ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2">
			var cell2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{rowIdxRepeaterChanges}_tdCell2", 
				ParentElement = parent, 
			}; 
			// A fresh collection is created for the single text span added below.
			cell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//<Span ControllerAction="Community.Tendering.RequestAmendmentView.InitializeTheRequestsFieldIsPublicClassGenElement@" ID="TheRequestsFieldIsPublicClassGen" />
			var processAssociatedWithSentenceT302ClassGenElement = InitializeTheRequestsFieldIsPublicClassGenElement(cell2Element,item,rowIdxRepeaterChanges);
			// The local keeps the name used in the T-302 cell but holds the span returned by
			// InitializeTheRequestsFieldIsPublicClassGenElement, which was built with this cell as
			// parent and with the same item and row index.
			cell2Element.ChildElements.Add(processAssociatedWithSentenceT302ClassGenElement);


			// The IsPublic row method adds this cell after the icon cell.
			return cell2Element;
		}

		#endregion

		#region ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement


		/// <summary>
		/// Initialized Method for ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{

			//<Row Visible="True" ControllerAction="Community.Tendering.RequestAmendmentView.InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement@" ID="ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRow">
			var changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{rowIdxRepeaterChanges}", 
				ParentElement = parent, 
			}; 
			// An empty cell collection is created first, and the two Adds below fill it in column
			// order, icon then text.
			changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement.Cells = new MVCViewTableCellCollection();

			//<Cell ID="ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1" Visible="True">
			var changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element(changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement,item,rowIdxRepeaterChanges);
			// The icon cell is built with this row as parent and added as the first column.
			changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element);

			//<Cell ID="ChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2" Visible="True">
			var changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element(changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement,item,rowIdxRepeaterChanges);
			// The text cell is built with the same item and row index and added as the second
			// column.
			changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element);


			// The IsPublic row is returned with its parent set, and attaching it to the repeater
			// is left to the caller, as with the T-302 row.
			return changesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement;
		}

		#endregion

		#endregion
	}
}
